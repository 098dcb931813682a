/*
 * Provides an address-entry panel for one device. The user picks a device-type prefix from a combo
 * box, keys an address into a text box by keyboard or by on-screen buttons, and can put loop and
 * unit numbers in front of it. Setting Group fills the combo box and m_Tbl from the group and from
 * the model read through m_api. That must happen before DoDataExchange, which fails while m_Tbl is
 * empty. DoDataExchange(false) splits the stored "dev,address" string back into the controls, and
 * DoDataExchange(true) joins the controls, round-trips the text through m_api's conversion calls
 * and stores the result. UpdateData and the Enter button wrap the save path and beep when it
 * fails.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

/* 2004.2 Ver0.00 クラスデバイスコントロールコード内に記術 */

namespace BradeVel.Drivers.TALSARIX_HETH
{
	/// <summary>
	/// DeviceControl の概要の説明です。
	/// </summary>
	public class DeviceControl : BradeVel.BaseClasses.EditDriver.DriverControl
	{
		/// <summary>
		/// Imported from user32 so that a failed save or entry in UpdateData and BtnEnt_Click can
		/// sound a beep.
		/// </summary>
		[DllImport("user32.dll")]
		private static extern int MessageBeep(uint n);

		/// <summary>
		/// Last number parsed from textBox2, kept even when it is outside udUnitNo's range so that
		/// the save path can reject it; starts at 0.
		/// </summary>
		private int nNowUnitNo;
		/// <summary>
		/// Last number parsed from textBox1; starts at 1 to match udLoopNo's Value and Minimum, and
		/// the valid range is 1 to 2.
		/// </summary>
		private int nNowLoopNo = 1;
		private System.Windows.Forms.ComboBox ComboDeviceType;
		private System.Windows.Forms.TextBox EditAddress;
		private System.Windows.Forms.Button BtnBack;
		private System.Windows.Forms.Button BtnA;
		private System.Windows.Forms.Button BtnB;
		private System.Windows.Forms.Button BtnC;
		private System.Windows.Forms.Button BtnF;
		private System.Windows.Forms.Button BtnE;
		private System.Windows.Forms.Button BtnD;
		private System.Windows.Forms.Button Btn6;
		private System.Windows.Forms.Button Btn5;
		private System.Windows.Forms.Button Btn4;
		private System.Windows.Forms.Button Btn9;
		private System.Windows.Forms.Button Btn8;
		private System.Windows.Forms.Button Btn7;
		private System.Windows.Forms.Button BtnClr;
		private System.Windows.Forms.Button BtnEnt;
		private System.Windows.Forms.Button Btn0;
		private System.Windows.Forms.Button Btn3;
		private System.Windows.Forms.Button Btn2;
		private System.Windows.Forms.Button Btn1;
		private System.Windows.Forms.Button BtnDot;
		private System.Windows.Forms.CheckBox ckUsingCPULink;
		private System.Windows.Forms.Label lbLoopNo;
		private System.Windows.Forms.Label lbUnitNo;
		private System.Windows.Forms.NumericUpDown udLoopNo;
		private System.Windows.Forms.NumericUpDown udUnitNo;
		private System.Windows.Forms.Label lbLoopSeparate;
		private System.Windows.Forms.Label lbUnitSeparate;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Text view of the loop number, kept in step with udLoopNo by the TextChanged and
		/// ValueChanged handlers.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Text view of the unit number, kept in step with udUnitNo the same way.
		/// </summary>
		private System.Windows.Forms.TextBox textBox2;

		/// <summary>
		/// Maps an int code to a device-type prefix. The load path looks up the third byte of the
		/// converted device data here. Only ControlInitialize fills it, so a Count of zero means
		/// the panel has not been set up.
		/// </summary>
		public System.Collections.Hashtable m_Tbl;

