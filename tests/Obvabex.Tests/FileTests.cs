/*
 * These tests write building files in the layouts frmBuildingFile reads, open them through the
 * main window's ribbon buttons with each dialog answered in turn, and check what was loaded and
 * what Save or Save As writes. Door builds the texts. A V3 text has a 12-character header holding
 * door and talk times, then 42-character resident records, a run of 30 NUL characters and 18
 * welcome lines. The older layout has no header and uses 30-character records. Each file goes into
 * a fresh directory. Door also reads the open file's dataset, display and ribbon state, and the
 * other test classes use it too.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obvabex.Main;
using Xunit;

namespace Obvabex.Tests
{
    /// <summary>Building files made in the layouts frmBuildingFile reads, and the open file's parts.</summary>
    static class Door
    {
        public static readonly string[] Welcome = Enumerable.Range(1, 18).Select(i => (" LINE " + i).PadRight(30)).ToArray();

        /// <summary>
        /// Gives each test its own new, empty directory, so tests never share files; nothing here
        /// deletes the directory afterwards.
        /// </summary>
        public static string Dir()
        {
            // XDG_DATA_HOME is used when it is set, otherwise the temp path. The "N" format gives
            // 32 hex digits with no hyphens.
            string strDir = Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME") ?? Path.GetTempPath(), "obvabex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            return strDir;
        }

        /// <summary>A V3 record: 26-character dotted name, 4-character code, 12-character phone.</summary>
        public static string Record(string name, string code, string phone = "")
        {
            // The name is not cut, so only names of up to 26 characters keep the record at 42
            // characters. Record("SMITH", "12", "5551234") gives SMITH, then 21 dots, then "  12",
            // then "     5551234".
            return name.PadRight(26, '.') + code.PadLeft(4) + phone.PadLeft(12);
        }

        public static string V3(int door, int talk, params string[] records)
        {
            // The header is 12 characters: "V3" plus five digits for each time. V3(12, 34) starts
            // "V30001200034", and the first record begins at offset 12. A time above 99999 would
            // widen the header.
            return "V3" + door.ToString("00000") + talk.ToString("00000") + string.Concat(records) + new string('\0', 30) + string.Concat(Welcome);
        }

        /// <summary>Writes text as SaveFile does (one line) to a new file and returns its path.</summary>
        public static string Write(string text, string name = "building.dcf")
        {
            string strPath = Path.Combine(Dir(), name);
            // The trailing newline matches the single line that SaveFile writes, which is why the
            // expected texts in these tests add Environment.NewLine.
            File.WriteAllText(strPath, text + Environment.NewLine);
            return strPath;
        }

        public static frmBuildingFile Open(frmMain main, string path)
        {
            // The cast returns null if no child window opened.
            Ui.WithDialogs(() => Ui.Click(main, "barButtonOpenBuildingFile"), Ui.ChooseFile(path));
            return (frmBuildingFile)main.ActiveMdiChild;
        }

        /// <summary>A click that opens no window; a message box it opens (an error) is closed and fails the test.</summary>
        public static void Click(frmMain main, string item) => Ui.WithDialogs(() => Ui.Click(main, item));

        public static void SaveAs(frmMain main, string path)
        {
            Ui.WithDialogs(() => Ui.Click(main, "barButtonItemFileSaveAs"), Ui.ChooseFile(path));
        }

        /// <summary>
        /// The dataset is read from the private field by its name, so renaming "myDataset" breaks
        /// every test that uses this.
        /// </summary>
        public static dsBuildingFile Data(frmBuildingFile file) => Ui.Field<dsBuildingFile>(file, "myDataset");

        public static dsBuildingFile.Resident_ListRow[] Residents(frmBuildingFile file) => Data(file).Resident_List.Rows.Cast<dsBuildingFile.Resident_ListRow>().ToArray();

        /// <summary>
        /// Column 0 of each row is cast to string, so a DBNull cell would throw.
        /// </summary>
        public static string[] WelcomeLines(frmBuildingFile file) => Data(file).Welcome_Screen.Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]).ToArray();

        public static string Display(frmBuildingFile file) => Ui.Find<TextBox>(file, "txtDisplay").Text;

        public static bool Enabled(frmMain main, string item) => Ui.Field<DevExpress.XtraBars.BarItem>(main, item).Enabled;

        public static string AppData(params string[] parts)
        {
            // This resolves to LocalApplicationData\Obvabex\ followed by the parts. That folder is
            // per user, not per test, which is why the backup test gives its file a GUID name.
            return Path.Combine(new[] { Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obvabex" }.Concat(parts).ToArray());
        }
    }

    public class FileTests
    {
        [Fact]
        public void V3FileOpensAndSavesAsTheSameFile()
        {
            // Names of 24, 25 and 26 characters leave two dots, one dot and no dots in the name
            // field, so the reader must strip only the padding and keep every letter.
            string name24 = "ABCDEFGHIJKLMNOPQRSTUVWX", name25 = name24 + "Y", name26 = name25 + "Z";
            // The codes take 2, 3, 1 and 4 digits, and the phones take 7, 10, 0 and 11 digits, one
            // of each phone format.
            string text = Door.V3(12, 34, Door.Record("SMITH", "12", "5551234"), Door.Record(name24, "345", "6135551234"),
                Door.Record(name25, "8", ""), Door.Record(name26, "9999", "16135551234"));
            string copy = Path.Combine(Door.Dir(), "copy.dcf");
            using (frmMain main = new frmMain())
            {
                main.Show();
                frmBuildingFile file = Door.Open(main, Door.Write(text));
                dsBuildingFile data = Door.Data(file);

                Assert.Equal(new[] { "SMITH", name24, name25, name26 }, Door.Residents(file).Select(r => r.Resident_Name));
                Assert.Equal(new[] { "12", "345", "8", "9999" }, Door.Residents(file).Select(r => r.Dial_Code.Trim()));
                // The phone formats are: 7 digits give "555-1234", 10 digits give "613-555-1234",
                // 11 digits give "1 613-555-1234", and an empty phone stays empty.
                Assert.Equal(new[] { "555-1234", "613-555-1234", "", "1 613-555-1234" }, Door.Residents(file).Select(r => (string)r["setDisplayPhoneNumber"]));
                Assert.Equal(new[] { 12, 34 }, new[] { data.General_Variables[0].Door_Time, data.General_Variables[0].Talk_Time });
                Assert.Equal(Door.Welcome, Door.WelcomeLines(file));

                Door.SaveAs(main, copy);
                // Save As must write exactly the text that was read, so nothing is lost on the way
                // through the dataset.
                Assert.Equal(text + Environment.NewLine, File.ReadAllText(copy));
            }
        }

        [Fact]
        public void OlderLayoutOpensWithoutPhonesAndSavesAsV3()
        {
            // Older records are 30 characters, a dotted name and a 4-character code, with no
            // header and no phone.
            string records = "SMITH".PadRight(26, '.') + "  12" + "JONES".PadRight(26, '.') + "   7";
            string copy = Path.Combine(Door.Dir(), "copy.dcf");
            using (frmMain main = new frmMain())
            {
                main.Show();
                frmBuildingFile file = Door.Open(main, Door.Write(records + new string('\0', 30) + string.Concat(Door.Welcome)));
                dsBuildingFile data = Door.Data(file);

                Assert.Equal(new[] { "SMITH", "JONES" }, Door.Residents(file).Select(r => r.Resident_Name));
                Assert.Equal(new[] { "12", "7" }, Door.Residents(file).Select(r => r.Dial_Code.Trim()));
                Assert.All(Door.Residents(file), r => Assert.Equal("", r.Phone_Number.Trim()));
                // The older layout has no header, so no General_Variables row exists; the save
                // below writes both times as 00000.
                Assert.Equal(0, data.General_Variables.Count);
                Assert.Equal(Door.Welcome, Door.WelcomeLines(file));

                Door.SaveAs(main, copy);
                // Record's default empty phone becomes 12 spaces, so each record grows from 30 to
                // 42 characters.
                Assert.Equal(Door.V3(0, 0, Door.Record("SMITH", "12"), Door.Record("JONES", "7")) + Environment.NewLine, File.ReadAllText(copy));
            }
        }

        [Fact]
        public void EmptyFileIsRefusedWithAnError()
        {
            // Ui.Answer adds the text of each message box it closes to this list.
            System.Collections.Generic.List<string> texts = new System.Collections.Generic.List<string>();
            string empty = Path.Combine(Door.Dir(), "empty.dcf");
            File.WriteAllText(empty, "");
            using (frmMain main = new frmMain())
            {
                main.Show();
                // The file dialog is answered with the empty file, and the error message box with
                // OK.
                Ui.WithDialogs(() => Ui.Click(main, "barButtonOpenBuildingFile"),
                    Ui.ChooseFile(empty), Ui.Answer(DialogResult.OK, texts));
                // No window opened, Close stays disabled, and Single requires exactly one message,
                // which must contain "error".
                Assert.Null(main.ActiveMdiChild);
                Assert.False(Door.Enabled(main, "barButtonItemCloseBuilding"));
                Assert.Contains("error", texts.Single());
            }
        }

        [Fact]
        public void SaveBacksUpTheFileFirstAndTheBackupOpens()
        {
            // The backup is named after the file and lives in the shared application-data folder,
            // so a GUID keeps runs from clashing.
            string name = "backup-" + Guid.NewGuid().ToString("N") + ".dcf";
            string text = Door.V3(5, 60, Door.Record("SMITH", "12"), Door.Record("ADAMS", "100"), Door.Record("JONES", "9"));
            string path = Door.Write(text, name), backup = Door.AppData("backups", name);
            using (frmMain main = new frmMain())
            {
                main.Show();
                frmBuildingFile file = Door.Open(main, path);
                Door.Click(main, "barButtonItemSortByName");
                Door.Click(main, "barButtonItemSaveFile");
                // The backup holds the text from before the save, so it is written before the file
                // is overwritten.
                Assert.Equal(text + Environment.NewLine, File.ReadAllText(backup));
                string saved = File.ReadAllText(path);
                // The file is saved in name order: ADAMS, JONES, SMITH.
                Assert.Equal(Door.V3(5, 60, Door.Record("ADAMS", "100"), Door.Record("JONES", "9"), Door.Record("SMITH", "12")) + Environment.NewLine, saved);
                Assert.False(Door.Enabled(main, "barButtonItemSaveFile"));

                // A second save replaces the backup.
                Door.Click(main, "barButtonItemSortByNumber");
                Door.Click(main, "barButtonItemSaveFile");
                // The second backup equals the first save's output, not the original text, so each
                // save replaces the backup.
                Assert.Equal(saved, File.ReadAllText(backup));

                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemOpenBackup"), Ui.ChooseFile(backup));
                // Open Backup opens the backup file itself, and its first resident is ADAMS from
                // the name-sorted first save.
                Assert.Equal(backup, ((frmBuildingFile)main.ActiveMdiChild).DocumentFileName);
                Assert.Equal("ADAMS", Door.Residents((frmBuildingFile)main.ActiveMdiChild)[0].Resident_Name);
            }
        }

        /// <summary>
        /// Close, New and Open, answered Yes for a modified file never saved, go through Save As; a
        /// cancelled Save As keeps the file open. The saved new file opens with its 18 welcome lines.
        /// </summary>
        [Theory]
        [InlineData("barButtonItemCloseBuilding")]
        [InlineData("barButtonItemNewFile")]
        [InlineData("barButtonOpenBuildingFile")]
        public void CloseNewAndOpenSaveANeverSavedFileThroughSaveAs(string item)
        {
            // This is the Save As target. It is never written before the second attempt.
            string path = Path.Combine(Door.Dir(), "new.dcf");
            // Open first asks for the file to open, then for the save.
            Action<Form>[] open = item == "barButtonOpenBuildingFile" ? new[] { Ui.ChooseFile(Door.Write(Door.V3(0, 0))) } : new Action<Form>[0];
            using (frmMain main = new frmMain())
            {
                main.Show();
                Door.Click(main, "barButtonItemNewFile");
                frmBuildingFile first = (frmBuildingFile)main.ActiveMdiChild;
                string[] welcome = Door.WelcomeLines(first);
                // The sort is the only change made before the prompt.
                Door.Click(main, "barButtonItemSortByName");

                // Yes answers the save prompt and Cancel answers Save As. The same window must
                // stay, still modified.
                Ui.WithDialogs(() => Ui.Click(main, item), open.Concat(new[] { Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.Cancel) }).ToArray());
                Assert.Same(first, main.ActiveMdiChild);
                Assert.True(first.DocumentModified);

                // This time Save As gets the path, so the first window is disposed. Close leaves
                // no child window, while New and Open each leave one.
                Ui.WithDialogs(() => Ui.Click(main, item), open.Concat(new[] { Ui.Answer(DialogResult.Yes), Ui.ChooseFile(path) }).ToArray());
                Assert.True(first.IsDisposed);
                Assert.Equal(item != "barButtonItemCloseBuilding", main.ActiveMdiChild != null);

                // The welcome lines the new file started with survive the save and the reopen.
                Assert.Equal(welcome, Door.WelcomeLines(Door.Open(main, path)));
            }
        }

        [Fact]
        public void ExitWithACancelledSaveAsStaysOpenAndASavedExitKeepsTheGeometry()
        {
            string path = Path.Combine(Door.Dir(), "exit.dcf");
            using (frmMain main = new frmMain())
            {
                main.Show();
                Door.Click(main, "barButtonItemNewFile");
                Door.Click(main, "barButtonItemSortByName");

                // A cancelled Save As must stop the exit, leaving the main window and its child in
                // place.
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemExit"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.Cancel));
                Assert.False(main.IsDisposed);
                Assert.NotNull(main.ActiveMdiChild);

                main.Bounds = new System.Drawing.Rectangle(30, 40, 820, 610);
                // After a saved exit, the form's bounds must be stored in Utilities.Options as
                // left 30, top 40, width 820 and height 610.
                Ui.WithDialogs(() => Ui.Click(main, "barButtonItemExit"), Ui.Answer(DialogResult.Yes), Ui.ChooseFile(path));
                Assert.True(main.IsDisposed);
                Assert.True(File.Exists(path));
                Assert.Equal(new[] { 30, 40, 820, 610 }, new[] { Utilities.Options.FormLeft, Utilities.Options.FormTop,
                    Utilities.Options.FormWidth, Utilities.Options.FormHeight });
            }
        }
    }
}
