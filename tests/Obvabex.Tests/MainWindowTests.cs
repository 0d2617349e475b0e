/*
 * Checks that a new file opens on page 1, showing the welcome screen.
 */
using System.Windows.Forms;
using Obvabex.Main;
using Xunit;

namespace Obvabex.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowStartsAndNewShowsTheWelcomeScreen()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                Ui.Click(main, "barButtonItemNewFile");

                frmBuildingFile file = (frmBuildingFile)main.ActiveMdiChild;
                Assert.Equal(1, file.CurrentPage);
                Assert.Contains("W-E-L-C-O-M-E", Ui.Find<TextBox>(file, "txtDisplay").Text);
            }
        }
    }
}
