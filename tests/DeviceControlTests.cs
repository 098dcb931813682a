/*
 * Tests for the device pad, run through Host. Each case opens a pad with a group, a model and a
 * stored address. It then presses buttons or sets boxes by control name, and reads back the type
 * list, the address box and the api's dev,address. Enter is the only step that stores a value and
 * raises Closed. A refused entry leaves both the stored address and ClosedCount unchanged. Every
 * case uses a fresh Host, so no state carries over between pads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BradeVel.Drivers.TALSARIX_HETH;
using Xunit;

namespace TALSARIX_HETH.Tests
{
    public class DeviceControlTests
    {
        [Fact]
        public void SetUpFillsTheTypesOfTheGroupAndModel()
        {
            using (Host host = new Host())
            {
                DeviceControl pad = host.OpenPad("guiworddevice", "1", null);
                // Model 1 in the word group lists nine word types, hides the dot key and disables
                // the CPU link.
                Assert.Equal(new[] { "WX", "WY", "WM", "WR", "TC", "DX", "DY", "DM", "DR" }, Types(pad));
                Assert.False(Host.Get<Button>(pad, "BtnDot").Visible);
                Assert.False(Host.Get<CheckBox>(pad, "ckUsingCPULink").Enabled);
            }
            using (Host host = new Host())
            {
                DeviceControl pad = host.OpenPad("guibitdevice", "2", null);
                // Model 2 in the bit group lists 18 types including TDN, and it shows the dot key
                // and enables the CPU link.
                Assert.Equal(18, Types(pad).Length);
                Assert.Contains("TDN", Types(pad));
                Assert.True(Host.Get<Button>(pad, "BtnDot").Visible);
                Assert.True(Host.Get<CheckBox>(pad, "ckUsingCPULink").Enabled);
            }
            using (Host host = new Host())
                Assert.Equal(new[] { "WR" }, Types(host.OpenPad("guidsystemdevice", "0", null)));
        }

        [Fact]
        public void LoadShowsTheStoredAddress()
        {
            using (Host host = new Host())
            {
                // "WR0012" loads as type WR with the address shown as "12", so its leading zeros
                // are dropped.
                DeviceControl pad = host.OpenPad("guiworddevice", "0", "WR0012");
                Assert.Equal("WR", Host.Get<ComboBox>(pad, "ComboDeviceType").Text);
                Assert.Equal("12", Address(pad));
                Assert.False(Host.Get<CheckBox>(pad, "ckUsingCPULink").Checked);
            }
            using (Host host = new Host())
            {
                // The loop/unit/address form checks CPU link and fills the loop (1), the unit (5),
                // the type (DM) and the address (1F).
                DeviceControl pad = host.OpenPad("guiworddevice", "0", "1/5/DM1F");
                Assert.True(Host.Get<CheckBox>(pad, "ckUsingCPULink").Checked);
                Assert.Equal(1m, Host.Get<NumericUpDown>(pad, "udLoopNo").Value);
                Assert.Equal(5m, Host.Get<NumericUpDown>(pad, "udUnitNo").Value);
                Assert.Equal("DM", Host.Get<ComboBox>(pad, "ComboDeviceType").Text);
                Assert.Equal("1F", Address(pad));
            }
        }

        [Fact]
        public void LoadStoresTheGroupDefaultForAMissingOrForeignAddress()
        {
            // Each row holds a group, a stored address and the default that should replace it: a
            // null address, a DM address in the bit group, or a CPU link address in the system
            // group. In every case the group's first type with address 0 is stored and shown.
            string[,] cases =
            {
                { "guiworddevice", null, "WX0" },
                { "guibitdevice", "DM1F", "X0" },
                { "guidsystemdevice", "1/5/WR3", "WR0" },
            };
            for (int i = 0; i < cases.GetLength(0); i++)
                using (Host host = new Host())
                {
                    DeviceControl pad = host.OpenPad(cases[i, 0], "0", cases[i, 1]);
                    Assert.Equal(cases[i, 2], host.Api["dev,address"]);
                    Assert.Equal(cases[i, 2], Host.Get<ComboBox>(pad, "ComboDeviceType").Text + Address(pad));
                }
        }

        [Fact]
        public void KeypadEditsTheAddressAtTheCaret()
        {
            using (Host host = new Host())
            {
                DeviceControl pad = host.OpenPad("guibitdevice", "0", "X12");
                TextBox address = Host.Get<TextBox>(pad, "EditAddress");

                // The first key replaces the loaded "12", so the loaded text starts out selected;
                // after that, keys insert at the caret.
                Host.Press(pad, "Btn1", "BtnDot", "BtnF");
                Assert.Equal("1.F", address.Text);

                // Selecting the dot and pressing 0 replaces the selection, turning "1.F" into
                // "10F".
                address.Select(1, 1);
                Host.Press(pad, "Btn0");
                Assert.Equal("10F", address.Text);

                // With no selection, Back deletes the character before the caret, which sits after
                // the typed 0: "10F" becomes "1F".
                Host.Press(pad, "BtnBack");
                Assert.Equal("1F", address.Text);

                // Back at caret 0 has nothing before it and changes nothing.
                address.Select(0, 0);
                Host.Press(pad, "BtnBack");
                Assert.Equal("1F", address.Text);

                // With text selected, Back deletes just the selection.
                address.Select(0, 2);
                Host.Press(pad, "BtnBack");
                Assert.Equal("", address.Text);

                // Clr empties the whole box, including a key typed just before it.
                Host.Press(pad, "BtnA", "BtnClr");
                Assert.Equal("", address.Text);
            }
        }

        [Fact]
        public void EnterStoresTheCanonicalAddressAndCloses()
        {
            using (Host host = new Host())
            {
                DeviceControl pad = host.OpenPad("guiworddevice", "0", "WR12");
                // "WR12" is loaded and the keys produce "001F"; Enter stores it as "WR1F" with the
                // leading zeros removed.
                Host.Press(pad, "Btn0", "Btn0", "Btn1", "BtnF", "BtnEnt");

                Assert.Equal("WR1F", host.Api["dev,address"]);
                Assert.Equal(1, host.ClosedCount);
            }
        }

        [Fact]
        public void CpuLinkTakesLoopAndUnit()
        {
            using (Host host = new Host())
            {
                DeviceControl pad = host.OpenPad("guiworddevice", "0", "DM1F");
                // For model 0, checking CPU link enables the loop and unit entry.
                CheckCpuLink(pad);
                Assert.True(Host.Get<NumericUpDown>(pad, "udLoopNo").Enabled);
                Assert.True(Host.Get<TextBox>(pad, "textBox2").Enabled);

                // The text boxes feed the up-downs, as the values 2 and 63 show.
                Host.Get<TextBox>(pad, "textBox1").Text = "2";
                Host.Get<TextBox>(pad, "textBox2").Text = "63";
                Assert.Equal(2m, Host.Get<NumericUpDown>(pad, "udLoopNo").Value);
                Assert.Equal(63m, Host.Get<NumericUpDown>(pad, "udUnitNo").Value);

                // Pasted text that is no number is put back to the last number.
                Host.Get<TextBox>(pad, "textBox1").Text = "x";
                Host.Get<TextBox>(pad, "textBox2").Text = "x";
                Assert.Equal("2", Host.Get<TextBox>(pad, "textBox1").Text);
                Assert.Equal("63", Host.Get<TextBox>(pad, "textBox2").Text);

                Host.Press(pad, "BtnEnt");
                Assert.Equal("2/63/DM1F", host.Api["dev,address"]);
                Assert.Equal(1, host.ClosedCount);
            }
            using (Host host = new Host())
            {
                // For model 1, the same check leaves the loop entry disabled.
                DeviceControl pad = host.OpenPad("guiworddevice", "1", "DM1F");
                CheckCpuLink(pad);
                Assert.False(Host.Get<NumericUpDown>(pad, "udLoopNo").Enabled);
                Assert.False(Host.Get<TextBox>(pad, "textBox1").Enabled);
            }
        }

        [Fact]
        public void EnterRefusesAndStoresNothing()
        {
            // Refused cases are an empty address, no type selected, a five-digit address, CPU link
            // in the system group, and an empty or bad loop or unit (loop 3, unit 64).
            AssertRefused("guiworddevice", pad => Host.Press(pad, "BtnClr"));
            AssertRefused("guiworddevice", pad => Host.Get<ComboBox>(pad, "ComboDeviceType").SelectedIndex = -1);
            AssertRefused("guiworddevice", pad => Host.Press(pad, "Btn1", "Btn2", "Btn3", "Btn4", "Btn5"));
            AssertRefused("guidsystemdevice", pad => CheckCpuLink(pad));
            foreach (string[] loopAndUnit in new[] { new[] { "", "0" }, new[] { "3", "0" }, new[] { "1", "" }, new[] { "1", "64" } })
                AssertRefused("guiworddevice", pad =>
                {
                    CheckCpuLink(pad);
                    Host.Get<TextBox>(pad, "textBox1").Text = loopAndUnit[0];
                    Host.Get<TextBox>(pad, "textBox2").Text = loopAndUnit[1];
                });
        }

        /// <summary>
        /// Opens a model-0 pad at WR12, applies the entry and presses Enter, then expects WR12 to
        /// remain and Closed never to be raised.
        /// </summary>
        private static void AssertRefused(string group, Action<DeviceControl> entry)
        {
            using (Host host = new Host())
            {
                DeviceControl pad = host.OpenPad(group, "0", "WR12");
                entry(pad);
                Host.Press(pad, "BtnEnt");

                Assert.Equal("WR12", host.Api["dev,address"]);
                Assert.Equal(0, host.ClosedCount);
            }
        }

        // As a click does: under Mono, setting Checked raises no CheckStateChanged.
        private static void CheckCpuLink(DeviceControl pad)
        {
            Host.Get<CheckBox>(pad, "ckUsingCPULink").CheckState = CheckState.Checked;
        }

        private static string[] Types(DeviceControl pad)
        {
            // The type list is read from the combo's items, in order.
            return Host.Get<ComboBox>(pad, "ComboDeviceType").Items.Cast<string>().ToArray();
        }

        private static string Address(DeviceControl pad)
        {
            return Host.Get<TextBox>(pad, "EditAddress").Text;
        }
    }
}
