/*
 * These tests use the main window's resident commands: Open, Add Resident, Edit Resident and
 * Export To Excel. They check the resident count in the status bar and the lines on page 2, where
 * phone numbers are shown formatted by their number of digits. Bad input to Add must raise a
 * message and add nothing. An export followed by an import into a new file must give back the same
 * page.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Obvabex.Main;
using Xunit;
using static Obvabex.Tests.Building;

namespace Obvabex.Tests
{
    /// <summary>The resident list from the main window: Open, Add Resident, Edit Resident, Export To Excel.</summary>
    public class ResidentsTests
    {
        [Fact]
        public void OpenV3FileShowsResidentsWithFormattedPhonesOnPage2()
        {
            string strFile = WriteV3(Path.Combine(Door.Dir(), "Tower.dat"), "SMITH|10|5551234", "JONES ANN|9|0123456789", "LEE|1234|");
            using (frmMain main = new frmMain())
            {
                main.Show();
                Door.Open(main, strFile);

                Assert.Equal("3 Residents", Status(main));
                // Seven digits show as "555-1234". Ten digits show as "012-345-6789", keeping the
                // leading zero. An empty phone stays empty.
                Assert.Equal(new[] { Line("SMITH", "10", "555-1234"), Line("JONES ANN", "9", "012-345-6789"), Line("LEE", "1234", "") }, Page2(main));
            }
        }

        [Fact]
        public void AddTwoResidentsCountsThemAndShowsThemOnPage2()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemNewFile"));
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemEditAddResident"), Later(form =>
                {
                    // Dashes and dots in the typed phone are dropped, and the digits are shown
                    // again in the standard format.
                    Add(form, "SMITH", 12, "555-123-4567");
                    Add(form, "JONES", 3, "555.1234");
                    Press(form, "btnClose");
                }));

                Assert.Equal("2 Residents", Status(main));
                Assert.Equal(new[] { Line("SMITH", "12", "555-123-4567"), Line("JONES", "3", "555-1234") }, Page2(main));
            }
        }

        [Theory]
        [InlineData("  ", "5551234", "name")]
        [InlineData("BAKER", "1 (613) 555-1234 56", "12 digits")]
        public void AddWithEmptyNameOrLongPhoneShowsMessageAndAddsNothing(string strName, string strPhone, string strMessage)
        {
            List<string> texts = new List<string>();
            using (frmMain main = new frmMain())
            {
                main.Show();
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemNewFile"));
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemEditAddResident"),
                    Later(form => { Add(form, strName, 5, strPhone); Press(form, "btnClose"); }),
                    Ui.Answer(DialogResult.OK, texts));

                Assert.Contains(strMessage, texts.Single());
                // The rejected resident is not added, and the file stays unmodified.
                Assert.Equal(0, ((frmBuildingFile)main.ActiveMdiChild).ResidentCount);
                Assert.False(Ui.Field<BarItem>(main, "barButtonItemSaveFile").Enabled);
            }
        }

        /// <summary>With Sort By Code on, the edited code and phone must reach the sort value and the shown phone.</summary>
        [Fact]
        public void EditResidentChangesCodeAndPhoneShownOnPage2()
        {
            string strFile = WriteV3(Path.Combine(Door.Dir(), "Tower.dat"), "SMITH|10|5551234", "JONES|9|0123456789");
            using (frmMain main = new frmMain())
            {
                main.Show();
                Door.Open(main, strFile);
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemSortByNumber"));
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemEditResident"), Later(form =>
                {
                    // Row 0 is SMITH, the table's first row.
                    DataGridView grid = Ui.Find<DevExpress.XtraGrid.GridControl>(form, "grdResidents").Controls.OfType<DataGridView>().Single();
                    // Column 1 takes the code and column 2 the phone, as the expected page lines
                    // show.
                    Type(grid, 0, 1, "5");
                    Type(grid, 0, 2, "5559876543");
                    Press(form, "btnFinished");
                }));

                Assert.True(Ui.Field<BarItem>(main, "barButtonItemSaveFile").Enabled);
                // Before the edit, number order put JONES (9) ahead of SMITH (10). Code 5 now puts
                // SMITH first, which proves the sort value was updated.
                Assert.Equal(new[] { Line("SMITH", "5", "555-987-6543"), Line("JONES", "9", "012-345-6789") }, Page2(main));
            }
        }

        [Fact]
        public void ExportWritesTheResidentsWhichImportReadsBack()
        {
            string strDir = Door.Dir();
            string strXls = Path.Combine(strDir, "export.xls");
            string strFile = WriteV3(Path.Combine(strDir, "Tower.dat"), "SMITH|10|5551234", "JONES|9|0123456789");
            List<string> counts = new List<string>();
            using (frmMain main = new frmMain())
            {
                main.Show();
                Door.Open(main, strFile);
                // Page 2 is captured before the export, so it can be compared after the round
                // trip.
                string[] page = Page2(main);
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemExportToExcel"), Ui.ChooseFile(strXls));

                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemNewFile"));
                // The import reads the exported sheet, "Sheet1".
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemImportFromExcel"), ImportDialog(strXls, "Sheet1", counts));

                Assert.Equal("(2 rows to import)", counts.Single());
                Assert.Equal("2 Residents", Status(main));
                // Names, codes and formatted phones all come back unchanged.
                Assert.Equal(page, Page2(main));
            }
        }

        /// <summary>
        /// The form stays open after btnAdd, so several residents can be added before Close.
        /// </summary>
        static void Add(Form form, string strName, int intCode, string strPhone)
        {
            Ui.Find<TextBox>(form, "txtResidentName").Text = strName;
            Ui.Find<NumericUpDown>(form, "txtDialCode").Value = intCode;
            Ui.Find<TextBox>(form, "txtPhoneNumber").Text = strPhone;
            Press(form, "btnAdd");
        }

        /// <summary>Types into a cell as a user does: edit, new text, commit.</summary>
        static void Type(DataGridView grid, int intRow, int intColumn, string strText)
        {
            // BeginEdit(true) selects the cell's text, the editing control gets the new text, and
            // EndEdit commits it to the bound row.
            grid.CurrentCell = grid[intColumn, intRow];
            grid.BeginEdit(true);
            grid.EditingControl.Text = strText;
            grid.EndEdit();
        }
    }
}