		public DeviceControl()
		{
			//  この呼び出しは、Windows.Forms フォーム デザイナで必要です。
			InitializeComponent();

			m_Tbl = new System.Collections.Hashtable();

			// Puts the caret after any text already in the address box.
			EditAddress.Select( EditAddress.Text.Length , 0 );
			EditAddress.Focus();
		}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public override uint UpdateData(bool bSave)
		{
			// With no m_api there is nothing to exchange with, so the method fails without
			// touching any control.
			if( m_api == null )
				return uint.MaxValue;

			uint uResult = DoDataExchange(bSave);

			if( uResult != 0 )
			{
				// Only a failed save on a visible panel gets feedback. When the link box is
				// checked, focus stays where DoDataExchange left it, which may be a loop or unit
				// box.
				if( bSave && Visible )
				{
					if( !ckUsingCPULink.Checked )
					{
						EditAddress.SelectAll();
						EditAddress.Focus();
					}

					MessageBeep( 0 );
				}
			}

			return uResult;
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
			this.ComboDeviceType = new System.Windows.Forms.ComboBox();
			this.EditAddress = new System.Windows.Forms.TextBox();
			this.BtnBack = new System.Windows.Forms.Button();
			this.BtnA = new System.Windows.Forms.Button();
			this.BtnB = new System.Windows.Forms.Button();
			this.BtnC = new System.Windows.Forms.Button();
			this.BtnF = new System.Windows.Forms.Button();
			this.BtnE = new System.Windows.Forms.Button();
			this.BtnD = new System.Windows.Forms.Button();
			this.Btn6 = new System.Windows.Forms.Button();
			this.Btn5 = new System.Windows.Forms.Button();
			this.Btn4 = new System.Windows.Forms.Button();
			this.Btn9 = new System.Windows.Forms.Button();
			this.Btn8 = new System.Windows.Forms.Button();
			this.Btn7 = new System.Windows.Forms.Button();
			this.BtnClr = new System.Windows.Forms.Button();
			this.BtnEnt = new System.Windows.Forms.Button();
			this.Btn0 = new System.Windows.Forms.Button();
			this.Btn3 = new System.Windows.Forms.Button();
			this.Btn2 = new System.Windows.Forms.Button();
			this.Btn1 = new System.Windows.Forms.Button();
			this.BtnDot = new System.Windows.Forms.Button();
			this.ckUsingCPULink = new System.Windows.Forms.CheckBox();
			this.lbLoopNo = new System.Windows.Forms.Label();
			this.lbUnitNo = new System.Windows.Forms.Label();
			this.udLoopNo = new System.Windows.Forms.NumericUpDown();
			this.udUnitNo = new System.Windows.Forms.NumericUpDown();
			this.lbLoopSeparate = new System.Windows.Forms.Label();
			this.lbUnitSeparate = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.udLoopNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udUnitNo)).BeginInit();
			this.SuspendLayout();
			// 
			// ComboDeviceType
			// 
			this.ComboDeviceType.AccessibleDescription = resources.GetString("ComboDeviceType.AccessibleDescription");
			this.ComboDeviceType.AccessibleName = resources.GetString("ComboDeviceType.AccessibleName");
			this.ComboDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ComboDeviceType.Anchor")));
			this.ComboDeviceType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ComboDeviceType.BackgroundImage")));
			this.ComboDeviceType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ComboDeviceType.Dock")));
			this.ComboDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboDeviceType.Enabled = ((bool)(resources.GetObject("ComboDeviceType.Enabled")));
			this.ComboDeviceType.Font = ((System.Drawing.Font)(resources.GetObject("ComboDeviceType.Font")));
			this.ComboDeviceType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ComboDeviceType.ImeMode")));
			this.ComboDeviceType.IntegralHeight = ((bool)(resources.GetObject("ComboDeviceType.IntegralHeight")));
			this.ComboDeviceType.ItemHeight = ((int)(resources.GetObject("ComboDeviceType.ItemHeight")));
			this.ComboDeviceType.Location = ((System.Drawing.Point)(resources.GetObject("ComboDeviceType.Location")));
			this.ComboDeviceType.MaxDropDownItems = ((int)(resources.GetObject("ComboDeviceType.MaxDropDownItems")));
			this.ComboDeviceType.MaxLength = ((int)(resources.GetObject("ComboDeviceType.MaxLength")));
			this.ComboDeviceType.Name = "ComboDeviceType";
			this.ComboDeviceType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ComboDeviceType.RightToLeft")));
			this.ComboDeviceType.Size = ((System.Drawing.Size)(resources.GetObject("ComboDeviceType.Size")));
			this.ComboDeviceType.TabIndex = ((int)(resources.GetObject("ComboDeviceType.TabIndex")));
			this.ComboDeviceType.Text = resources.GetString("ComboDeviceType.Text");
			this.ComboDeviceType.Visible = ((bool)(resources.GetObject("ComboDeviceType.Visible")));
			// 
			// EditAddress
			// 
			this.EditAddress.AccessibleDescription = resources.GetString("EditAddress.AccessibleDescription");
			this.EditAddress.AccessibleName = resources.GetString("EditAddress.AccessibleName");
			this.EditAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("EditAddress.Anchor")));
			this.EditAddress.AutoSize = ((bool)(resources.GetObject("EditAddress.AutoSize")));
			this.EditAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("EditAddress.BackgroundImage")));
			this.EditAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("EditAddress.Dock")));
			this.EditAddress.Enabled = ((bool)(resources.GetObject("EditAddress.Enabled")));
			this.EditAddress.Font = ((System.Drawing.Font)(resources.GetObject("EditAddress.Font")));
			this.EditAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("EditAddress.ImeMode")));
			this.EditAddress.Location = ((System.Drawing.Point)(resources.GetObject("EditAddress.Location")));
			this.EditAddress.MaxLength = ((int)(resources.GetObject("EditAddress.MaxLength")));
			this.EditAddress.Multiline = ((bool)(resources.GetObject("EditAddress.Multiline")));
			this.EditAddress.Name = "EditAddress";
			this.EditAddress.PasswordChar = ((char)(resources.GetObject("EditAddress.PasswordChar")));
			this.EditAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("EditAddress.RightToLeft")));
			this.EditAddress.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("EditAddress.ScrollBars")));
			this.EditAddress.Size = ((System.Drawing.Size)(resources.GetObject("EditAddress.Size")));
			this.EditAddress.TabIndex = ((int)(resources.GetObject("EditAddress.TabIndex")));
			this.EditAddress.Text = resources.GetString("EditAddress.Text");
			this.EditAddress.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("EditAddress.TextAlign")));
			this.EditAddress.Visible = ((bool)(resources.GetObject("EditAddress.Visible")));
			this.EditAddress.WordWrap = ((bool)(resources.GetObject("EditAddress.WordWrap")));
			// 
			// BtnBack
			// 
			this.BtnBack.AccessibleDescription = resources.GetString("BtnBack.AccessibleDescription");
			this.BtnBack.AccessibleName = resources.GetString("BtnBack.AccessibleName");
			this.BtnBack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnBack.Anchor")));
			this.BtnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnBack.BackgroundImage")));
			this.BtnBack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnBack.Dock")));
			this.BtnBack.Enabled = ((bool)(resources.GetObject("BtnBack.Enabled")));
			this.BtnBack.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnBack.FlatStyle")));
			this.BtnBack.Font = ((System.Drawing.Font)(resources.GetObject("BtnBack.Font")));
			this.BtnBack.Image = ((System.Drawing.Image)(resources.GetObject("BtnBack.Image")));
			this.BtnBack.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnBack.ImageAlign")));
			this.BtnBack.ImageIndex = ((int)(resources.GetObject("BtnBack.ImageIndex")));
			this.BtnBack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnBack.ImeMode")));
			this.BtnBack.Location = ((System.Drawing.Point)(resources.GetObject("BtnBack.Location")));
			this.BtnBack.Name = "BtnBack";
			this.BtnBack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnBack.RightToLeft")));
			this.BtnBack.Size = ((System.Drawing.Size)(resources.GetObject("BtnBack.Size")));
			this.BtnBack.TabIndex = ((int)(resources.GetObject("BtnBack.TabIndex")));
			this.BtnBack.Text = resources.GetString("BtnBack.Text");
			this.BtnBack.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnBack.TextAlign")));
			this.BtnBack.Visible = ((bool)(resources.GetObject("BtnBack.Visible")));
			this.BtnBack.Click += new System.EventHandler(this.BtnBack_Click);
			// 
			// BtnA
			// 
			this.BtnA.AccessibleDescription = resources.GetString("BtnA.AccessibleDescription");
			this.BtnA.AccessibleName = resources.GetString("BtnA.AccessibleName");
			this.BtnA.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnA.Anchor")));
			this.BtnA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnA.BackgroundImage")));
			this.BtnA.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnA.Dock")));
			this.BtnA.Enabled = ((bool)(resources.GetObject("BtnA.Enabled")));
			this.BtnA.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnA.FlatStyle")));
			this.BtnA.Font = ((System.Drawing.Font)(resources.GetObject("BtnA.Font")));
			this.BtnA.Image = ((System.Drawing.Image)(resources.GetObject("BtnA.Image")));
			this.BtnA.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnA.ImageAlign")));
			this.BtnA.ImageIndex = ((int)(resources.GetObject("BtnA.ImageIndex")));
			this.BtnA.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnA.ImeMode")));
			this.BtnA.Location = ((System.Drawing.Point)(resources.GetObject("BtnA.Location")));
			this.BtnA.Name = "BtnA";
			this.BtnA.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnA.RightToLeft")));
			this.BtnA.Size = ((System.Drawing.Size)(resources.GetObject("BtnA.Size")));
			this.BtnA.TabIndex = ((int)(resources.GetObject("BtnA.TabIndex")));
			this.BtnA.Text = resources.GetString("BtnA.Text");
			this.BtnA.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnA.TextAlign")));
			this.BtnA.Visible = ((bool)(resources.GetObject("BtnA.Visible")));
			this.BtnA.Click += new System.EventHandler(this.BtnA_Click);
			// 
			// BtnB
			// 
			this.BtnB.AccessibleDescription = resources.GetString("BtnB.AccessibleDescription");
			this.BtnB.AccessibleName = resources.GetString("BtnB.AccessibleName");
			this.BtnB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnB.Anchor")));
			this.BtnB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnB.BackgroundImage")));
			this.BtnB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnB.Dock")));
			this.BtnB.Enabled = ((bool)(resources.GetObject("BtnB.Enabled")));
			this.BtnB.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnB.FlatStyle")));
			this.BtnB.Font = ((System.Drawing.Font)(resources.GetObject("BtnB.Font")));
			this.BtnB.Image = ((System.Drawing.Image)(resources.GetObject("BtnB.Image")));
			this.BtnB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnB.ImageAlign")));
			this.BtnB.ImageIndex = ((int)(resources.GetObject("BtnB.ImageIndex")));
			this.BtnB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnB.ImeMode")));
			this.BtnB.Location = ((System.Drawing.Point)(resources.GetObject("BtnB.Location")));
			this.BtnB.Name = "BtnB";
			this.BtnB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnB.RightToLeft")));
			this.BtnB.Size = ((System.Drawing.Size)(resources.GetObject("BtnB.Size")));
			this.BtnB.TabIndex = ((int)(resources.GetObject("BtnB.TabIndex")));
			this.BtnB.Text = resources.GetString("BtnB.Text");
			this.BtnB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnB.TextAlign")));
			this.BtnB.Visible = ((bool)(resources.GetObject("BtnB.Visible")));
			this.BtnB.Click += new System.EventHandler(this.BtnB_Click);
			// 
			// BtnC
			// 
			this.BtnC.AccessibleDescription = resources.GetString("BtnC.AccessibleDescription");
			this.BtnC.AccessibleName = resources.GetString("BtnC.AccessibleName");
			this.BtnC.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnC.Anchor")));
			this.BtnC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnC.BackgroundImage")));
			this.BtnC.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnC.Dock")));
			this.BtnC.Enabled = ((bool)(resources.GetObject("BtnC.Enabled")));
			this.BtnC.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnC.FlatStyle")));
			this.BtnC.Font = ((System.Drawing.Font)(resources.GetObject("BtnC.Font")));
			this.BtnC.Image = ((System.Drawing.Image)(resources.GetObject("BtnC.Image")));
			this.BtnC.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnC.ImageAlign")));
			this.BtnC.ImageIndex = ((int)(resources.GetObject("BtnC.ImageIndex")));
			this.BtnC.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnC.ImeMode")));
			this.BtnC.Location = ((System.Drawing.Point)(resources.GetObject("BtnC.Location")));
			this.BtnC.Name = "BtnC";
			this.BtnC.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnC.RightToLeft")));
			this.BtnC.Size = ((System.Drawing.Size)(resources.GetObject("BtnC.Size")));
			this.BtnC.TabIndex = ((int)(resources.GetObject("BtnC.TabIndex")));
			this.BtnC.Text = resources.GetString("BtnC.Text");
			this.BtnC.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnC.TextAlign")));
			this.BtnC.Visible = ((bool)(resources.GetObject("BtnC.Visible")));
			this.BtnC.Click += new System.EventHandler(this.BtnC_Click);
			// 
			// BtnF
			// 
			this.BtnF.AccessibleDescription = resources.GetString("BtnF.AccessibleDescription");
			this.BtnF.AccessibleName = resources.GetString("BtnF.AccessibleName");
			this.BtnF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnF.Anchor")));
			this.BtnF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnF.BackgroundImage")));
			this.BtnF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnF.Dock")));
			this.BtnF.Enabled = ((bool)(resources.GetObject("BtnF.Enabled")));
			this.BtnF.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnF.FlatStyle")));
			this.BtnF.Font = ((System.Drawing.Font)(resources.GetObject("BtnF.Font")));
			this.BtnF.Image = ((System.Drawing.Image)(resources.GetObject("BtnF.Image")));
			this.BtnF.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnF.ImageAlign")));
			this.BtnF.ImageIndex = ((int)(resources.GetObject("BtnF.ImageIndex")));
			this.BtnF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnF.ImeMode")));
			this.BtnF.Location = ((System.Drawing.Point)(resources.GetObject("BtnF.Location")));
			this.BtnF.Name = "BtnF";
			this.BtnF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnF.RightToLeft")));
			this.BtnF.Size = ((System.Drawing.Size)(resources.GetObject("BtnF.Size")));
			this.BtnF.TabIndex = ((int)(resources.GetObject("BtnF.TabIndex")));
			this.BtnF.Text = resources.GetString("BtnF.Text");
			this.BtnF.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnF.TextAlign")));
			this.BtnF.Visible = ((bool)(resources.GetObject("BtnF.Visible")));
			this.BtnF.Click += new System.EventHandler(this.BtnF_Click);
			// 
			// BtnE
			// 
			this.BtnE.AccessibleDescription = resources.GetString("BtnE.AccessibleDescription");
			this.BtnE.AccessibleName = resources.GetString("BtnE.AccessibleName");
			this.BtnE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnE.Anchor")));
			this.BtnE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnE.BackgroundImage")));
			this.BtnE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnE.Dock")));
			this.BtnE.Enabled = ((bool)(resources.GetObject("BtnE.Enabled")));
			this.BtnE.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnE.FlatStyle")));
			this.BtnE.Font = ((System.Drawing.Font)(resources.GetObject("BtnE.Font")));
			this.BtnE.Image = ((System.Drawing.Image)(resources.GetObject("BtnE.Image")));
			this.BtnE.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnE.ImageAlign")));
			this.BtnE.ImageIndex = ((int)(resources.GetObject("BtnE.ImageIndex")));
			this.BtnE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnE.ImeMode")));
			this.BtnE.Location = ((System.Drawing.Point)(resources.GetObject("BtnE.Location")));
			this.BtnE.Name = "BtnE";
			this.BtnE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnE.RightToLeft")));
			this.BtnE.Size = ((System.Drawing.Size)(resources.GetObject("BtnE.Size")));
			this.BtnE.TabIndex = ((int)(resources.GetObject("BtnE.TabIndex")));
			this.BtnE.Text = resources.GetString("BtnE.Text");
			this.BtnE.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnE.TextAlign")));
			this.BtnE.Visible = ((bool)(resources.GetObject("BtnE.Visible")));
			this.BtnE.Click += new System.EventHandler(this.BtnE_Click);
			// 
			// BtnD
			// 
			this.BtnD.AccessibleDescription = resources.GetString("BtnD.AccessibleDescription");
			this.BtnD.AccessibleName = resources.GetString("BtnD.AccessibleName");
			this.BtnD.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnD.Anchor")));
			this.BtnD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnD.BackgroundImage")));
			this.BtnD.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnD.Dock")));
			this.BtnD.Enabled = ((bool)(resources.GetObject("BtnD.Enabled")));
			this.BtnD.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnD.FlatStyle")));
			this.BtnD.Font = ((System.Drawing.Font)(resources.GetObject("BtnD.Font")));
			this.BtnD.Image = ((System.Drawing.Image)(resources.GetObject("BtnD.Image")));
			this.BtnD.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnD.ImageAlign")));
			this.BtnD.ImageIndex = ((int)(resources.GetObject("BtnD.ImageIndex")));
			this.BtnD.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnD.ImeMode")));
			this.BtnD.Location = ((System.Drawing.Point)(resources.GetObject("BtnD.Location")));
			this.BtnD.Name = "BtnD";
			this.BtnD.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnD.RightToLeft")));
			this.BtnD.Size = ((System.Drawing.Size)(resources.GetObject("BtnD.Size")));
			this.BtnD.TabIndex = ((int)(resources.GetObject("BtnD.TabIndex")));
			this.BtnD.Text = resources.GetString("BtnD.Text");
			this.BtnD.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnD.TextAlign")));
			this.BtnD.Visible = ((bool)(resources.GetObject("BtnD.Visible")));
			this.BtnD.Click += new System.EventHandler(this.BtnD_Click);
			// 
			// Btn6
			// 
			this.Btn6.AccessibleDescription = resources.GetString("Btn6.AccessibleDescription");
			this.Btn6.AccessibleName = resources.GetString("Btn6.AccessibleName");
			this.Btn6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn6.Anchor")));
			this.Btn6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn6.BackgroundImage")));
			this.Btn6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn6.Dock")));
			this.Btn6.Enabled = ((bool)(resources.GetObject("Btn6.Enabled")));
			this.Btn6.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn6.FlatStyle")));
			this.Btn6.Font = ((System.Drawing.Font)(resources.GetObject("Btn6.Font")));
			this.Btn6.Image = ((System.Drawing.Image)(resources.GetObject("Btn6.Image")));
			this.Btn6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn6.ImageAlign")));
			this.Btn6.ImageIndex = ((int)(resources.GetObject("Btn6.ImageIndex")));
			this.Btn6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn6.ImeMode")));
			this.Btn6.Location = ((System.Drawing.Point)(resources.GetObject("Btn6.Location")));
			this.Btn6.Name = "Btn6";
			this.Btn6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn6.RightToLeft")));
			this.Btn6.Size = ((System.Drawing.Size)(resources.GetObject("Btn6.Size")));
			this.Btn6.TabIndex = ((int)(resources.GetObject("Btn6.TabIndex")));
			this.Btn6.Text = resources.GetString("Btn6.Text");
			this.Btn6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn6.TextAlign")));
			this.Btn6.Visible = ((bool)(resources.GetObject("Btn6.Visible")));
			this.Btn6.Click += new System.EventHandler(this.Btn6_Click);
			// 
			// Btn5
			// 
			this.Btn5.AccessibleDescription = resources.GetString("Btn5.AccessibleDescription");
			this.Btn5.AccessibleName = resources.GetString("Btn5.AccessibleName");
			this.Btn5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn5.Anchor")));
			this.Btn5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn5.BackgroundImage")));
			this.Btn5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn5.Dock")));
			this.Btn5.Enabled = ((bool)(resources.GetObject("Btn5.Enabled")));
			this.Btn5.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn5.FlatStyle")));
			this.Btn5.Font = ((System.Drawing.Font)(resources.GetObject("Btn5.Font")));
			this.Btn5.Image = ((System.Drawing.Image)(resources.GetObject("Btn5.Image")));
			this.Btn5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn5.ImageAlign")));
			this.Btn5.ImageIndex = ((int)(resources.GetObject("Btn5.ImageIndex")));
			this.Btn5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn5.ImeMode")));
			this.Btn5.Location = ((System.Drawing.Point)(resources.GetObject("Btn5.Location")));
			this.Btn5.Name = "Btn5";
			this.Btn5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn5.RightToLeft")));
			this.Btn5.Size = ((System.Drawing.Size)(resources.GetObject("Btn5.Size")));
			this.Btn5.TabIndex = ((int)(resources.GetObject("Btn5.TabIndex")));
			this.Btn5.Text = resources.GetString("Btn5.Text");
			this.Btn5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn5.TextAlign")));
			this.Btn5.Visible = ((bool)(resources.GetObject("Btn5.Visible")));
			this.Btn5.Click += new System.EventHandler(this.Btn5_Click);
			// 
			// Btn4
			// 
			this.Btn4.AccessibleDescription = resources.GetString("Btn4.AccessibleDescription");
			this.Btn4.AccessibleName = resources.GetString("Btn4.AccessibleName");
			this.Btn4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn4.Anchor")));
			this.Btn4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn4.BackgroundImage")));
			this.Btn4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn4.Dock")));
			this.Btn4.Enabled = ((bool)(resources.GetObject("Btn4.Enabled")));
			this.Btn4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn4.FlatStyle")));
			this.Btn4.Font = ((System.Drawing.Font)(resources.GetObject("Btn4.Font")));
			this.Btn4.Image = ((System.Drawing.Image)(resources.GetObject("Btn4.Image")));
			this.Btn4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn4.ImageAlign")));
			this.Btn4.ImageIndex = ((int)(resources.GetObject("Btn4.ImageIndex")));
			this.Btn4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn4.ImeMode")));
			this.Btn4.Location = ((System.Drawing.Point)(resources.GetObject("Btn4.Location")));
			this.Btn4.Name = "Btn4";
			this.Btn4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn4.RightToLeft")));
			this.Btn4.Size = ((System.Drawing.Size)(resources.GetObject("Btn4.Size")));
			this.Btn4.TabIndex = ((int)(resources.GetObject("Btn4.TabIndex")));
			this.Btn4.Text = resources.GetString("Btn4.Text");
			this.Btn4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn4.TextAlign")));
			this.Btn4.Visible = ((bool)(resources.GetObject("Btn4.Visible")));
			this.Btn4.Click += new System.EventHandler(this.Btn4_Click);
			// 
			// Btn9
			// 
			this.Btn9.AccessibleDescription = resources.GetString("Btn9.AccessibleDescription");
			this.Btn9.AccessibleName = resources.GetString("Btn9.AccessibleName");
			this.Btn9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn9.Anchor")));
			this.Btn9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn9.BackgroundImage")));
			this.Btn9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn9.Dock")));
			this.Btn9.Enabled = ((bool)(resources.GetObject("Btn9.Enabled")));
			this.Btn9.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn9.FlatStyle")));
			this.Btn9.Font = ((System.Drawing.Font)(resources.GetObject("Btn9.Font")));
			this.Btn9.Image = ((System.Drawing.Image)(resources.GetObject("Btn9.Image")));
			this.Btn9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn9.ImageAlign")));
			this.Btn9.ImageIndex = ((int)(resources.GetObject("Btn9.ImageIndex")));
			this.Btn9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn9.ImeMode")));
			this.Btn9.Location = ((System.Drawing.Point)(resources.GetObject("Btn9.Location")));
			this.Btn9.Name = "Btn9";
			this.Btn9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn9.RightToLeft")));
			this.Btn9.Size = ((System.Drawing.Size)(resources.GetObject("Btn9.Size")));
			this.Btn9.TabIndex = ((int)(resources.GetObject("Btn9.TabIndex")));
			this.Btn9.Text = resources.GetString("Btn9.Text");
			this.Btn9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn9.TextAlign")));
			this.Btn9.Visible = ((bool)(resources.GetObject("Btn9.Visible")));
			this.Btn9.Click += new System.EventHandler(this.Btn9_Click);
			// 
			// Btn8
			// 
			this.Btn8.AccessibleDescription = resources.GetString("Btn8.AccessibleDescription");
			this.Btn8.AccessibleName = resources.GetString("Btn8.AccessibleName");
			this.Btn8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn8.Anchor")));
			this.Btn8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn8.BackgroundImage")));
			this.Btn8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn8.Dock")));
			this.Btn8.Enabled = ((bool)(resources.GetObject("Btn8.Enabled")));
			this.Btn8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn8.FlatStyle")));
			this.Btn8.Font = ((System.Drawing.Font)(resources.GetObject("Btn8.Font")));
			this.Btn8.Image = ((System.Drawing.Image)(resources.GetObject("Btn8.Image")));
			this.Btn8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn8.ImageAlign")));
			this.Btn8.ImageIndex = ((int)(resources.GetObject("Btn8.ImageIndex")));
			this.Btn8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn8.ImeMode")));
			this.Btn8.Location = ((System.Drawing.Point)(resources.GetObject("Btn8.Location")));
			this.Btn8.Name = "Btn8";
			this.Btn8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn8.RightToLeft")));
			this.Btn8.Size = ((System.Drawing.Size)(resources.GetObject("Btn8.Size")));
			this.Btn8.TabIndex = ((int)(resources.GetObject("Btn8.TabIndex")));
			this.Btn8.Text = resources.GetString("Btn8.Text");
			this.Btn8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn8.TextAlign")));
			this.Btn8.Visible = ((bool)(resources.GetObject("Btn8.Visible")));
			this.Btn8.Click += new System.EventHandler(this.Btn8_Click);
			// 
			// Btn7
			// 
			this.Btn7.AccessibleDescription = resources.GetString("Btn7.AccessibleDescription");
			this.Btn7.AccessibleName = resources.GetString("Btn7.AccessibleName");
			this.Btn7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn7.Anchor")));
			this.Btn7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn7.BackgroundImage")));
			this.Btn7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn7.Dock")));
			this.Btn7.Enabled = ((bool)(resources.GetObject("Btn7.Enabled")));
			this.Btn7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn7.FlatStyle")));
			this.Btn7.Font = ((System.Drawing.Font)(resources.GetObject("Btn7.Font")));
			this.Btn7.Image = ((System.Drawing.Image)(resources.GetObject("Btn7.Image")));
			this.Btn7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn7.ImageAlign")));
			this.Btn7.ImageIndex = ((int)(resources.GetObject("Btn7.ImageIndex")));
			this.Btn7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn7.ImeMode")));
			this.Btn7.Location = ((System.Drawing.Point)(resources.GetObject("Btn7.Location")));
			this.Btn7.Name = "Btn7";
			this.Btn7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn7.RightToLeft")));
			this.Btn7.Size = ((System.Drawing.Size)(resources.GetObject("Btn7.Size")));
			this.Btn7.TabIndex = ((int)(resources.GetObject("Btn7.TabIndex")));
			this.Btn7.Text = resources.GetString("Btn7.Text");
			this.Btn7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn7.TextAlign")));
			this.Btn7.Visible = ((bool)(resources.GetObject("Btn7.Visible")));
			this.Btn7.Click += new System.EventHandler(this.Btn7_Click);
			// 
			// BtnClr
			// 
			this.BtnClr.AccessibleDescription = resources.GetString("BtnClr.AccessibleDescription");
			this.BtnClr.AccessibleName = resources.GetString("BtnClr.AccessibleName");
			this.BtnClr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnClr.Anchor")));
			this.BtnClr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnClr.BackgroundImage")));
			this.BtnClr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnClr.Dock")));
			this.BtnClr.Enabled = ((bool)(resources.GetObject("BtnClr.Enabled")));
			this.BtnClr.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnClr.FlatStyle")));
			this.BtnClr.Font = ((System.Drawing.Font)(resources.GetObject("BtnClr.Font")));
			this.BtnClr.Image = ((System.Drawing.Image)(resources.GetObject("BtnClr.Image")));
			this.BtnClr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnClr.ImageAlign")));
			this.BtnClr.ImageIndex = ((int)(resources.GetObject("BtnClr.ImageIndex")));
			this.BtnClr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnClr.ImeMode")));
			this.BtnClr.Location = ((System.Drawing.Point)(resources.GetObject("BtnClr.Location")));
			this.BtnClr.Name = "BtnClr";
			this.BtnClr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnClr.RightToLeft")));
			this.BtnClr.Size = ((System.Drawing.Size)(resources.GetObject("BtnClr.Size")));
			this.BtnClr.TabIndex = ((int)(resources.GetObject("BtnClr.TabIndex")));
			this.BtnClr.Text = resources.GetString("BtnClr.Text");
			this.BtnClr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnClr.TextAlign")));
			this.BtnClr.Visible = ((bool)(resources.GetObject("BtnClr.Visible")));
			this.BtnClr.Click += new System.EventHandler(this.BtnClr_Click);
			// 
			// BtnEnt
			// 
			this.BtnEnt.AccessibleDescription = resources.GetString("BtnEnt.AccessibleDescription");
			this.BtnEnt.AccessibleName = resources.GetString("BtnEnt.AccessibleName");
			this.BtnEnt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnEnt.Anchor")));
			this.BtnEnt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnEnt.BackgroundImage")));
			this.BtnEnt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnEnt.Dock")));
			this.BtnEnt.Enabled = ((bool)(resources.GetObject("BtnEnt.Enabled")));
			this.BtnEnt.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnEnt.FlatStyle")));
			this.BtnEnt.Font = ((System.Drawing.Font)(resources.GetObject("BtnEnt.Font")));
			this.BtnEnt.Image = ((System.Drawing.Image)(resources.GetObject("BtnEnt.Image")));
			this.BtnEnt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnEnt.ImageAlign")));
			this.BtnEnt.ImageIndex = ((int)(resources.GetObject("BtnEnt.ImageIndex")));
			this.BtnEnt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnEnt.ImeMode")));
			this.BtnEnt.Location = ((System.Drawing.Point)(resources.GetObject("BtnEnt.Location")));
			this.BtnEnt.Name = "BtnEnt";
			this.BtnEnt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnEnt.RightToLeft")));
			this.BtnEnt.Size = ((System.Drawing.Size)(resources.GetObject("BtnEnt.Size")));
			this.BtnEnt.TabIndex = ((int)(resources.GetObject("BtnEnt.TabIndex")));
			this.BtnEnt.Text = resources.GetString("BtnEnt.Text");
			this.BtnEnt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnEnt.TextAlign")));
			this.BtnEnt.Visible = ((bool)(resources.GetObject("BtnEnt.Visible")));
			this.BtnEnt.Click += new System.EventHandler(this.BtnEnt_Click);
			// 
			// Btn0
			// 
			this.Btn0.AccessibleDescription = resources.GetString("Btn0.AccessibleDescription");
			this.Btn0.AccessibleName = resources.GetString("Btn0.AccessibleName");
			this.Btn0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn0.Anchor")));
			this.Btn0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn0.BackgroundImage")));
			this.Btn0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn0.Dock")));
			this.Btn0.Enabled = ((bool)(resources.GetObject("Btn0.Enabled")));
			this.Btn0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn0.FlatStyle")));
			this.Btn0.Font = ((System.Drawing.Font)(resources.GetObject("Btn0.Font")));
			this.Btn0.Image = ((System.Drawing.Image)(resources.GetObject("Btn0.Image")));
			this.Btn0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn0.ImageAlign")));
			this.Btn0.ImageIndex = ((int)(resources.GetObject("Btn0.ImageIndex")));
			this.Btn0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn0.ImeMode")));
			this.Btn0.Location = ((System.Drawing.Point)(resources.GetObject("Btn0.Location")));
			this.Btn0.Name = "Btn0";
			this.Btn0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn0.RightToLeft")));
			this.Btn0.Size = ((System.Drawing.Size)(resources.GetObject("Btn0.Size")));
			this.Btn0.TabIndex = ((int)(resources.GetObject("Btn0.TabIndex")));
			this.Btn0.Text = resources.GetString("Btn0.Text");
			this.Btn0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn0.TextAlign")));
			this.Btn0.Visible = ((bool)(resources.GetObject("Btn0.Visible")));
			this.Btn0.Click += new System.EventHandler(this.Btn0_Click);
			// 
			// Btn3
			// 
			this.Btn3.AccessibleDescription = resources.GetString("Btn3.AccessibleDescription");
			this.Btn3.AccessibleName = resources.GetString("Btn3.AccessibleName");
			this.Btn3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn3.Anchor")));
			this.Btn3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn3.BackgroundImage")));
			this.Btn3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn3.Dock")));
			this.Btn3.Enabled = ((bool)(resources.GetObject("Btn3.Enabled")));
			this.Btn3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn3.FlatStyle")));
			this.Btn3.Font = ((System.Drawing.Font)(resources.GetObject("Btn3.Font")));
			this.Btn3.Image = ((System.Drawing.Image)(resources.GetObject("Btn3.Image")));
			this.Btn3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn3.ImageAlign")));
			this.Btn3.ImageIndex = ((int)(resources.GetObject("Btn3.ImageIndex")));
			this.Btn3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn3.ImeMode")));
			this.Btn3.Location = ((System.Drawing.Point)(resources.GetObject("Btn3.Location")));
			this.Btn3.Name = "Btn3";
			this.Btn3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn3.RightToLeft")));
			this.Btn3.Size = ((System.Drawing.Size)(resources.GetObject("Btn3.Size")));
			this.Btn3.TabIndex = ((int)(resources.GetObject("Btn3.TabIndex")));
			this.Btn3.Text = resources.GetString("Btn3.Text");
			this.Btn3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn3.TextAlign")));
			this.Btn3.Visible = ((bool)(resources.GetObject("Btn3.Visible")));
			this.Btn3.Click += new System.EventHandler(this.Btn3_Click);
			// 
			// Btn2
			// 
			this.Btn2.AccessibleDescription = resources.GetString("Btn2.AccessibleDescription");
			this.Btn2.AccessibleName = resources.GetString("Btn2.AccessibleName");
			this.Btn2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn2.Anchor")));
			this.Btn2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn2.BackgroundImage")));
			this.Btn2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn2.Dock")));
			this.Btn2.Enabled = ((bool)(resources.GetObject("Btn2.Enabled")));
			this.Btn2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn2.FlatStyle")));
			this.Btn2.Font = ((System.Drawing.Font)(resources.GetObject("Btn2.Font")));
			this.Btn2.Image = ((System.Drawing.Image)(resources.GetObject("Btn2.Image")));
			this.Btn2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn2.ImageAlign")));
			this.Btn2.ImageIndex = ((int)(resources.GetObject("Btn2.ImageIndex")));
			this.Btn2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn2.ImeMode")));
			this.Btn2.Location = ((System.Drawing.Point)(resources.GetObject("Btn2.Location")));
			this.Btn2.Name = "Btn2";
			this.Btn2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn2.RightToLeft")));
			this.Btn2.Size = ((System.Drawing.Size)(resources.GetObject("Btn2.Size")));
			this.Btn2.TabIndex = ((int)(resources.GetObject("Btn2.TabIndex")));
			this.Btn2.Text = resources.GetString("Btn2.Text");
			this.Btn2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn2.TextAlign")));
			this.Btn2.Visible = ((bool)(resources.GetObject("Btn2.Visible")));
			this.Btn2.Click += new System.EventHandler(this.Btn2_Click);
			// 
			// Btn1
			// 
			this.Btn1.AccessibleDescription = resources.GetString("Btn1.AccessibleDescription");
			this.Btn1.AccessibleName = resources.GetString("Btn1.AccessibleName");
			this.Btn1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Btn1.Anchor")));
			this.Btn1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn1.BackgroundImage")));
			this.Btn1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Btn1.Dock")));
			this.Btn1.Enabled = ((bool)(resources.GetObject("Btn1.Enabled")));
			this.Btn1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Btn1.FlatStyle")));
			this.Btn1.Font = ((System.Drawing.Font)(resources.GetObject("Btn1.Font")));
			this.Btn1.Image = ((System.Drawing.Image)(resources.GetObject("Btn1.Image")));
			this.Btn1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn1.ImageAlign")));
			this.Btn1.ImageIndex = ((int)(resources.GetObject("Btn1.ImageIndex")));
			this.Btn1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Btn1.ImeMode")));
			this.Btn1.Location = ((System.Drawing.Point)(resources.GetObject("Btn1.Location")));
			this.Btn1.Name = "Btn1";
			this.Btn1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Btn1.RightToLeft")));
			this.Btn1.Size = ((System.Drawing.Size)(resources.GetObject("Btn1.Size")));
			this.Btn1.TabIndex = ((int)(resources.GetObject("Btn1.TabIndex")));
			this.Btn1.Text = resources.GetString("Btn1.Text");
			this.Btn1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Btn1.TextAlign")));
			this.Btn1.Visible = ((bool)(resources.GetObject("Btn1.Visible")));
			this.Btn1.Click += new System.EventHandler(this.Btn1_Click);
			// 
			// BtnDot
			// 
			this.BtnDot.AccessibleDescription = resources.GetString("BtnDot.AccessibleDescription");
			this.BtnDot.AccessibleName = resources.GetString("BtnDot.AccessibleName");
			this.BtnDot.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BtnDot.Anchor")));
			this.BtnDot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtnDot.BackgroundImage")));
			this.BtnDot.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BtnDot.Dock")));
			this.BtnDot.Enabled = ((bool)(resources.GetObject("BtnDot.Enabled")));
			this.BtnDot.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BtnDot.FlatStyle")));
			this.BtnDot.Font = ((System.Drawing.Font)(resources.GetObject("BtnDot.Font")));
			this.BtnDot.Image = ((System.Drawing.Image)(resources.GetObject("BtnDot.Image")));
			this.BtnDot.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnDot.ImageAlign")));
			this.BtnDot.ImageIndex = ((int)(resources.GetObject("BtnDot.ImageIndex")));
			this.BtnDot.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BtnDot.ImeMode")));
			this.BtnDot.Location = ((System.Drawing.Point)(resources.GetObject("BtnDot.Location")));
			this.BtnDot.Name = "BtnDot";
			this.BtnDot.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BtnDot.RightToLeft")));
			this.BtnDot.Size = ((System.Drawing.Size)(resources.GetObject("BtnDot.Size")));
			this.BtnDot.TabIndex = ((int)(resources.GetObject("BtnDot.TabIndex")));
			this.BtnDot.Text = resources.GetString("BtnDot.Text");
			this.BtnDot.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BtnDot.TextAlign")));
			this.BtnDot.Visible = ((bool)(resources.GetObject("BtnDot.Visible")));
			this.BtnDot.Click += new System.EventHandler(this.BtnDot_Click);
			// 
			// ckUsingCPULink
			// 
			this.ckUsingCPULink.AccessibleDescription = resources.GetString("ckUsingCPULink.AccessibleDescription");
			this.ckUsingCPULink.AccessibleName = resources.GetString("ckUsingCPULink.AccessibleName");
			this.ckUsingCPULink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ckUsingCPULink.Anchor")));
			this.ckUsingCPULink.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("ckUsingCPULink.Appearance")));
			this.ckUsingCPULink.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ckUsingCPULink.BackgroundImage")));
			this.ckUsingCPULink.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ckUsingCPULink.CheckAlign")));
			this.ckUsingCPULink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ckUsingCPULink.Dock")));
			this.ckUsingCPULink.Enabled = ((bool)(resources.GetObject("ckUsingCPULink.Enabled")));
			this.ckUsingCPULink.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ckUsingCPULink.FlatStyle")));
			this.ckUsingCPULink.Font = ((System.Drawing.Font)(resources.GetObject("ckUsingCPULink.Font")));
			this.ckUsingCPULink.Image = ((System.Drawing.Image)(resources.GetObject("ckUsingCPULink.Image")));
			this.ckUsingCPULink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ckUsingCPULink.ImageAlign")));
			this.ckUsingCPULink.ImageIndex = ((int)(resources.GetObject("ckUsingCPULink.ImageIndex")));
			this.ckUsingCPULink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ckUsingCPULink.ImeMode")));
			this.ckUsingCPULink.Location = ((System.Drawing.Point)(resources.GetObject("ckUsingCPULink.Location")));
			this.ckUsingCPULink.Name = "ckUsingCPULink";
			this.ckUsingCPULink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ckUsingCPULink.RightToLeft")));
			this.ckUsingCPULink.Size = ((System.Drawing.Size)(resources.GetObject("ckUsingCPULink.Size")));
			this.ckUsingCPULink.TabIndex = ((int)(resources.GetObject("ckUsingCPULink.TabIndex")));
			this.ckUsingCPULink.Text = resources.GetString("ckUsingCPULink.Text");
			this.ckUsingCPULink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ckUsingCPULink.TextAlign")));
			this.ckUsingCPULink.Visible = ((bool)(resources.GetObject("ckUsingCPULink.Visible")));
			this.ckUsingCPULink.CheckStateChanged += new System.EventHandler(this.CheckControl_Changed);
			// 
			// lbLoopNo
			// 
			this.lbLoopNo.AccessibleDescription = resources.GetString("lbLoopNo.AccessibleDescription");
			this.lbLoopNo.AccessibleName = resources.GetString("lbLoopNo.AccessibleName");
			this.lbLoopNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbLoopNo.Anchor")));
			this.lbLoopNo.AutoSize = ((bool)(resources.GetObject("lbLoopNo.AutoSize")));
			this.lbLoopNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbLoopNo.Dock")));
			this.lbLoopNo.Enabled = ((bool)(resources.GetObject("lbLoopNo.Enabled")));
			this.lbLoopNo.Font = ((System.Drawing.Font)(resources.GetObject("lbLoopNo.Font")));
			this.lbLoopNo.Image = ((System.Drawing.Image)(resources.GetObject("lbLoopNo.Image")));
			this.lbLoopNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLoopNo.ImageAlign")));
			this.lbLoopNo.ImageIndex = ((int)(resources.GetObject("lbLoopNo.ImageIndex")));
			this.lbLoopNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbLoopNo.ImeMode")));
			this.lbLoopNo.Location = ((System.Drawing.Point)(resources.GetObject("lbLoopNo.Location")));
			this.lbLoopNo.Name = "lbLoopNo";
			this.lbLoopNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbLoopNo.RightToLeft")));
			this.lbLoopNo.Size = ((System.Drawing.Size)(resources.GetObject("lbLoopNo.Size")));
			this.lbLoopNo.TabIndex = ((int)(resources.GetObject("lbLoopNo.TabIndex")));
			this.lbLoopNo.Text = resources.GetString("lbLoopNo.Text");
			this.lbLoopNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLoopNo.TextAlign")));
			this.lbLoopNo.Visible = ((bool)(resources.GetObject("lbLoopNo.Visible")));
			// 
			// lbUnitNo
			// 
			this.lbUnitNo.AccessibleDescription = resources.GetString("lbUnitNo.AccessibleDescription");
			this.lbUnitNo.AccessibleName = resources.GetString("lbUnitNo.AccessibleName");
			this.lbUnitNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbUnitNo.Anchor")));
			this.lbUnitNo.AutoSize = ((bool)(resources.GetObject("lbUnitNo.AutoSize")));
			this.lbUnitNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbUnitNo.Dock")));
			this.lbUnitNo.Enabled = ((bool)(resources.GetObject("lbUnitNo.Enabled")));
			this.lbUnitNo.Font = ((System.Drawing.Font)(resources.GetObject("lbUnitNo.Font")));
			this.lbUnitNo.Image = ((System.Drawing.Image)(resources.GetObject("lbUnitNo.Image")));
			this.lbUnitNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbUnitNo.ImageAlign")));
			this.lbUnitNo.ImageIndex = ((int)(resources.GetObject("lbUnitNo.ImageIndex")));
			this.lbUnitNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbUnitNo.ImeMode")));
			this.lbUnitNo.Location = ((System.Drawing.Point)(resources.GetObject("lbUnitNo.Location")));
			this.lbUnitNo.Name = "lbUnitNo";
			this.lbUnitNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbUnitNo.RightToLeft")));
			this.lbUnitNo.Size = ((System.Drawing.Size)(resources.GetObject("lbUnitNo.Size")));
			this.lbUnitNo.TabIndex = ((int)(resources.GetObject("lbUnitNo.TabIndex")));
			this.lbUnitNo.Text = resources.GetString("lbUnitNo.Text");
			this.lbUnitNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbUnitNo.TextAlign")));
			this.lbUnitNo.Visible = ((bool)(resources.GetObject("lbUnitNo.Visible")));
			// 
			// udLoopNo
			// 
			this.udLoopNo.AccessibleDescription = resources.GetString("udLoopNo.AccessibleDescription");
			this.udLoopNo.AccessibleName = resources.GetString("udLoopNo.AccessibleName");
			this.udLoopNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udLoopNo.Anchor")));
			this.udLoopNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udLoopNo.Dock")));
			this.udLoopNo.Enabled = ((bool)(resources.GetObject("udLoopNo.Enabled")));
			this.udLoopNo.Font = ((System.Drawing.Font)(resources.GetObject("udLoopNo.Font")));
			this.udLoopNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udLoopNo.ImeMode")));
			this.udLoopNo.Location = ((System.Drawing.Point)(resources.GetObject("udLoopNo.Location")));
			this.udLoopNo.Maximum = new System.Decimal(new int[] {
																	 2,
																	 0,
																	 0,
																	 0});
			this.udLoopNo.Minimum = new System.Decimal(new int[] {
																	 1,
																	 0,
																	 0,
																	 0});
			this.udLoopNo.Name = "udLoopNo";
			this.udLoopNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udLoopNo.RightToLeft")));
			this.udLoopNo.Size = ((System.Drawing.Size)(resources.GetObject("udLoopNo.Size")));
			this.udLoopNo.TabIndex = ((int)(resources.GetObject("udLoopNo.TabIndex")));
			this.udLoopNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udLoopNo.TextAlign")));
			this.udLoopNo.ThousandsSeparator = ((bool)(resources.GetObject("udLoopNo.ThousandsSeparator")));
			this.udLoopNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udLoopNo.UpDownAlign")));
			this.udLoopNo.Value = new System.Decimal(new int[] {
																   1,
																   0,
																   0,
																   0});
			this.udLoopNo.Visible = ((bool)(resources.GetObject("udLoopNo.Visible")));
			this.udLoopNo.ValueChanged += new System.EventHandler(this.udLoopNo_ValueChanged);
			// 
			// udUnitNo
			// 
			this.udUnitNo.AccessibleDescription = resources.GetString("udUnitNo.AccessibleDescription");
			this.udUnitNo.AccessibleName = resources.GetString("udUnitNo.AccessibleName");
			this.udUnitNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udUnitNo.Anchor")));
			this.udUnitNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udUnitNo.Dock")));
			this.udUnitNo.Enabled = ((bool)(resources.GetObject("udUnitNo.Enabled")));
			this.udUnitNo.Font = ((System.Drawing.Font)(resources.GetObject("udUnitNo.Font")));
			this.udUnitNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udUnitNo.ImeMode")));
			this.udUnitNo.Location = ((System.Drawing.Point)(resources.GetObject("udUnitNo.Location")));
			this.udUnitNo.Maximum = new System.Decimal(new int[] {
																	 63,
																	 0,
																	 0,
																	 0});
			this.udUnitNo.Name = "udUnitNo";
			this.udUnitNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udUnitNo.RightToLeft")));
			this.udUnitNo.Size = ((System.Drawing.Size)(resources.GetObject("udUnitNo.Size")));
			this.udUnitNo.TabIndex = ((int)(resources.GetObject("udUnitNo.TabIndex")));
			this.udUnitNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udUnitNo.TextAlign")));
			this.udUnitNo.ThousandsSeparator = ((bool)(resources.GetObject("udUnitNo.ThousandsSeparator")));
			this.udUnitNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udUnitNo.UpDownAlign")));
			this.udUnitNo.Visible = ((bool)(resources.GetObject("udUnitNo.Visible")));
			this.udUnitNo.ValueChanged += new System.EventHandler(this.udUnitNo_ValueChanged);
			// 
			// lbLoopSeparate
			// 
			this.lbLoopSeparate.AccessibleDescription = resources.GetString("lbLoopSeparate.AccessibleDescription");
			this.lbLoopSeparate.AccessibleName = resources.GetString("lbLoopSeparate.AccessibleName");
			this.lbLoopSeparate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbLoopSeparate.Anchor")));
			this.lbLoopSeparate.AutoSize = ((bool)(resources.GetObject("lbLoopSeparate.AutoSize")));
			this.lbLoopSeparate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbLoopSeparate.Dock")));
			this.lbLoopSeparate.Enabled = ((bool)(resources.GetObject("lbLoopSeparate.Enabled")));
			this.lbLoopSeparate.Font = ((System.Drawing.Font)(resources.GetObject("lbLoopSeparate.Font")));
			this.lbLoopSeparate.Image = ((System.Drawing.Image)(resources.GetObject("lbLoopSeparate.Image")));
			this.lbLoopSeparate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLoopSeparate.ImageAlign")));
			this.lbLoopSeparate.ImageIndex = ((int)(resources.GetObject("lbLoopSeparate.ImageIndex")));
			this.lbLoopSeparate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbLoopSeparate.ImeMode")));
			this.lbLoopSeparate.Location = ((System.Drawing.Point)(resources.GetObject("lbLoopSeparate.Location")));
			this.lbLoopSeparate.Name = "lbLoopSeparate";
			this.lbLoopSeparate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbLoopSeparate.RightToLeft")));
			this.lbLoopSeparate.Size = ((System.Drawing.Size)(resources.GetObject("lbLoopSeparate.Size")));
			this.lbLoopSeparate.TabIndex = ((int)(resources.GetObject("lbLoopSeparate.TabIndex")));
			this.lbLoopSeparate.Text = resources.GetString("lbLoopSeparate.Text");
			this.lbLoopSeparate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLoopSeparate.TextAlign")));
			this.lbLoopSeparate.Visible = ((bool)(resources.GetObject("lbLoopSeparate.Visible")));
			// 
			// lbUnitSeparate
			// 
			this.lbUnitSeparate.AccessibleDescription = resources.GetString("lbUnitSeparate.AccessibleDescription");
			this.lbUnitSeparate.AccessibleName = resources.GetString("lbUnitSeparate.AccessibleName");
			this.lbUnitSeparate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbUnitSeparate.Anchor")));
			this.lbUnitSeparate.AutoSize = ((bool)(resources.GetObject("lbUnitSeparate.AutoSize")));
			this.lbUnitSeparate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbUnitSeparate.Dock")));
			this.lbUnitSeparate.Enabled = ((bool)(resources.GetObject("lbUnitSeparate.Enabled")));
			this.lbUnitSeparate.Font = ((System.Drawing.Font)(resources.GetObject("lbUnitSeparate.Font")));
			this.lbUnitSeparate.Image = ((System.Drawing.Image)(resources.GetObject("lbUnitSeparate.Image")));
			this.lbUnitSeparate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbUnitSeparate.ImageAlign")));
			this.lbUnitSeparate.ImageIndex = ((int)(resources.GetObject("lbUnitSeparate.ImageIndex")));
			this.lbUnitSeparate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbUnitSeparate.ImeMode")));
			this.lbUnitSeparate.Location = ((System.Drawing.Point)(resources.GetObject("lbUnitSeparate.Location")));
			this.lbUnitSeparate.Name = "lbUnitSeparate";
			this.lbUnitSeparate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbUnitSeparate.RightToLeft")));
			this.lbUnitSeparate.Size = ((System.Drawing.Size)(resources.GetObject("lbUnitSeparate.Size")));
			this.lbUnitSeparate.TabIndex = ((int)(resources.GetObject("lbUnitSeparate.TabIndex")));
			this.lbUnitSeparate.Text = resources.GetString("lbUnitSeparate.Text");
			this.lbUnitSeparate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbUnitSeparate.TextAlign")));
			this.lbUnitSeparate.Visible = ((bool)(resources.GetObject("lbUnitSeparate.Visible")));
			// 
			// textBox1
			// 
			this.textBox1.AccessibleDescription = resources.GetString("textBox1.AccessibleDescription");
			this.textBox1.AccessibleName = resources.GetString("textBox1.AccessibleName");
			this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox1.Anchor")));
			this.textBox1.AutoSize = ((bool)(resources.GetObject("textBox1.AutoSize")));
			this.textBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox1.BackgroundImage")));
			this.textBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox1.Dock")));
			this.textBox1.Enabled = ((bool)(resources.GetObject("textBox1.Enabled")));
			this.textBox1.Font = ((System.Drawing.Font)(resources.GetObject("textBox1.Font")));
			this.textBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox1.ImeMode")));
			this.textBox1.Location = ((System.Drawing.Point)(resources.GetObject("textBox1.Location")));
			this.textBox1.MaxLength = ((int)(resources.GetObject("textBox1.MaxLength")));
			this.textBox1.Multiline = ((bool)(resources.GetObject("textBox1.Multiline")));
			this.textBox1.Name = "textBox1";
			this.textBox1.PasswordChar = ((char)(resources.GetObject("textBox1.PasswordChar")));
			this.textBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox1.RightToLeft")));
			this.textBox1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox1.ScrollBars")));
			this.textBox1.Size = ((System.Drawing.Size)(resources.GetObject("textBox1.Size")));
			this.textBox1.TabIndex = ((int)(resources.GetObject("textBox1.TabIndex")));
			this.textBox1.Text = resources.GetString("textBox1.Text");
			this.textBox1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox1.TextAlign")));
			this.textBox1.Visible = ((bool)(resources.GetObject("textBox1.Visible")));
			this.textBox1.WordWrap = ((bool)(resources.GetObject("textBox1.WordWrap")));
			this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// textBox2
			// 
			this.textBox2.AccessibleDescription = resources.GetString("textBox2.AccessibleDescription");
			this.textBox2.AccessibleName = resources.GetString("textBox2.AccessibleName");
			this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox2.Anchor")));
			this.textBox2.AutoSize = ((bool)(resources.GetObject("textBox2.AutoSize")));
			this.textBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox2.BackgroundImage")));
			this.textBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox2.Dock")));
			this.textBox2.Enabled = ((bool)(resources.GetObject("textBox2.Enabled")));
			this.textBox2.Font = ((System.Drawing.Font)(resources.GetObject("textBox2.Font")));
			this.textBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox2.ImeMode")));
			this.textBox2.Location = ((System.Drawing.Point)(resources.GetObject("textBox2.Location")));
			this.textBox2.MaxLength = ((int)(resources.GetObject("textBox2.MaxLength")));
			this.textBox2.Multiline = ((bool)(resources.GetObject("textBox2.Multiline")));
			this.textBox2.Name = "textBox2";
			this.textBox2.PasswordChar = ((char)(resources.GetObject("textBox2.PasswordChar")));
			this.textBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox2.RightToLeft")));
			this.textBox2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox2.ScrollBars")));
			this.textBox2.Size = ((System.Drawing.Size)(resources.GetObject("textBox2.Size")));
			this.textBox2.TabIndex = ((int)(resources.GetObject("textBox2.TabIndex")));
			this.textBox2.Text = resources.GetString("textBox2.Text");
			this.textBox2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox2.TextAlign")));
			this.textBox2.Visible = ((bool)(resources.GetObject("textBox2.Visible")));
			this.textBox2.WordWrap = ((bool)(resources.GetObject("textBox2.WordWrap")));
			this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
			this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
			// 
			// DeviceControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.lbUnitSeparate);
			this.Controls.Add(this.lbLoopSeparate);
			this.Controls.Add(this.udUnitNo);
			this.Controls.Add(this.udLoopNo);
			this.Controls.Add(this.lbUnitNo);
			this.Controls.Add(this.lbLoopNo);
			this.Controls.Add(this.ckUsingCPULink);
			this.Controls.Add(this.BtnDot);
			this.Controls.Add(this.BtnEnt);
			this.Controls.Add(this.Btn0);
			this.Controls.Add(this.Btn3);
			this.Controls.Add(this.Btn2);
			this.Controls.Add(this.Btn1);
			this.Controls.Add(this.Btn6);
			this.Controls.Add(this.Btn5);
			this.Controls.Add(this.Btn4);
			this.Controls.Add(this.Btn9);
			this.Controls.Add(this.Btn8);
			this.Controls.Add(this.Btn7);
			this.Controls.Add(this.BtnClr);
			this.Controls.Add(this.BtnF);
			this.Controls.Add(this.BtnE);
			this.Controls.Add(this.BtnD);
			this.Controls.Add(this.BtnC);
			this.Controls.Add(this.BtnB);
			this.Controls.Add(this.BtnA);
			this.Controls.Add(this.BtnBack);
			this.Controls.Add(this.EditAddress);
			this.Controls.Add(this.ComboDeviceType);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DeviceControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new System.EventHandler(this.DeviceControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.udLoopNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udUnitNo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void DeviceControl_Load(object sender, System.EventArgs e)
		{
			// Selecting all of the text means the first key or button press replaces the whole
			// address, because AddAddressString overwrites the selection.
			EditAddress.Select();
			EditAddress.SelectAll();
		}

		/// <summary>
		/// クリックイベントハンドラ（OKが押されたとき）
		/// </summary>
		/// <param name="sender">押されたボタン</param>
		/// <param name="e">イベント</param>
		private void BtnEnt_Click(object sender, System.EventArgs e)
		{
			// With no prefix chosen the save is not tried at all; the user is sent back to the
			// combo box.
			if( ComboDeviceType.SelectedIndex == -1 )
			{
				ComboDeviceType.SelectAll();
				ComboDeviceType.Focus();

				MessageBeep( 0 );
				return;
			}

			// The && short-circuits, so an empty address beeps without ever calling UpdateData.
			if( EditAddress.Text.Length > 0 && UpdateData(true) == 0 )
			{
				PerformClosed(this, new System.EventArgs());
			}
			else
			{
				if( !ckUsingCPULink.Checked )
				{
					EditAddress.SelectAll();
					EditAddress.Focus();
				}

				MessageBeep( 0 );
			}
		}

		/// <summary>
		/// Each digit and letter button inserts one character through AddAddressString, so the
		/// keypad offers 0–9 and A–F.
		/// </summary>
		private void Btn0_Click(object sender, System.EventArgs e)
		{
			AddAddressString("0");		
		}

		private void Btn1_Click(object sender, System.EventArgs e)
		{
			AddAddressString("1");		
		
		}

		private void Btn2_Click(object sender, System.EventArgs e)
		{
			AddAddressString("2");		
		
		}

		private void Btn3_Click(object sender, System.EventArgs e)
		{
			AddAddressString("3");				
		}

		private void Btn4_Click(object sender, System.EventArgs e)
		{
			AddAddressString("4");				
		}

		private void Btn5_Click(object sender, System.EventArgs e)
		{
			AddAddressString("5");				
		}

		private void Btn6_Click(object sender, System.EventArgs e)
		{
			AddAddressString("6");				
		}

		private void Btn7_Click(object sender, System.EventArgs e)
		{
			AddAddressString("7");				
		}

		private void Btn8_Click(object sender, System.EventArgs e)
		{
			AddAddressString("8");				
		}

		private void Btn9_Click(object sender, System.EventArgs e)
		{
			AddAddressString("9");		
		}

		/// <summary>
		/// This button is shown only for the bit-device group; ControlInitialize sets its
		/// visibility.
		/// </summary>
		private void BtnDot_Click(object sender, System.EventArgs e)
		{
			AddAddressString(".");				
		}

		private void BtnA_Click(object sender, System.EventArgs e)
		{
			AddAddressString("A");		
		}

		private void BtnB_Click(object sender, System.EventArgs e)
		{
			AddAddressString("B");		
		}

		private void BtnC_Click(object sender, System.EventArgs e)
		{
			AddAddressString("C");				
		}

		private void BtnD_Click(object sender, System.EventArgs e)
		{
			AddAddressString("D");				
		}

		private void BtnE_Click(object sender, System.EventArgs e)
		{
			AddAddressString("E");				
		}

		private void BtnF_Click(object sender, System.EventArgs e)
		{
			AddAddressString("F");				
		}

		/// <summary>
		/// Acts like Backspace on the address box. For example, with text "1234", the caret at 2
		/// and nothing selected, nStart becomes 1 and the result is "134" with the caret at 1. With
		/// "23" selected, just the selection is removed.
		/// </summary>
		private void BtnBack_Click(object sender, System.EventArgs e)
		{
			// Fetches the address box by name through ControlGet, as AddAddressString does.
			TextBox	textCtrl = (TextBox)ControlGet("EditAddress");

			int nStart = textCtrl.SelectionStart;
			int nLength = textCtrl.SelectionLength;

			string strTmp = textCtrl.Text;

			// 何も選択がなく一番最初にキャレットがあるとき
			if( nLength == 0 && nStart == 0 )
			{
				textCtrl.Select(0 , 0);
				textCtrl.Focus();

				// Returning here keeps Remove from being called with a start of -1.
				return;
			}

			// 選択がないとき
			if( nLength <= 0 )
			{
				nLength = 1;
				nStart--;
			}

			strTmp = strTmp.Remove(nStart, nLength);
			textCtrl.Text = strTmp;

			textCtrl.Select( nStart , 0 );
			textCtrl.Focus();
		}

		private void BtnClr_Click(object sender, System.EventArgs e)
		{
			// Clears the whole address whatever is selected.
			EditAddress.Text = "";
			EditAddress.Focus();

		}

		/// <summary>
		/// Replaces the current selection with strAdd and puts the caret after it. For example,
		/// "1A" with "A" selected plus "F" gives "1F" with the caret at 2. Text set this way is not
		/// limited by the box's MaxLength, which WinForms applies only to typing; the save path
		/// caps the combined string at 32 characters.
		/// </summary>
		private void AddAddressString( string strAdd )
		{
			TextBox	textCtrl = (TextBox)ControlGet("EditAddress");

			int nStart = textCtrl.SelectionStart;
			int nLength = textCtrl.SelectionLength;

			string strTmp = textCtrl.Text;

			if( nLength > 0 )
				strTmp = strTmp.Remove(nStart, nLength);

			strTmp = strTmp.Insert(nStart, strAdd);

			textCtrl.Text = strTmp;

			textCtrl.Select( nStart+strAdd.Length , 0 );
			textCtrl.Focus();
		}
		/// <summary>
		///	デバイスグループ名の取得及び設定用プロパティ(public)
		///	設定時に、グループに応じてコントロールを初期化します。
		/// </summary>
		/// <value>デバイスグループ名</value>
		public override string Group
		{
			get { return base.Group; }

			set
			{
				// Reads the model as a base-10 string and the current address from m_api before
				// the controls are rebuilt.
				ushort usModel = System.Convert.ToUInt16( (string)m_api["dev,model"] , 10);
				string strAddress = (string)m_api["dev,address"];

				// Runs before base.Group is stored, so during ControlInitialize the Group getter
				// still returns the previous value and the new one arrives only as strGroup.
				ControlInitialize(value ,usModel ,strAddress);

				base.Group = value;
			}
		}

		/// <summary>
		/// Sets up the panel for a group and model. Model 1 disables every loop and unit control.
		/// The group string chooses which prefixes go into the combo box, and the model chooses
		/// which subset. Each prefix is added to the combo box and also stored in m_Tbl under its
		/// code. An unknown group leaves m_Tbl empty, and so does a model other than 0–2 in the bit
		/// or word group; DoDataExchange then fails.
		/// </summary>
		public virtual void ControlInitialize(string strGroup,ushort usModel,string strAddress)
		{
			// システム・機能拡張の場合は、CPUリンクを行わない
			if(usModel == 0x01)
			{
				ckUsingCPULink.Enabled = false;
				lbLoopNo.Enabled = false;
				lbUnitNo.Enabled = false;
				udLoopNo.Enabled = false;
				udUnitNo.Enabled = false;
				textBox1.Enabled = false;
				textBox2.Enabled = false;
				lbLoopSeparate.Enabled = false;
				lbUnitSeparate.Enabled = false;				
			}
			// Hidden first and shown again only in the bit-device branch, after its model switch,
			// whatever the model.
			BtnDot.Visible = false;

			// 先頭のアドレスイメージを設定
			switch( strGroup )
			{
				// The system-device group offers a single prefix whatever the model.
				case "guidsystemdevice":
					ComboDeviceType.Items.Add("WR");
					this.m_Tbl[0] = "WR";
					break;

				case "guibitdevice":		
					switch( usModel )
					{
						// The combo box order follows the order of the Add calls. The m_Tbl keys
						// are separate codes and have nothing to do with combo box indexes.
						case 0:
							ComboDeviceType.Items.Add("X");
							m_Tbl[128]  = "X";
							ComboDeviceType.Items.Add("Y");
							m_Tbl[129]  = "Y";
							ComboDeviceType.Items.Add("M");
							m_Tbl[130]  = "M";
							ComboDeviceType.Items.Add("L");
							m_Tbl[131]  = "L";
							ComboDeviceType.Items.Add("R");
							m_Tbl[224] = "R";
							ComboDeviceType.Items.Add("TD");
							m_Tbl[225] = "TD";
							ComboDeviceType.Items.Add("SS");
							m_Tbl[226] = "SS";
							ComboDeviceType.Items.Add("WDT");
							m_Tbl[227] = "WDT";
							ComboDeviceType.Items.Add("MS");
							m_Tbl[228] = "MS";
							ComboDeviceType.Items.Add("TMR");
							m_Tbl[229] = "TMR";
							ComboDeviceType.Items.Add("CT");
							m_Tbl[230] = "CT";
							ComboDeviceType.Items.Add("CU");
							m_Tbl[231] = "CU";
							ComboDeviceType.Items.Add("RCU");
							m_Tbl[232] = "RCU";
							ComboDeviceType.Items.Add("WR");
							m_Tbl[0] = "WR";
							ComboDeviceType.Items.Add("WN");
							m_Tbl[1] = "WN";
							break;

						// Model 1 offers a smaller set of prefixes than models 0 and 2.
						case 1:
							ComboDeviceType.Items.Add("X");
							m_Tbl[128]  = "X";
							ComboDeviceType.Items.Add("Y");
							m_Tbl[129]  = "Y";
							ComboDeviceType.Items.Add("M");
							m_Tbl[130] = "M";
							ComboDeviceType.Items.Add("R");
							m_Tbl[224] = "R";
							ComboDeviceType.Items.Add("TD");
							m_Tbl[225] = "TD";
							ComboDeviceType.Items.Add("SS");
							m_Tbl[226] = "SS";
							ComboDeviceType.Items.Add("CT");
							m_Tbl[230] = "CT";
							ComboDeviceType.Items.Add("CU");
							m_Tbl[231] = "CU";
							ComboDeviceType.Items.Add("WR");
							m_Tbl[0] = "WR";
							break;

						case 2:
							ComboDeviceType.Items.Add("X");
							m_Tbl[128]  = "X";
							ComboDeviceType.Items.Add("Y");
							m_Tbl[129]  = "Y";
							ComboDeviceType.Items.Add("EX");
							m_Tbl[132]  = "EX";
							ComboDeviceType.Items.Add("EY");
							m_Tbl[133]  = "EY";
							ComboDeviceType.Items.Add("M");
							m_Tbl[130] = "M";
							ComboDeviceType.Items.Add("L");
							m_Tbl[131] = "L";
							ComboDeviceType.Items.Add("R");
							m_Tbl[224] = "R";
							ComboDeviceType.Items.Add("TD");
							m_Tbl[225] = "TD";
							ComboDeviceType.Items.Add("TDN");
							m_Tbl[233] = "TDN";
							ComboDeviceType.Items.Add("SS");
							m_Tbl[226] = "SS";
							ComboDeviceType.Items.Add("WDT");
							m_Tbl[227] = "WDT";
							ComboDeviceType.Items.Add("MS");
							m_Tbl[228] = "MS";
							ComboDeviceType.Items.Add("TMR");
							m_Tbl[229] = "TMR";
							ComboDeviceType.Items.Add("CT");
							m_Tbl[230] = "CT";
							ComboDeviceType.Items.Add("CU");
							m_Tbl[231] = "CU";
							ComboDeviceType.Items.Add("RCU");
							m_Tbl[232] = "RCU";
							ComboDeviceType.Items.Add("WR");
							m_Tbl[0] = "WR";
							ComboDeviceType.Items.Add("WN");
							m_Tbl[1] = "WN";
						break;

					}	
					// デバイスコントロールを使わせる
					BtnDot.Visible = true;

					break;

				// The word group follows the same layout as the bit group: one list per model,
				// each prefix stored under its code.
				case "guiworddevice":
				switch( usModel )
				{
					case 0:
						ComboDeviceType.Items.Add("WX");
						m_Tbl[128]  = "WX";
						ComboDeviceType.Items.Add("WY");
						m_Tbl[129]  = "WY";
						ComboDeviceType.Items.Add("WM");
						m_Tbl[130]  = "WM";
						ComboDeviceType.Items.Add("WL");
						m_Tbl[131]  = "WL";
						ComboDeviceType.Items.Add("WR");
						m_Tbl[0] = "WR";
						ComboDeviceType.Items.Add("WN");
						m_Tbl[1] = "WN";
						ComboDeviceType.Items.Add("TC");
						m_Tbl[96] = "TC";
						ComboDeviceType.Items.Add("DX");
						m_Tbl[32] = "DX";
						ComboDeviceType.Items.Add("DY");
						m_Tbl[33] = "DY";
						ComboDeviceType.Items.Add("DM");
						m_Tbl[34] = "DM";
						ComboDeviceType.Items.Add("DL");
						m_Tbl[35] = "DL";
						ComboDeviceType.Items.Add("DR");
						m_Tbl[36] = "DR";
						ComboDeviceType.Items.Add("DN");
						m_Tbl[37] = "DN";
						break;

					case 1:
						ComboDeviceType.Items.Add("WX");
						m_Tbl[128]  = "WX";
						ComboDeviceType.Items.Add("WY");
						m_Tbl[129]  = "WY";
						ComboDeviceType.Items.Add("WM");
						m_Tbl[130] = "WM";
						ComboDeviceType.Items.Add("WR");
						m_Tbl[0] = "WR";
						ComboDeviceType.Items.Add("TC");
						m_Tbl[96] = "TC";
						ComboDeviceType.Items.Add("DX");
						m_Tbl[32] = "DX";
						ComboDeviceType.Items.Add("DY");
						m_Tbl[33] = "DY";
						ComboDeviceType.Items.Add("DM");
						m_Tbl[34] = "DM";
						ComboDeviceType.Items.Add("DR");
						m_Tbl[36] = "DR";
						break;

					case 2:
						ComboDeviceType.Items.Add("WX");
						m_Tbl[128]  = "WX";
						ComboDeviceType.Items.Add("WY");
						m_Tbl[129]  = "WY";
						ComboDeviceType.Items.Add("WEX");
						m_Tbl[132]  = "WEX";
						ComboDeviceType.Items.Add("WEY");
						m_Tbl[133] = "WEY";
						ComboDeviceType.Items.Add("WM");
						m_Tbl[130] = "WM";
						ComboDeviceType.Items.Add("WL");
						m_Tbl[131] = "WL";
						ComboDeviceType.Items.Add("WR");
						m_Tbl[0] = "WR";
						ComboDeviceType.Items.Add("WN");
						m_Tbl[1] = "WN";
						ComboDeviceType.Items.Add("TC");
						m_Tbl[96] = "TC";
						ComboDeviceType.Items.Add("DX");
						m_Tbl[32] = "DX";
						ComboDeviceType.Items.Add("DY");
						m_Tbl[33] = "DY";
						ComboDeviceType.Items.Add("DEX");
						m_Tbl[38] = "DEX";
						ComboDeviceType.Items.Add("DEY");
						m_Tbl[39] = "DEY";
						ComboDeviceType.Items.Add("DM");
						m_Tbl[34] = "DM";
						ComboDeviceType.Items.Add("DL");
						m_Tbl[35] = "DL";
						ComboDeviceType.Items.Add("DR");
						m_Tbl[36] = "DR";
						ComboDeviceType.Items.Add("DN");
						m_Tbl[37] = "DN";
						break;
				}
				break;
			}
		}

		/// <summary>
		/// Returns 0 on success and uint.MaxValue on any failure, including any exception. With
		/// bSave true it checks the inputs, builds the address string, converts it to device data
		/// and back, and stores the formatted string. With bSave false it splits the stored address
		/// into the controls, and if that fails it stores a default address and calls itself again.
		/// </summary>
		public override uint DoDataExchange(bool bSave)
		{
			if(m_Tbl.Count == 0 )
				return uint.MaxValue;

			ushort usModel;
			string strTmp;

			try
			{
				// Converts the model value as an object here, unlike the Group setter, which
				// parses it as a base-10 string.
				usModel = System.Convert.ToUInt16( m_api["dev,model"] );

				if(bSave == true)
				{
					// エディットボックス等で不正な値になったら、フォーカスを移して、再入力を促す
					
					if(textBox1.Text == "")
					{
						// These loop and unit checks run whether or not the link box is checked.
						// Each failure focuses the box that needs new input.
						textBox1.Focus();
						return uint.MaxValue;
					}
					// Compares the last parsed loop number, not the up-down value, so a typed 5
					// against a Maximum of 2 fails here and the box shows 5 again.
					if(nNowLoopNo < udLoopNo.Minimum || nNowLoopNo > udLoopNo.Maximum)
					{
						textBox1.Text = nNowLoopNo.ToString();
						textBox1.Focus();
						textBox1.Update();
						return uint.MaxValue;
					}
					if(textBox2.Text == "")
					{
						textBox2.Focus();
						return uint.MaxValue;
					}
					if(nNowUnitNo < udUnitNo.Minimum ||  nNowUnitNo > udUnitNo.Maximum)
					{
						textBox2.Text = nNowUnitNo.ToString();
						textBox2.Focus();
						textBox2.Update();
						return uint.MaxValue;
					}

					if(ComboDeviceType.SelectedIndex == -1 ||
					   EditAddress.Text.Length <= 0 ) 
					{
						// Fails without a beep; UpdateData and BtnEnt_Click give the feedback.
						return	uint.MaxValue;
					}

					if(this.ckUsingCPULink.Checked == true)
					{
						// Builds loop, separator, unit, separator, then prefix plus address, for
						// example "1" + separator + "3" + separator + "X0010". The separators are
						// taken from the label texts. The load path below splits on '/', so it can
						// take apart only a string whose separators are that character.
						strTmp = this.udLoopNo.Text + this.lbLoopSeparate.Text;
						strTmp += this.udUnitNo.Text + this.lbUnitSeparate.Text;
						strTmp += ComboDeviceType.Text+EditAddress.Text;					
					}
					else
					{
						strTmp = ComboDeviceType.Text+EditAddress.Text;					
					}
					
					bool bEndian = false;
						
					if (Group == "guibitdevice")
					{
						// Only the bit-device group passes true to the conversion calls.
						bEndian = true;
					}
					
					byte[] devdata = null;
					
					// To succeed, the text must be at most 32 characters, parse into device data
					// and format back. DeviceItemToString overwrites strTmp, so what gets stored
					// is the re-formatted string, not what was typed.
					if( strTmp.Length <= 32 && 
						m_api.StringToDeviceItem(usModel, strTmp, ref devdata, bEndian) == 0 &&
						m_api.DeviceItemToString(usModel, devdata, ref strTmp, bEndian) == 0)
					{	
						// システムデバイスの場合のチェック
						if( Group != "guidsystemdevice" || 
							m_api.IsSystemDeviceItem(devdata) )
						{
							// The system-device group also needs IsSystemDeviceItem to accept the
							// data; every other group skips that check.
							m_api["dev,address"] = strTmp;
							return 0;					
						}
					}
					
					// Any conversion or system check failure selects the address for re-entry,
					// then falls through to uint.MaxValue.
					EditAddress.SelectAll();
					EditAddress.Focus();
				}
				else
				{
					strTmp = (string)m_api["dev,address"];
					
					bool bEndian = false;
					
					if (Group == "guibitdevice")
					{
						bEndian = true;
					}
					
					byte[] devdata = null;
					// A missing stored address skips straight to the default-address fallback
					// below.
					if( strTmp != null && m_api.StringToDeviceItem(usModel, strTmp, ref devdata, bEndian) == 0)
					{
						if( Group != "guidsystemdevice" || 
							m_api.IsSystemDeviceItem(devdata) )
						{	
							m_api.DeviceItemToString(usModel, devdata, ref strTmp, bEndian);
						
							// The cast to int is needed because m_Tbl's keys were stored as boxed
							// int, and a boxed byte would not match them. A code that is not in
							// the table gives null and leads to the fallback.
							string strDisp = (string)m_Tbl[(int)devdata[2]];
							if( strDisp != null &&
								strDisp != "")
							{
								// No.1が分かれている場合の処理
							
								int nFind = strTmp.IndexOf('/');
								// Model 1 never takes this branch, even when a '/' is present. For
								// example, "1/3/X0010" gives loop "1", unit "3" and remainder
								// "X0010". With only one '/', Substring(0, -1) throws and the
								// catch returns uint.MaxValue.
								if( nFind != -1 && 
									usModel != 1 )
								{
									// Setting Checked raises CheckStateChanged, and
									// CheckControl_Changed then sets the same enables again.
									this.ckUsingCPULink.Checked = true;
									this.udLoopNo.Enabled = true;
									this.udUnitNo.Enabled = true;
									this.textBox1.Enabled = true;
									this.textBox2.Enabled = true;
									
									string strLoopNo = strTmp.Substring(0 , nFind);
									// Setting the text raises textBox1_TextChanged, which updates
									// nNowLoopNo and, when in range, udLoopNo.
									this.textBox1.Text = strLoopNo;
									this.textBox1.Update();
							
									strTmp = strTmp.Substring(nFind+1);
						
									nFind = strTmp.IndexOf('/');
									string strUnitNo = strTmp.Substring(0 , nFind);
									this.textBox2.Text = strUnitNo;
									this.textBox2.Update();
									strTmp = strTmp.Substring(nFind+1);
								
								}
								else
								{
									this.ckUsingCPULink.Checked = false;
									this.udLoopNo.Enabled = false;
									this.udUnitNo.Enabled = false;
									this.textBox1.Enabled = false;
									this.textBox2.Enabled = false;
								}
							
								// On a drop-down list, setting Text selects the item with that
								// text. The address box gets everything after the prefix, for
								// example "0010" from "X0010".
								ComboDeviceType.Text = strDisp;
								EditAddress.Text = strTmp.Substring(strDisp.Length);

								return 0;
							}
						}
					}
					
					byte	defFlg;

					// 取れなかったら、初期値をセットして、
					if( Group == "guidsystemdevice"){
						// The default flag follows the group: 0 for system, 1 for bit, and 2 for
						// every other group.
						defFlg = 0x00;

					}
					else if( Group == "guibitdevice"){
						defFlg = 0x01;
					}
					else {
						defFlg = 0x02;
					}

					if( m_api.GetDefaultAddress(usModel , defFlg , ref devdata) == 0 &&
						m_api.DeviceItemToString(usModel, devdata, ref strTmp, bEndian) == 0 )
					{
						m_api["dev,address"] = strTmp;
						// After a default address is stored, the load runs again through the
						// normal path above.
						return this.DoDataExchange(bSave);
					}
				}
			}
			catch(Exception)
			{
				return uint.MaxValue;
			}

				
			return	uint.MaxValue;
		}

		private void CheckControl_Changed(object sender, System.EventArgs e)
		{
			ckUsingCPULink.Select();
			ckUsingCPULink.Update();

            // The loop and unit inputs are enabled only while the box is both checked and enabled.
            // Model 1 disables the box, so they stay off for that model.
            if(ckUsingCPULink.Checked == true && ckUsingCPULink.Enabled == true)
			{
				this.udLoopNo.Enabled = true;
				this.udUnitNo.Enabled = true;
				this.textBox1.Enabled = true;
				this.textBox2.Enabled = true;
			}
			else
			{
				this.udLoopNo.Enabled = false;
				this.udUnitNo.Enabled = false;
				this.textBox1.Enabled = false;
				this.textBox2.Enabled = false;
			}

			// The Update calls repaint the controls at once instead of waiting for the next paint
			// message.
			udLoopNo.Update();
			udUnitNo.Update();
			textBox1.Update();
			textBox2.Update();
		}


		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			// 全文字が無いときは、フォーカスを戻す。
			if(this.textBox1.Text == "")
			{
				// An empty box keeps focus and leaves nNowLoopNo and udLoopNo unchanged.
				this.textBox1.Focus();
				return;
			}

			// KeyPress lets only digits and backspace through; pasted text that is no number is
			// put back to the last number, as a refused key would leave it.
			int nNo;
			if(!System.Int32.TryParse(this.textBox1.Text, out nNo))
			{
				this.textBox1.Text = nNowLoopNo.ToString();
				return;
			}
			// The number is kept even when it is out of range, so DoDataExchange can reject it on
			// save. An in-range number moves udLoopNo, and its ValueChanged writes the text back.
			// For example, typing "02" when the value is 1 sets the value to 2, and the box then
			// shows "2".
			nNowLoopNo = nNo;
			if(nNo <= this.udLoopNo.Maximum && nNo >= this.udLoopNo.Minimum)
			{
				this.udLoopNo.Value = nNo;
			}
		}

		private void textBox2_TextChanged(object sender, System.EventArgs e)
		{
			// 全文字が無いとき
			if(this.textBox2.Text == "")
			{
				// As with the loop box, an empty unit box keeps focus and changes nothing.
				this.textBox2.Focus();
				return;
			}

			int nNo;
			if(!System.Int32.TryParse(this.textBox2.Text, out nNo))
			{
				this.textBox2.Text = nNowUnitNo.ToString();
				return;
			}
			// The unit range is 0 to 63. A number such as 70 is kept in nNowUnitNo while udUnitNo
			// stays where it was.
			nNowUnitNo = nNo;
			if(nNo <= this.udUnitNo.Maximum && nNo >= this.udUnitNo.Minimum)
			{
				this.udUnitNo.Value = nNo;
			}
		}

		private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Swallows every key except the digits 0–9 and Backspace (character 8).
			if(e.KeyChar < '0' || e.KeyChar > '9' )
			{
				if( e.KeyChar != 8)
					e.Handled = true;

			}
		}

		private void textBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The same digit-and-Backspace filter for the unit box.
			if(e.KeyChar < '0' || e.KeyChar > '9' )
			{
				if( e.KeyChar != 8)
				  e.Handled = true;
			}
		
		}
		private void udUnitNo_ValueChanged(object sender, System.EventArgs e)
		{	
			// Writes the up-down value into the text box, whose TextChanged parses it back; the
			// value is unchanged by then, so the two handlers do not keep calling each other.
			this.textBox2.Text = udUnitNo.Value.ToString();

		}

		private void udLoopNo_ValueChanged(object sender, System.EventArgs e)
		{
			// The loop counterpart of udUnitNo_ValueChanged.
			this.textBox1.Text = udLoopNo.Value.ToString();

		}
	}
}
