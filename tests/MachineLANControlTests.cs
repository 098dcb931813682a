using System.Resources;
using System.Windows.Forms;
using BradeVel.Drivers.TALSARIX_HETH;
using Xunit;

namespace TALSARIX_HETH.Tests
{
    public class MachineLANControlTests
    {
        [Fact]
        public void OpenListsTheSeriesHintAndColumnTitles()
        {
            using (Host host = new Host())
            {
                MachineLANControl page = host.OpenLan();
                // Expected texts are read from the driver assembly's String resources instead of
                // literals, so they match whatever strings the build contains.
                ResourceManager strings = new ResourceManager("BradeVel.Drivers.TALSARIX_HETH.String", typeof(MachineLANControl).Assembly);

                ComboBox series = Host.Get<ComboBox>(page, "cbSeries");
                Assert.Equal(new[] { strings.GetString("Series0"), strings.GetString("Series1"), strings.GetString("Series2") },
                             new[] { series.Items[0], series.Items[1], series.Items[2] });
                Assert.Equal(3, series.Items.Count);
                Assert.Equal(strings.GetString("ModelMsg"), Host.Get<Label>(page, "ModelMsg").Text);
                // m_TitleTbl maps each [node] key to the text of its label, and these are the only
                // three keys.
                Assert.Equal(Host.Get<Label>(page, "lbDestIpAddress").Text, page.m_TitleTbl["[node],ipaddress"]);
                Assert.Equal(Host.Get<Label>(page, "lbDestPortNo").Text, page.m_TitleTbl["[node],portno"]);
                Assert.Equal(Host.Get<Label>(page, "lbSeries").Text, page.m_TitleTbl["[node],model"]);
                Assert.Equal(3, page.m_TitleTbl.Count);
            }
        }

        [Fact]
        public void LoadShowsTheStoredSettings()
        {
            using (Host host = new Host())
            {
                MachineLANControl page = OpenWithStoredSettings(host);

                // Model "2" selects the third series, the address is split across four boxes, and
                // the port is shown as text.
                Assert.Equal(2, Host.Get<ComboBox>(page, "cbSeries").SelectedIndex);
                Assert.Equal(new[] { "127", "0", "0", "5" }, new[] { IpBox(page, "A"), IpBox(page, "B"), IpBox(page, "C"), IpBox(page, "D") });
                Assert.Equal("5000", Host.Get<NumericUpDown>(page, "udDestPortNo").Text);
            }
        }

        [Fact]
        public void SaveStoresSeriesAddressAndPort()
        {
            using (Host host = new Host())
            {
                MachineLANControl page = host.OpenLan();
                Host.Get<ComboBox>(page, "cbSeries").SelectedIndex = 1;
                Host.Get<TextBox>(page, "textIpA").Text = "127";
                Host.Get<TextBox>(page, "textIpD").Text = "9";
                TypePort(page, "2000");

                // A successful save returns 0, and the series index is stored as a string.
                Assert.Equal(0u, page.UpdateData(true));
                Assert.Equal("1", host.Api["[node],model"]);
                Assert.Equal("127.168.0.9", host.Api["[node],ipaddress"]);
                Assert.Equal("2000", host.Api["[node],portno"]);

                // An emptied address box still lets the port be stored.
                Host.Get<TextBox>(page, "textIpC").Text = "";
                TypePort(page, "3000");
                Assert.Equal(0u, page.UpdateData(true));
                Assert.Equal("3000", host.Api["[node],portno"]);
            }
        }

        [Fact]
        public void DefaultButtonPutsTheDriverDefaultsBack()
        {
            using (Host host = new Host())
            {
                MachineLANControl page = OpenWithStoredSettings(host);

                // Default writes both the api and the controls straight away, with no
                // UpdateData(true).
                Host.Press(page, "bnDefault");

                Assert.Equal("0", host.Api["[node],model"]);
                Assert.Equal("192.168.0.1", host.Api["[node],ipaddress"]);
                Assert.Equal("1024", host.Api["[node],portno"]);
                Assert.Equal(0, Host.Get<ComboBox>(page, "cbSeries").SelectedIndex);
                Assert.Equal("192", IpBox(page, "A"));
                Assert.Equal("1024", Host.Get<NumericUpDown>(page, "udDestPortNo").Text);
            }
        }

        [Fact]
        public void SaveTakesTheLastGoodPortForABadOne()
        {
            using (Host host = new Host())
            {
                MachineLANControl page = host.OpenLan();

                // A valid port is saved first so that 3000 becomes the last good value.
                TypePort(page, "3000");
                page.UpdateData(true);
                Assert.Equal("3000", host.Api["[node],portno"]);

                // Too low, too high, too long, not a number.
                foreach (string bad in new[] { "1023", "65536", "123456", "abc" })
                {
                    TypePort(page, bad);
                    page.UpdateData(true);
                    Assert.Equal("3000", host.Api["[node],portno"]);
                    Assert.Equal("3000", Host.Get<NumericUpDown>(page, "udDestPortNo").Text);
                }
            }
        }

        private static MachineLANControl OpenWithStoredSettings(Host host)
        {
            // These values are stored before OpenLan, so UpdateData(false) loads them.
            host.Api["[node],model"] = "2";
            host.Api["[node],ipaddress"] = "127.0.0.5";
            host.Api["[node],portno"] = "5000";
            return host.OpenLan();
        }

        private static string IpBox(Control page, string letter)
        {
            return Host.Get<TextBox>(page, "textIp" + letter).Text;
        }

        // Types into the up-down's own edit box, as a user does.
        private static void TypePort(Control page, string text)
        {
            // Value is left unchanged; the text reaches the page only through the up-down's inner
            // edit box, which is also the path a bad entry such as "abc" takes.
            foreach (Control inner in Host.Get<NumericUpDown>(page, "udDestPortNo").Controls)
                if (inner is TextBox)
                    inner.Text = text;
        }
    }
}
