/*
 * A DriverControl page that edits a machine's model series, destination IP address and destination
 * port, each bound to a "[node],..." setting key. The constructor fills the series list and the
 * title table from resources. DoDataExchange then moves the data in or out, with bSave choosing
 * the direction, for the series, the IP address and the port in that order. After each exchange
 * the control keeps the last accepted port and the four parsed IP octets in fields. When saving,
 * the port step uses the kept port to undo an out-of-range entry.
 */
namespace BradeVel.Drivers.TALSARIX_HETH {
    using System;
    using System.Text;
    using System.Resources;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using BradeVel.BaseClasses.EditDriver;


    /**
     * <summary>
     * MachineLANControl cs<BR></BR>
     * </summary>
     */
    public class MachineLANControl : DriverControl {

        // <summary>
        // Destination and IP address
        // </summary>
        private uint OldipAddress2;
        private IPControl ipControl;
        private uint OldipAddress3 = 1;
        private System.Windows.Forms.NumericUpDown udDestPortNo;
        /// <summary>
        /// Last port accepted by SetDestPortNo. It starts at 1024, the spinner's minimum and
        /// initial value, and an invalid entry is reset to it.
        /// </summary>
        private decimal decDestPortNoOldVal = 1024;
        private System.Windows.Forms.Label lbDestPortNo;
        private System.Windows.Forms.Label lbDestIpAddress;

        /// <summary>
        /// OldipAddress0 to OldipAddress3 hold the four octets read back from the IP boxes;
        /// SetDestIpAddress overwrites these starting values after each exchange.
        /// </summary>
        private uint OldipAddress0 = 192;
        private uint OldipAddress1 = 168;
        public System.Windows.Forms.Button bnDefault;
        private System.Windows.Forms.ComboBox cbSeries;
        private System.Windows.Forms.Label lbSeries;
        private System.Windows.Forms.Label ModelMsg;


        // <summary>
        // Required designer variable.
        // </summary>
        private System.ComponentModel.IContainer components;


