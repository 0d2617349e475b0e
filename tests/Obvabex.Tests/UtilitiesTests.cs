/*
 * Tests three shared helpers: the options store, the phone number formatter and the error handler.
 * The options test sets each option through its property and checks the lines of the options file.
 * It then blanks the private static fields behind the properties by reflection and clears the
 * loaded flag, so the getters must read the file back. Options is static and so shared by the
 * whole test process, which is why the original values are put back in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Obvabex.Main;
using Xunit;
using O = Obvabex.Main.Utilities.Options;

namespace Obvabex.Tests
{
    public class UtilitiesTests
    {
        /// <summary>
        /// Reaches a private static field of Options by name; a misspelt name gives null here, and
        /// the SetValue or GetValue after it then throws.
        /// </summary>
        static FieldInfo Static(string name) => typeof(O).GetField(name, BindingFlags.Static | BindingFlags.NonPublic);

        /// <summary>
        /// The seven options are written one a line in their order, read back from that file
        /// (forgotten values first), and the main window starts with the stored geometry.
        /// </summary>
        [Fact]
        public void OptionsAreWrittenAndReadBackInTheirOrder()
        {
            // Captured before any change so finally can put every option back.
            object[] kept = { O.LastFileUsed, O.LastCOMPortUsed, O.LastFolderUsed, O.FormLeft, O.FormTop, O.FormHeight, O.FormWidth };
            try
            {
                O.LastFileUsed = "/tmp/a/b.dcf";
                O.LastCOMPortUsed = "COM7";
                O.LastFolderUsed = "/tmp/a";
                O.FormLeft = 11;
                O.FormTop = 22;
                O.FormWidth = 888;
                O.FormHeight = 666;
                // The file order is last file, port, folder, left, top, height, width: height
                // comes before width even though width was set first.
                string[] lines = { "/tmp/a/b.dcf", "COM7", "/tmp/a", "11", "22", "666", "888" };
                Assert.Equal(lines, File.ReadAllLines((string)Static("mstrOptionsFile").GetValue(null)));

                // Emptying the backing fields makes a stale in-memory value impossible, so a pass
                // below can only come from reading the file.
                foreach (string name in new[] { "mstrLastFileUsed", "mstrOpenDialogLastFolderUsed", "mstrLastCOMPortUsed" })
                {
                    Static(name).SetValue(null, "");
                }
                foreach (string name in new[] { "mintFormLeft", "mintFormTop", "mintFormWidth", "mintFormHeight" })
                {
                    Static(name).SetValue(null, 0);
                }
                Static("blnAreOptionsLoaded").SetValue(null, false);
                // Matching the same seven lines shows each value survived a write and a read.
                Assert.Equal(lines, new[] { O.LastFileUsed, O.LastCOMPortUsed, O.LastFolderUsed, O.FormLeft.ToString(),
                    O.FormTop.ToString(), O.FormHeight.ToString(), O.FormWidth.ToString() });

                using (frmMain main = new frmMain())
                {
                    // Rectangle takes left 11, top 22, width 888, height 666, so height and width
                    // swapped on reading would fail here.
                    Assert.Equal(new System.Drawing.Rectangle(11, 22, 888, 666), main.Bounds);
                }
            }
            finally
            {
                O.LastFileUsed = (string)kept[0];
                O.LastCOMPortUsed = (string)kept[1];
                O.LastFolderUsed = (string)kept[2];
                O.FormLeft = (int)kept[3];
                O.FormTop = (int)kept[4];
                O.FormHeight = (int)kept[5];
                O.FormWidth = (int)kept[6];
            }
        }

        /// <summary>
        /// Seven digits group 3-4, ten digits 3-3-4, and eleven give the first digit, a space, then
        /// 3-3-4; punctuation is dropped, five digits come back unchanged, and text with no digits
        /// gives an empty string.
        /// </summary>
        [Theory]
        [InlineData("555 1234", "555-1234")]
        [InlineData("(613) 555-1234", "613-555-1234")]
        [InlineData("1-613-555-1234", "1 613-555-1234")]
        [InlineData("55512", "55512")]
        [InlineData("ext.", "")]
        public void FormatPhoneNumberGroupsSevenTenAndElevenDigits(string phone, string formatted)
        {
            Assert.Equal(formatted, Utilities.Settings.FormatPhoneNumber(phone));
        }

        [Fact]
        public void ErrorHandlerShowsTheMessageAndWritesItToTheMonthsLogFile()
        {
            // The GUID makes the message unique, so the log match cannot hit an entry left in the
            // same month's file by an earlier run.
            string message = "Test failure " + Guid.NewGuid();
            List<string> texts = new List<string>();
            Ui.WithDialogs(() => Utilities.ErrorHandling.ErrorHandler(new InvalidOperationException(message)), Ui.Answer(DialogResult.OK, texts));
            Assert.Contains(message, Assert.Single(texts));
            // The log is named for the current month in the MMM yyyy format, so its name follows
            // the culture's month abbreviations.
            string log = Door.AppData("Log Files", DateTime.Today.ToString("MMM yyyy") + ".txt");
            // An entry is a two-digit day, a month word, a comma and a time, then the module line,
            // and the message on the next line after a tab.
            Assert.Matches(@"\d\d \w+,\d\d \d\d:\d\d:\d\d - The following error occurred in module '[^']+':\r?\n\t" + Regex.Escape(message),
                File.ReadAllText(log));

            // With extra text the handler writes it on its own tab-indented line straight after
            // the message; texts now gains the second box's text.
            Ui.WithDialogs(() => Utilities.ErrorHandling.ErrorHandler(new InvalidOperationException(message), "Row 7"), Ui.Answer(DialogResult.OK, texts));
            Assert.Matches(Regex.Escape(message) + @"\r?\n\tRow 7", File.ReadAllText(log));
        }
    }
}
