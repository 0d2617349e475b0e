/*
 * Drives the main window's Edit menu to check three edits on a building file. The first test
 * removes every resident and then undoes back to what is on disk. The second removes one resident
 * chosen in the Remove Resident dialog's grid, and the third edits the welcome screen. Each test
 * shows a frmMain and either opens a file written by Door or starts a new one. It then clicks a
 * bar item, gives the dialog lambdas and the message-box answers in the order they are needed, and
 * checks the file window's data, display and enabled bar items.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obvabex.Main;
using Xunit;

namespace Obvabex.Tests
{
    public class EditTests
    {
        /// <summary>Remove all (No keeps them, Yes empties), then Undo brings back residents and times from disk.</summary>
        [Fact]
        public void RemoveAllAndChangedTimesAreUndoneFromTheFile()
        {
            string path = Door.Write(Door.V3(12, 34, Door.Record("SMITH", "12"), Door.Record("JONES", "9")));
            using (frmMain main = new frmMain())
            {
                main.Show();
                frmBuildingFile file = Door.Open(main, path);
                // Answering No to the confirmation leaves the two residents in place, and the Save
                // item stays disabled because nothing has been changed yet.
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemEditRemoveAllResidents"), Ui.Answer(DialogResult.No));
                Assert.Equal(2, file.ResidentCount);
                Assert.False(Door.Enabled(main, "barButtonItemSaveFile"));

                // Going to the next page first is what makes the CurrentPage check after the Yes
                // removal meaningful: emptying the file has to return the display to page 1.
                Door.Click(main, "barButtonItemPageDown");
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemEditRemoveAllResidents"), Ui.Answer(DialogResult.Yes));
                Assert.Equal(0, file.ResidentCount);
                Assert.Equal(1, file.CurrentPage);
                Assert.False(Door.Enabled(main, "barButtonItemPageDown"));
                Assert.True(Door.Enabled(main, "barButtonItemSaveFile"));

                // Door_Time is set to 99 so that Undo has a changed time to revert as well. The 12
                // expected afterwards is the first number passed to V3, so it can only have come
                // from the file on disk.
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemEditGeneralVariables"), dialog =>
                {
                    Ui.Find<NumericUpDown>(dialog, "txtDoorTime").Value = 99;
                    Ui.Find<Button>(dialog, "btnOK").PerformClick();
                });
                Door.Click(main, "barButtonItemUndoChanges");

                dsBuildingFile data = Door.Data(file);
                Assert.Equal(new[] { "SMITH", "JONES" }, Door.Residents(file).Select(r => r.Resident_Name));
                // There must be exactly one General_Variables row. Reloading from the file has to
                // replace the variables row, not add a second one.
                Assert.Equal(1, data.General_Variables.Count);
                Assert.Equal(12, data.General_Variables[0].Door_Time);
                Assert.False(Door.Enabled(main, "barButtonItemSaveFile") || Door.Enabled(main, "barButtonItemUndoChanges"));
            }
        }

        /// <summary>The row chosen in the (name-sorted) grid is removed once confirmed, not before.</summary>
        [Fact]
        public void RemoveResidentRemovesTheChosenRowAfterYes()
        {
            // The residents are written unsorted. After Sort By Name the grid shows ADAMS, JONES,
            // SMITH, so row 1 chosen below is JONES, the one that should go.
            string path = Door.Write(Door.V3(5, 60, Door.Record("SMITH", "12"), Door.Record("ADAMS", "100"), Door.Record("JONES", "9")));
            // Starts at -1 so that if the lambda never reaches its count, the assertion fails
            // instead of passing by chance.
            int countAfterNo = -1;
            // Any exception thrown inside the BeginInvoke callback is stored here and checked by
            // Assert.Null. Thrown from the dialog's own loop, it would not reach the test
            // otherwise.
            Exception failure = null;
            using (frmMain main = new frmMain())
            {
                main.Show();
                frmBuildingFile file = Door.Open(main, path);
                Door.Click(main, "barButtonItemSortByName");
                // The clicks run from the dialog's own loop: its message boxes then reach the next handlers.
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemEditRemoveResident"), dialog => dialog.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        DataGridView grid = Ui.Find<Control>(dialog, "grdResidents").Controls.OfType<DataGridView>().Single();
                        grid.CurrentCell = grid.Rows[1].Cells[0];
                        // The first Remove's confirmation gets the No answer, so the count read
                        // next is still 3. The second Remove gets Yes.
                        Ui.Find<Button>(dialog, "Remove").PerformClick();
                        countAfterNo = file.ResidentCount;
                        Ui.Find<Button>(dialog, "Remove").PerformClick();
                        Ui.Find<Button>(dialog, "btnFinished").PerformClick();
                    }
                    catch (Exception exc)
                    {
                        failure = exc;
                        // Closing the dialog after a failure lets control return to the test so
                        // the stored exception can be asserted.
                        dialog.Close();
                    }
                })), Ui.Answer(DialogResult.No), Ui.Answer(DialogResult.Yes));

                Assert.Null(failure);
                Assert.Equal(3, countAfterNo);
                Assert.Equal(new[] { "SMITH", "ADAMS" }, Door.Residents(file).Select(r => r.Resident_Name));
                // The display still begins with ADAMS after the removal, so the name sort stays in
                // effect.
                Assert.StartsWith("ADAMS", Door.Display(file));
                Assert.True(file.DocumentModified);
            }
        }

        /// <summary>OK stores every line as 30 characters (longer cut), Cancel changes nothing.</summary>
        [Fact]
        public void WelcomeScreenOkStoresThirtyCharacterLinesAndCancelKeepsThem()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                Door.Click(main, "barButtonItemNewFile");
                frmBuildingFile file = (frmBuildingFile)main.ActiveMdiChild;
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemEditWelcomeScreen"), dialog =>
                {
                    Ui.Find<TextBox>(dialog, "txtLine0").Text = "HELLO";
                    // Thirty-five characters, five more than a welcome line holds, to check that
                    // OK cuts the text to 30.
                    Ui.Find<TextBox>(dialog, "txtLine17").Text = new string('X', 35);
                    Ui.Find<Button>(dialog, "btnOK").PerformClick();
                });
                string[] lines = Door.WelcomeLines(file);
                // Every stored welcome line is exactly 30 characters, including the lines the
                // dialog left blank.
                Assert.All(lines, line => Assert.Equal(30, line.Length));
                Assert.Equal("HELLO", lines[0].Trim());
                Assert.Equal(new string('X', 30), lines[17]);
                Assert.Contains("HELLO", Door.Display(file));

                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemEditWelcomeScreen"), dialog =>
                {
                    Ui.Find<TextBox>(dialog, "txtLine0").Text = "GOODBYE";
                    Ui.Find<Button>(dialog, "btnCancel").PerformClick();
                });
                // After Cancel, the stored lines are the same as the ones saved by the earlier OK.
                Assert.Equal(lines, Door.WelcomeLines(file));
                Assert.DoesNotContain("GOODBYE", Door.Display(file));
            }
        }
    }
}
