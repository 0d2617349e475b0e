/*
 * These tests check paging and sorting of an open building file. Pages are reached through ribbon
 * shortcut keys and the form's buttons. Both sorts must change the order shown on page 2 and the
 * order of the records in the saved file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obvabex.Main;
using Xunit;

namespace Obvabex.Tests
{
    public class PagingAndSortTests
    {
        /// <summary>A key pressed in the main window, which sends it to the ribbon item with that shortcut.</summary>
        static void Key(frmMain main, Keys key)
        {
            // ProcessCmdKey is protected on RibbonForm, so it is called through reflection with an
            // empty Message; GetMethod returns null if the signature does not match, and the call
            // then throws.
            Ui.WithDialogs(() => typeof(DevExpress.XtraBars.Ribbon.RibbonForm).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(main, new object[] { new Message(), key }));
        }

        /// <summary>
        /// One welcome page plus a page per 20 residents (rounded up); the PageDown/PageUp keys
        /// walk the pages and stop at both ends, the form's Up button walks back.
        /// </summary>
        [Theory]
        [InlineData(0, 1)]
        [InlineData(20, 2)]
        [InlineData(45, 4)]
        public void PagesCountTheWelcomePageAndStopAtTheEnds(int residents, int pages)
        {
            // Residents R1 to Rn get codes 1 to n and no phone.
            string path = Door.Write(Door.V3(5, 60, Enumerable.Range(1, residents).Select(i => Door.Record("R" + i, i.ToString())).ToArray()));
            using (frmMain main = new frmMain())
            {
                main.Show();
                frmBuildingFile file = Door.Open(main, path);
                // The page count is 1 + ceil(n / 20): 0 residents give 1 page, 20 give 2, and 45
                // give 4 (20 + 20 + 5).
                Assert.Equal(pages, file.TotalPages);
                Key(main, Keys.PageUp);
                Assert.Equal(1, file.CurrentPage);

                // The loop presses PageDown once more than needed, so the last press must leave
                // the page at the last one.
                for (int page = 2; page <= pages + 1; page++)
                {
                    Key(main, Keys.PageDown);
                    Assert.Equal(Math.Min(page, pages), file.CurrentPage);
                }
                Assert.False(Door.Enabled(main, "barButtonItemPageDown") || Ui.Find<Button>(file, "btnPageDown").Enabled);
                if (pages > 1)
                {
                    string[] lines = Door.Display(file).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    // The last page holds residents - (pages - 2) * 20 lines: for 45 residents
                    // that is 45 - 40 = 5, and for 20 it is 20.
                    Assert.Equal(residents - (pages - 2) * 20, lines.Length);
                    // Residents without phones show as a dotted name and a code right-aligned in 4
                    // characters.
                    Assert.Equal(("R" + residents).PadRight(26, '.') + residents.ToString().PadLeft(4), lines.Last());
                }

                for (int page = pages; page > 1; page--)
                {
                    // The Up button is clicked pages - 1 times, which brings the form back to the
                    // welcome page.
                    Ui.WithDialogs(Ui.Find<Button>(file, "btnPageUp").PerformClick);
                }
                Assert.Equal(1, file.CurrentPage);
                Assert.False(Ui.Find<Button>(file, "btnPageUp").Enabled);
                Assert.StartsWith(Door.Welcome[0], Door.Display(file));
            }
        }

        /// <summary>Both sorts reorder the pages and the saved file.</summary>
        [Theory]
        [InlineData("barButtonItemSortByName", "ADAMS,JONES,SMITH")]
        [InlineData("barButtonItemSortByNumber", "JONES,SMITH,ADAMS")]
        public void SortOrdersThePagesAndTheSavedFile(string item, string order)
        {
            // The codes 12, 100 and 9 make number order differ from both name order and text
            // order.
            string path = Door.Write(Door.V3(5, 60, Door.Record("SMITH", "12"), Door.Record("ADAMS", "100"), Door.Record("JONES", "9")));
            using (frmMain main = new frmMain())
            {
                main.Show();
                frmBuildingFile file = Door.Open(main, path);
                Door.Click(main, item);
                // Sorting moves the view to page 2, the first page of residents.
                Assert.Equal(2, file.CurrentPage);
                Assert.Equal(order, string.Join(",", Door.Display(file).Split('\n').Take(3).Select(line => line.Substring(0, 5))));
                Assert.True(Ui.Find<TextBox>(file, "txtPhoneNumbers").Visible);

                Door.Click(main, "barButtonItemSaveFile");
                string text = File.ReadAllText(path);
                // Saved records start at 12 + 42 * i, past the 12-character header, and each one
                // is 42 characters long.
                Assert.Equal(order, string.Join(",", Enumerable.Range(0, 3).Select(i => text.Substring(12 + 42 * i, 5))));
            }
        }
    }
}
