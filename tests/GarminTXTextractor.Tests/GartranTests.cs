using System.Windows.Forms;
using GarminTXTextractor;
using Translator;
using Xunit;

namespace GarminTXTextractor.Tests
{
    public class GartranTests
    {
        private static ToolStripItem FindItem(Form form, string stripName, string itemName)
        {
            return ((ToolStrip)Lang.FindControl(form, stripName)).Items.Find(itemName, true)[0];
        }

        [Fact]
        public void MainWindowShowsBasicHelpInStatusBar()
        {
            using (Gartran form = new Gartran())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(new Strings().str_BasicHelpText, FindItem(form, "sts_Status", "tsl_Status").Text);
            }
        }
    }
}
