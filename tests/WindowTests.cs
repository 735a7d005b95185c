/*
 * Checks the main window's layout and captions: the order of the control panel tabs and the panels
 * they hold, the three system tabs, the state of the buttons before going on line, and that
 * captions and messages come from the English entries of the language file.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using Xunit;

namespace PV3100.Tests
{
    public class WindowTests
    {
        [Fact]
        public void TheWindowShowsTheControlPanelTabsInOrderAndTheThreeSystemPanels()
        {
            using (TestForm t = new TestForm())
            {
                SuperTabControl panControlPanel = t.Get<SuperTabControl>("panControlPanel");
                // Tab order matters because the form selects tabs by index.
                Assert.Equal(new[] { "FastSet", "Program", "GONG", "Battery", "List", "SystemSet" },
                    panControlPanel.Tabs.Cast<SuperTabItem>().Select(tab => tab.Text));
                Assert.Equal(0, panControlPanel.SelectedTabIndex);
                // The code selects tab 3 for a running charge and tab 4 for a running list.
                Assert.Same(t.Get<Control>("superTabControlPanel3"), ((SuperTabItem)panControlPanel.Tabs[3]).AttachedControl);
                Assert.Same(t.Get<Control>("superTabControlPanel5"), ((SuperTabItem)panControlPanel.Tabs[4]).AttachedControl);

                SuperTabControl panSystemSet = t.Get<SuperTabControl>("panSystemSet");
                Assert.Equal(new[] { "Config", "System", "Protect" }, panSystemSet.Tabs.Cast<SuperTabItem>().Select(tab => tab.Text));
                // All three system panels must sit inside panSystemSet.
                foreach (string sPanel in new[] { "superTabControlPanel31", "superTabControlPanel32", "superTabControlPanel30" })
                    Assert.Same(panSystemSet, t.Get<Control>(sPanel).Parent);
                // Before going on line only the On-line button is usable; the fast-set panel stays
                // disabled.
                Assert.True(t.Get<ButtonItem>("btnOnLine").Enabled);
                Assert.False(t.Get<Panel>("panelFastSet").Enabled);
            }
        }

        [Fact]
        public void TheCaptionsFollowTheLanguageFile()
        {
            XmlDocument language = new XmlDocument();
            language.Load(Application.StartupPath + "/Config/Language.xml");
            XmlNode english = language.SelectSingleNode("Languages/Language[@Name='English']");
            // Looks up an English text by its Key attribute in the same file the form reads.
            string Text(string sKey) => english.SelectSingleNode("Text[@Key='" + sKey + "']").InnerText;

            using (TestForm t = new TestForm())
            {
                Assert.Equal(Text("DataQuery"), t.Get<ButtonItem>("btnQueryData").Text);
                // The grid's Start header is the language text followed by "(V/A)".
                Assert.Equal(Text("Start") + "(V/A)", t.Get<DataGridView>("grdScan").Columns[1].HeaderText);
                Assert.Equal(Text("CommunicationError"), t.Form.FlanguageList["CommunicationError"]);
                // An unknown language name makes ReadUILanguage return null.
                Assert.Null(t.Call("ReadUILanguage", Application.StartupPath + "/Config/Language.xml", "NoSuchLanguage"));
            }
        }
    }
}
