/*
 * Creates the real main window, shows it, and reads its status label and language menu by name
 * through Lang.FindControl and ToolStrip.Items.Find. The tests depend on a Languages folder next
 * to the test output that holds exactly one translation, named English. Test parallelization is
 * switched off for the whole assembly, so these Windows Forms tests run one at a time.
 */
using System.Linq;
using System.Windows.Forms;
using GarminTXTextractor;
using Translator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarminTXTextractor.Tests
{
    public class GartranTests
    {
        private static ToolStripItem FindItem(Form form, string stripName, string itemName)
        {
            // Find searches nested drop-down items too; indexing [0] throws when nothing matches,
            // which fails the test.
            return ((ToolStrip)Lang.FindControl(form, stripName)).Items.Find(itemName, true)[0];
        }

        [Fact]
        public void MainWindowShowsBasicHelpInStatusBar()
        {
            using (Gartran form = new Gartran())
            {
                form.Show();
                // Processes pending window messages after Show, so the text is read once the
                // window has been shown.
                Application.DoEvents();
                Assert.Equal(new Strings().str_BasicHelpText, FindItem(form, "sts_Status", "tsl_Status").Text);
            }
        }

        [Fact]
        public void ChoosingEnglishTranslatesStatusBar()
        {
            using (Gartran form = new Gartran())
            {
                form.Show();
                ToolStripMenuItem tsm_Language = (ToolStripMenuItem)FindItem(form, "mns_Menu", "tsm_Language");
                // Assert.Single fails if the Languages folder yields more or fewer than one
                // translation.
                Assert.Equal("English", Assert.Single(tsm_Language.DropDownItems.Cast<ToolStripItem>()).Text);
                tsm_Language.DropDownItems[0].PerformClick();
                // Only the start of the English help text is checked, so the rest of it can
                // change.
                Assert.StartsWith("To show help, hold the cursor", FindItem(form, "sts_Status", "tsl_Status").Text);
            }
        }
    }
}