        /**
         * <summary>
         * Create MachineLANControl.<BR></BR>
         * </summary>
         */
        public MachineLANControl() {
            // Required for designer support.
            InitializeComponent();
            // Group
            Group = "guimachinelan";
            // Page Title
            string title;
            // Resource
            string manager = string.Format("{0}.String", this.GetType().Namespace);
            // The resource base name is the namespace plus ".String", so that table must be built
            // into the executing assembly under this class's namespace.
            ResourceManager rm = new ResourceManager(manager, System.Reflection.Assembly.GetExecutingAssembly());

            // The three series entries are added in this order, and their positions must match the
            // three value strings in SetDesSeries.
            title = rm.GetString("Series0");
            this.cbSeries.Items.Add(title);
            title = rm.GetString("Series1");
            this.cbSeries.Items.Add(title);
            title = rm.GetString("Series2");
            this.cbSeries.Items.Add(title);

            title = rm.GetString("ModelMsg");
            this.ModelMsg.Text = title;
            
            // Set the column title text from the labels
            m_TitleTbl["[node],ipaddress"] = lbDestIpAddress.Text;
            // Column titles reuse the label captions, which InitializeComponent sets, so it must
            // run before these lines.
            m_TitleTbl["[node],portno"] = lbDestPortNo.Text;
            m_TitleTbl["[node],model"] = this.lbSeries.Text;
        }
        // <summary>
        // Clean up any resources being used.
        // </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Code that Windows Form Designer generates
        // <summary>
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        // </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineLANControl));
            this.ipControl = new BradeVel.BaseClasses.EditDriver.IPControl();
            this.udDestPortNo = new System.Windows.Forms.NumericUpDown();
            this.lbDestPortNo = new System.Windows.Forms.Label();
            this.lbDestIpAddress = new System.Windows.Forms.Label();
            this.bnDefault = new System.Windows.Forms.Button();
            this.cbSeries = new System.Windows.Forms.ComboBox();
            this.lbSeries = new System.Windows.Forms.Label();
            this.ModelMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.udDestPortNo)).BeginInit();
            this.SuspendLayout();
            // 
            // ipControl
            // 
            this.ipControl.AccessibleDescription = resources.GetString("ipControl.AccessibleDescription");
            this.ipControl.AccessibleName = resources.GetString("ipControl.AccessibleName");
            this.ipControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ipControl.Anchor")));
            this.ipControl.AutoScroll = ((bool)(resources.GetObject("ipControl.AutoScroll")));
            this.ipControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMargin")));
            this.ipControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMinSize")));
            this.ipControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ipControl.BackgroundImage")));
            this.ipControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ipControl.Dock")));
            this.ipControl.Enabled = ((bool)(resources.GetObject("ipControl.Enabled")));
            this.ipControl.Font = ((System.Drawing.Font)(resources.GetObject("ipControl.Font")));
            this.ipControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ipControl.ImeMode")));
            this.ipControl.Location = ((System.Drawing.Point)(resources.GetObject("ipControl.Location")));
            this.ipControl.Name = "ipControl";
            this.ipControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ipControl.RightToLeft")));
            this.ipControl.Size = ((System.Drawing.Size)(resources.GetObject("ipControl.Size")));
            this.ipControl.TabIndex = ((int)(resources.GetObject("ipControl.TabIndex")));
            this.ipControl.Visible = ((bool)(resources.GetObject("ipControl.Visible")));
            // 
            // udDestPortNo
            // 
            this.udDestPortNo.AccessibleDescription = resources.GetString("udDestPortNo.AccessibleDescription");
            this.udDestPortNo.AccessibleName = resources.GetString("udDestPortNo.AccessibleName");
            this.udDestPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udDestPortNo.Anchor")));
            this.udDestPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udDestPortNo.Dock")));
            this.udDestPortNo.Enabled = ((bool)(resources.GetObject("udDestPortNo.Enabled")));
            this.udDestPortNo.Font = ((System.Drawing.Font)(resources.GetObject("udDestPortNo.Font")));
            this.udDestPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udDestPortNo.ImeMode")));
            this.udDestPortNo.Location = ((System.Drawing.Point)(resources.GetObject("udDestPortNo.Location")));
            this.udDestPortNo.Maximum = new decimal(new int[] {
                        65535,
                        0,
                        0,
                        0});
            this.udDestPortNo.Minimum = new decimal(new int[] {
                        1024,
                        0,
                        0,
                        0});
            this.udDestPortNo.Name = "udDestPortNo";
            this.udDestPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udDestPortNo.RightToLeft")));
            this.udDestPortNo.Size = ((System.Drawing.Size)(resources.GetObject("udDestPortNo.Size")));
            this.udDestPortNo.TabIndex = ((int)(resources.GetObject("udDestPortNo.TabIndex")));
            this.udDestPortNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udDestPortNo.TextAlign")));
            this.udDestPortNo.ThousandsSeparator = ((bool)(resources.GetObject("udDestPortNo.ThousandsSeparator")));
            this.udDestPortNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udDestPortNo.UpDownAlign")));
            this.udDestPortNo.Value = new decimal(new int[] {
                        1024,
                        0,
                        0,
                        0});
            this.udDestPortNo.Visible = ((bool)(resources.GetObject("udDestPortNo.Visible")));
            // 
            // lbDestPortNo
            // 
            this.lbDestPortNo.AccessibleDescription = resources.GetString("lbDestPortNo.AccessibleDescription");
            this.lbDestPortNo.AccessibleName = resources.GetString("lbDestPortNo.AccessibleName");
            this.lbDestPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDestPortNo.Anchor")));
            this.lbDestPortNo.AutoSize = ((bool)(resources.GetObject("lbDestPortNo.AutoSize")));
            this.lbDestPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDestPortNo.Dock")));
            this.lbDestPortNo.Enabled = ((bool)(resources.GetObject("lbDestPortNo.Enabled")));
            this.lbDestPortNo.Font = ((System.Drawing.Font)(resources.GetObject("lbDestPortNo.Font")));
            this.lbDestPortNo.Image = ((System.Drawing.Image)(resources.GetObject("lbDestPortNo.Image")));
            this.lbDestPortNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestPortNo.ImageAlign")));
            this.lbDestPortNo.ImageIndex = ((int)(resources.GetObject("lbDestPortNo.ImageIndex")));
            this.lbDestPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDestPortNo.ImeMode")));
            this.lbDestPortNo.Location = ((System.Drawing.Point)(resources.GetObject("lbDestPortNo.Location")));
            this.lbDestPortNo.Name = "lbDestPortNo";
            this.lbDestPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDestPortNo.RightToLeft")));
            this.lbDestPortNo.Size = ((System.Drawing.Size)(resources.GetObject("lbDestPortNo.Size")));
            this.lbDestPortNo.TabIndex = ((int)(resources.GetObject("lbDestPortNo.TabIndex")));
            this.lbDestPortNo.Text = resources.GetString("lbDestPortNo.Text");
            this.lbDestPortNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestPortNo.TextAlign")));
            this.lbDestPortNo.Visible = ((bool)(resources.GetObject("lbDestPortNo.Visible")));
            // 
            // lbDestIpAddress
            // 
            this.lbDestIpAddress.AccessibleDescription = resources.GetString("lbDestIpAddress.AccessibleDescription");
            this.lbDestIpAddress.AccessibleName = resources.GetString("lbDestIpAddress.AccessibleName");
            this.lbDestIpAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDestIpAddress.Anchor")));
            this.lbDestIpAddress.AutoSize = ((bool)(resources.GetObject("lbDestIpAddress.AutoSize")));
            this.lbDestIpAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDestIpAddress.Dock")));
            this.lbDestIpAddress.Enabled = ((bool)(resources.GetObject("lbDestIpAddress.Enabled")));
            this.lbDestIpAddress.Font = ((System.Drawing.Font)(resources.GetObject("lbDestIpAddress.Font")));
            this.lbDestIpAddress.Image = ((System.Drawing.Image)(resources.GetObject("lbDestIpAddress.Image")));
            this.lbDestIpAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddress.ImageAlign")));
            this.lbDestIpAddress.ImageIndex = ((int)(resources.GetObject("lbDestIpAddress.ImageIndex")));
            this.lbDestIpAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDestIpAddress.ImeMode")));
            this.lbDestIpAddress.Location = ((System.Drawing.Point)(resources.GetObject("lbDestIpAddress.Location")));
            this.lbDestIpAddress.Name = "lbDestIpAddress";
            this.lbDestIpAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDestIpAddress.RightToLeft")));
            this.lbDestIpAddress.Size = ((System.Drawing.Size)(resources.GetObject("lbDestIpAddress.Size")));
            this.lbDestIpAddress.TabIndex = ((int)(resources.GetObject("lbDestIpAddress.TabIndex")));
            this.lbDestIpAddress.Text = resources.GetString("lbDestIpAddress.Text");
            this.lbDestIpAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddress.TextAlign")));
            this.lbDestIpAddress.Visible = ((bool)(resources.GetObject("lbDestIpAddress.Visible")));
            // 
            // bnDefault
            // 
            this.bnDefault.AccessibleDescription = resources.GetString("bnDefault.AccessibleDescription");
            this.bnDefault.AccessibleName = resources.GetString("bnDefault.AccessibleName");
            this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
            this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
            this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
            this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
            this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
            this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
            this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
            this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
            this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
            this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
            this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
            this.bnDefault.Name = "bnDefault";

            this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
            this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
            this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
            this.bnDefault.Text = resources.GetString("bnDefault.Text");
            this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
            this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
            this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
            // 
            // cbSeries
            // 
            this.cbSeries.AccessibleDescription = resources.GetString("cbSeries.AccessibleDescription");
            this.cbSeries.AccessibleName = resources.GetString("cbSeries.AccessibleName");
            this.cbSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbSeries.Anchor")));
            this.cbSeries.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbSeries.BackgroundImage")));
            this.cbSeries.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbSeries.Dock")));
            this.cbSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeries.Enabled = ((bool)(resources.GetObject("cbSeries.Enabled")));
            this.cbSeries.Font = ((System.Drawing.Font)(resources.GetObject("cbSeries.Font")));
            this.cbSeries.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbSeries.ImeMode")));
            this.cbSeries.IntegralHeight = ((bool)(resources.GetObject("cbSeries.IntegralHeight")));
            this.cbSeries.ItemHeight = ((int)(resources.GetObject("cbSeries.ItemHeight")));
            this.cbSeries.Location = ((System.Drawing.Point)(resources.GetObject("cbSeries.Location")));
            this.cbSeries.MaxDropDownItems = ((int)(resources.GetObject("cbSeries.MaxDropDownItems")));
            this.cbSeries.MaxLength = ((int)(resources.GetObject("cbSeries.MaxLength")));
            this.cbSeries.Name = "cbSeries";
            this.cbSeries.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbSeries.RightToLeft")));
            this.cbSeries.Size = ((System.Drawing.Size)(resources.GetObject("cbSeries.Size")));
            this.cbSeries.TabIndex = ((int)(resources.GetObject("cbSeries.TabIndex")));
            this.cbSeries.Text = resources.GetString("cbSeries.Text");
            this.cbSeries.Visible = ((bool)(resources.GetObject("cbSeries.Visible")));
            // 
            // lbSeries
            // 
            this.lbSeries.AccessibleDescription = resources.GetString("lbSeries.AccessibleDescription");
            this.lbSeries.AccessibleName = resources.GetString("lbSeries.AccessibleName");
            this.lbSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSeries.Anchor")));
            this.lbSeries.AutoSize = ((bool)(resources.GetObject("lbSeries.AutoSize")));
            this.lbSeries.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSeries.Dock")));
            this.lbSeries.Enabled = ((bool)(resources.GetObject("lbSeries.Enabled")));
            this.lbSeries.Font = ((System.Drawing.Font)(resources.GetObject("lbSeries.Font")));
            this.lbSeries.Image = ((System.Drawing.Image)(resources.GetObject("lbSeries.Image")));
            this.lbSeries.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSeries.ImageAlign")));
            this.lbSeries.ImageIndex = ((int)(resources.GetObject("lbSeries.ImageIndex")));
            this.lbSeries.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSeries.ImeMode")));
            this.lbSeries.Location = ((System.Drawing.Point)(resources.GetObject("lbSeries.Location")));
            this.lbSeries.Name = "lbSeries";
            this.lbSeries.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSeries.RightToLeft")));
            this.lbSeries.Size = ((System.Drawing.Size)(resources.GetObject("lbSeries.Size")));
            this.lbSeries.TabIndex = ((int)(resources.GetObject("lbSeries.TabIndex")));
            this.lbSeries.Text = resources.GetString("lbSeries.Text");
            this.lbSeries.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSeries.TextAlign")));
            this.lbSeries.Visible = ((bool)(resources.GetObject("lbSeries.Visible")));
            // 
            // ModelMsg
            // 
            this.ModelMsg.AccessibleDescription = resources.GetString("ModelMsg.AccessibleDescription");
            this.ModelMsg.AccessibleName = resources.GetString("ModelMsg.AccessibleName");
            this.ModelMsg.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ModelMsg.Anchor")));
            this.ModelMsg.AutoSize = ((bool)(resources.GetObject("ModelMsg.AutoSize")));
            this.ModelMsg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ModelMsg.Dock")));
            this.ModelMsg.Enabled = ((bool)(resources.GetObject("ModelMsg.Enabled")));
            this.ModelMsg.Font = ((System.Drawing.Font)(resources.GetObject("ModelMsg.Font")));
            this.ModelMsg.Image = ((System.Drawing.Image)(resources.GetObject("ModelMsg.Image")));
            this.ModelMsg.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ModelMsg.ImageAlign")));
            this.ModelMsg.ImageIndex = ((int)(resources.GetObject("ModelMsg.ImageIndex")));
            this.ModelMsg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ModelMsg.ImeMode")));
            this.ModelMsg.Location = ((System.Drawing.Point)(resources.GetObject("ModelMsg.Location")));
            this.ModelMsg.Name = "ModelMsg";
            this.ModelMsg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ModelMsg.RightToLeft")));
            this.ModelMsg.Size = ((System.Drawing.Size)(resources.GetObject("ModelMsg.Size")));
            this.ModelMsg.TabIndex = ((int)(resources.GetObject("ModelMsg.TabIndex")));
            this.ModelMsg.Text = resources.GetString("ModelMsg.Text");

            this.ModelMsg.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ModelMsg.TextAlign")));
            this.ModelMsg.Visible = ((bool)(resources.GetObject("ModelMsg.Visible")));
            // 
            // MachineLANControl
            // 
            
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.ModelMsg);
            this.Controls.Add(this.cbSeries);
            this.Controls.Add(this.lbSeries);
            this.Controls.Add(this.ipControl);
            this.Controls.Add(this.udDestPortNo);
            this.Controls.Add(this.lbDestPortNo);
            this.Controls.Add(this.lbDestIpAddress);
            this.Controls.Add(this.bnDefault);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "MachineLANControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            ((System.ComponentModel.ISupportInitialize)(this.udDestPortNo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Data exchanger
        // <summary>
        // Shared data
        // </summary>
        public override uint DoDataExchange(bool bSave) {
            // The three steps always run in this order, and the result is always 0.
            SetDesSeries(bSave);
            SetDestIpAddress(bSave);
            SetDestPortNo(bSave);
            return 0;
        }

        private void SetDesSeries(bool bSave) {
            // The value strings "0", "1" and "2" pair by position with the items Series0, Series1
            // and Series2.
            DDX_Combo(bSave, this.cbSeries, "[node],model",
            new string[]{"0", "1","2"});
        }

        private void SetDestIpAddress(bool bSave) {
            TextBox ipA = (TextBox)ControlGet("textIpA");
            TextBox ipB = (TextBox)ControlGet("textIpB");
            TextBox ipC = (TextBox)ControlGet("textIpC");
            TextBox ipD = (TextBox)ControlGet("textIpD");
            // The octet boxes are read after the exchange, so the fields hold the values now
            // shown, whether loading or saving.
            DDX_Text(bSave, ipControl, "[node],ipaddress");
            // An octet box that is empty or not numeric leaves its field at zero.
            UInt32.TryParse(ipA.Text, out OldipAddress0);
            UInt32.TryParse(ipB.Text, out OldipAddress1);
            UInt32.TryParse(ipC.Text, out OldipAddress2);
            UInt32.TryParse(ipD.Text, out OldipAddress3);
        }

        private void SetDestPortNo(bool bSave) {
            // For example, "70000" has five characters and parses to 70000, which is above 65535,
            // so on save the box reverts to the kept value. Text that does not parse leaves tmp at
            // 0, which is below 1024 and also reverts on save. Entries longer than five characters
            // revert in either direction.
            if (udDestPortNo.Text.Length <= 5) {
                ulong tmp;
                System.UInt64.TryParse(udDestPortNo.Text, out tmp);
                if ((bSave == true) && ((tmp < 1024) || (65535 < tmp))) {
                    udDestPortNo.Text = decDestPortNoOldVal.ToString();
                    udDestPortNo.Value = decDestPortNoOldVal;
                }
            } else {
                udDestPortNo.Text = decDestPortNoOldVal.ToString();
                udDestPortNo.Value = decDestPortNoOldVal;
            }
            DDX_Text(bSave, udDestPortNo, "[node],portno");
            // Keep the value after the exchange so that the next bad entry reverts to it.
            decDestPortNoOldVal = udDestPortNo.Value;
        }
        #endregion

        #region Event handler
        // <summary>
        // default buttom event handler
        // </summary>
        private void bnDefault_Click(System.Object sender,
                                       System.EventArgs e) {
            // Resets the page through the inherited SetDefaultValue.
            SetDefaultValue(true);
        }

        // <summary>
        // Destination IP address input
        // </summary>
        private void txDestIpAddress_KeyPress(object sender,
                                             System.Windows.Forms.KeyPressEventArgs e) {
            // Only digits, '.' and backspace (character 8) get through; any other key is marked
            // handled, so the box drops it.
            if (e.KeyChar < '0' || '9' < e.KeyChar) {
                if ((e.KeyChar != '.') && (e.KeyChar != 8)) {
                    e.Handled = true;
                }
            }
        }
        #endregion
    }
}
