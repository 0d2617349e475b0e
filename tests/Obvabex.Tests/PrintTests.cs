/*
 * Checks the Print Preview of an open file sorted by dial code. It compares the title and each
 * line of residents, with the runs of spaces between columns squeezed to one.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Obvabex.Main;
using Xunit;
using static Obvabex.Tests.Building;

namespace Obvabex.Tests
{
    /// <summary>Print: the report preview of the open file, in the sorted order.</summary>
    public class PrintTests
    {
        [Fact]
        public void PrintPreviewShowsTitleAndResidentsInCodeOrder()
        {
            string strFile = WriteV3(Path.Combine(Door.Dir(), "Lobby.dat"), "WEST|10|5551234", "EAST|9|0123456789", "NORTH|100|15551234567");
            using (frmMain main = new frmMain())
            {
                main.Show();
                Door.Open(main, strFile);
                Ui.WithDialogs(() =>
                {
                    Ui.Click(main, "barButtonItemSortByNumber");
                    Ui.Click(main, "barButtonItemFilePrint");
                });

                // Single requires exactly one open form titled "Print Preview".
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Print Preview");
                try
                {
                    // Columns are spaced by the labels' positions; only their order matters here.
                    Assert.Equal(new[] { "Dial Codes for Lobby", "Resident Dial Code Phone", "EAST 9 012-345-6789", "WEST 10 555-1234", "NORTH 100 1 555-123-4567" },
                        Lines(preview.Controls.OfType<TextBox>().Single().Text).Select(l => Regex.Replace(l.Trim(), " +", " ")));
                }
                finally
                {
                    // The preview is closed even when the assertion fails, so it does not stay
                    // open after the test.
                    preview.Close();
                }
            }
        }
    }
}
