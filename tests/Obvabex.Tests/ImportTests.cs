/*
 * These tests drive the Import From Excel dialog from the main window. They check its preview: the
 * rows-to-import label, the state of the Import button, and the sample grid's columns and first
 * cell. After an import they check the resident count in the status bar and page 2. The Building
 * helpers write the workbook and the V3 files and answer the dialogs. When residents already
 * exist, the Yes or No answer to the import prompt decides between replacing the list and
 * appending to it.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obvabex.Main;
using Xunit;
using static Obvabex.Tests.Building;

namespace Obvabex.Tests
{
    /// <summary>Import From Excel from the main window, through the Jet provider's stand-in.</summary>
    public class ImportTests
    {
        /// <summary>Also: a dial code above 9999 is stored as 9999 and phones show formatted.</summary>
        [Fact]
        public void ImportPickedFileListsItsResidents()
        {
            // The 12345 passed here is above the 9999 limit on dial codes, so the import has to
            // clamp it.
            string strXls = ThreeResidentsXls(Door.Dir(), 12345);
            List<string> counts = new List<string>(), texts = new List<string>();
            using (frmMain main = new frmMain())
            {
                main.Show();
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemNewFile"));
                // The handlers follow the dialogs in order: the import form; the file dialog that
                // btnSelectExcelFile opens; and the OK for the message about the clamped code.
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemImportFromExcel"),
                    Later(form =>
                    {
                        Press(form, "btnSelectExcelFile");
                        Ui.Find<CheckBox>(form, "chkHeaderRow").Checked = true;
                        counts.Add(Ui.Find<Label>(form, "lblRowsToImport").Text);
                        Press(form, "btnImport");
                        form.Close();
                    }),
                    Ui.ChooseFile(strXls),
                    Ui.Answer(DialogResult.OK, texts));

                // With the header box checked, the header row is not counted, leaving 3 of the
                // sheet's 4 rows.
                Assert.Equal("(3 rows to import)", counts.Single());
                Assert.Contains("'9999'", texts.Single());
                Assert.Equal("3 Residents", Status(main));
                Assert.Equal(ThreeResidentsPage("9999"), Page2(main));
            }
        }

        /// <summary>The preview: header row as data or as column names; a missing sheet or a file that is not a workbook gives nothing to import.</summary>
        [Fact]
        public void PreviewFollowsHeaderBoxSheetAndFile()
        {
            string strDir = Door.Dir();
            string strXls = ThreeResidentsXls(strDir);
            string strText = WriteV3(Path.Combine(strDir, "Tower.dat"), "SMITH|10|5551234");
            List<string> states = new List<string>();
            using (frmMain main = new frmMain())
            {
                main.Show();
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemNewFile"));
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemImportFromExcel"), Later(form =>
                {
                    Ui.Find<TextBox>(form, "txtExcelFile").Text = strXls;
                    states.Add(State(form));
                    Ui.Find<CheckBox>(form, "chkHeaderRow").Checked = true;
                    states.Add(State(form));
                    // The sheet "Nope" is not in the workbook. Setting the sheet back to "Test"
                    // means only the text file causes the last empty state.
                    Ui.Find<TextBox>(form, "txtExcelSheet").Text = "Nope";
                    states.Add(State(form));
                    Ui.Find<TextBox>(form, "txtExcelSheet").Text = "Test";
                    Ui.Find<TextBox>(form, "txtExcelFile").Text = strText;
                    states.Add(State(form));
                    Press(form, "btnClose");
                }));

                // Without a header, the columns are named F1 to F3 and "Name" is data; with a
                // header, the first cell is BROWN. Both bad cases disable Import and bind no
                // table.
                Assert.Equal(new[] { "(4 rows to import) True F1,F2,F3 Name", "(3 rows to import) True Name,Code,Phone BROWN",
                    "(0 rows to import) False", "(0 rows to import) False" }, states);
                // Closing without importing leaves the new file with no residents.
                Assert.Equal(0, ((frmBuildingFile)main.ActiveMdiChild).ResidentCount);
            }
        }

        [Fact]
        public void WithResidentsThereYesReplacesAndNoAppends()
        {
            string strDir = Door.Dir();
            string strXls = ThreeResidentsXls(strDir);
            string strFile = WriteV3(Path.Combine(strDir, "Tower.dat"), "SMITH|10|5551234", "JONES|9|0123456789");
            List<string> texts = new List<string>();
            using (frmMain main = new frmMain())
            {
                main.Show();
                Door.Open(main, strFile);
                // Yes answers the replace prompt, so the two residents in the file give way to the
                // three imported ones.
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemImportFromExcel"), Ui.Answer(DialogResult.Yes, texts), ImportDialog(strXls));
                Assert.Equal("3 Residents", Status(main));
                Assert.Equal(ThreeResidentsPage(), Page2(main));

                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemImportFromExcel"), Ui.Answer(DialogResult.No, texts), ImportDialog(strXls));
                // No appends the imported residents: 3 + 3 = 6, shown as two copies of the page.
                Assert.Equal("6 Residents", Status(main));
                Assert.Equal(ThreeResidentsPage().Concat(ThreeResidentsPage()), Page2(main));
                // The prompt states the count that was there before the first import: 2.
                Assert.Contains("There are 2 residents", texts[0]);
            }
        }

        /// <summary>Rows-to-import text, Import's state, the preview's columns and first cell.</summary>
        static string State(Form form)
        {
            // When the grid holds no DataTable, only the label and the button state are returned;
            // a bound table must have at least one row.
            DataTable table = Ui.Find<DataGridView>(form, "grdSample").DataSource as DataTable;
            string strTable = table == null ? "" : " " + string.Join(",", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + " " + table.Rows[0][0];
            return Ui.Find<Label>(form, "lblRowsToImport").Text + " " + Ui.Find<Button>(form, "btnImport").Enabled + strTable;
        }
    }
}
