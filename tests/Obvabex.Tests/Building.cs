using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Obvabex.Main;

namespace Obvabex.Tests
{
    /// <summary>Input files and steps through the main window shared by the resident, timer, print and import tests.</summary>
    static class Building
    {
        /// <summary>A V3 file of residents given as "name|code|phone", with zero times.</summary>
        public static string WriteV3(string strPath, params string[] residents)
        {
            File.WriteAllText(strPath, Door.V3(0, 0, residents.Select(r => r.Split('|')).Select(f => Door.Record(f[0], f[1], f[2])).ToArray()) + "\n");
            return strPath;
        }

        /// <summary>An .xls with one sheet holding the given rows (strings or numbers).</summary>
        public static string WriteXls(string strPath, string strSheet, params object[][] rows)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet(strSheet);
            for (int r = 0; r < rows.Length; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] is string strText) row.CreateCell(c).SetCellValue(strText);
                    else row.CreateCell(c).SetCellValue(Convert.ToDouble(rows[r][c]));
                }
            }
            using (FileStream stream = File.Create(strPath)) book.Write(stream);
            return strPath;
        }

        /// <summary>Header row and three residents, sheet "Test".</summary>
        public static string ThreeResidentsXls(string strDir, object codeOfBrown = null)
        {
            return WriteXls(Path.Combine(strDir, "residents.xls"), "Test",
                new object[] { "Name", "Code", "Phone" },
                new object[] { "BROWN", codeOfBrown ?? 30, "(555) 123-4567" },
                new object[] { " GREEN ", 20, "555.1234" },
                new object[] { "WHITE", "7", "15551234567" });
        }

        /// <summary>The lines of page 2 of three residents ThreeResidentsXls gives, BROWN's code shown as strBrownCode.</summary>
        public static string[] ThreeResidentsPage(string strBrownCode = "30")
        {
            return new[] { Line("BROWN", strBrownCode, "555-123-4567"), Line("GREEN", "20", "555-1234"), Line("WHITE", "7", "1 555-123-4567") };
        }

        /// <summary>A resident line of a page as shown: dotted name, code, then the phone column.</summary>
        public static string Line(string strName, string strCode, string strPhone)
        {
            return strName.PadRight(26, '.') + strCode.PadLeft(4) + strPhone.PadLeft(14);
        }

        public static string Status(frmMain main)
        {
            return Ui.Field<DevExpress.XtraBars.BarStaticItem>(main, "statusBarVersion").Caption;
        }

        /// <summary>Goes to page 2 (staying there if it is shown) and gives its lines, each with its phone.</summary>
        public static string[] Page2(frmMain main)
        {
            Ui.WithDialogs(() => Ui.Click(main, "barButtonItemPageDown"));
            frmBuildingFile file = (frmBuildingFile)main.ActiveMdiChild;
            Xunit.Assert.Equal(2, file.CurrentPage);
            // The page is where the user sees it, inside the window, a resident's 30 characters on one line.
            TextBox display = Ui.Find<TextBox>(file, "txtDisplay");
            Xunit.Assert.InRange(display.Top, 0, file.ClientSize.Height);
            Xunit.Assert.Equal(display.GetPositionFromCharIndex(0).Y, display.GetPositionFromCharIndex(29).Y);
            string[] names = Lines(Ui.Find<TextBox>(file, "txtDisplay").Text);
            string[] phones = Lines(Ui.Find<TextBox>(file, "txtPhoneNumbers").Text);
            return names.Select((strName, i) => strName + phones[i]).ToArray();
        }

        public static string[] Lines(string strText)
        {
            return strText.Replace("\r", "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// A dialog handler whose steps run after the handler returns, inside the dialog's own loop,
        /// so the modal windows the steps open go to the next handlers.
        /// </summary>
        public static Action<Form> Later(Action<Form> steps)
        {
            return form => form.BeginInvoke((Action)(() => steps(form)));
        }

        public static void Press(Form form, string strButton)
        {
            Ui.Find<Button>(form, strButton).PerformClick();
        }

        /// <summary>
        /// Handles the Import From Excel dialog: types the file and sheet, ticks the header box,
        /// keeps the rows-to-import text in counts and imports. Closes the dialog if Import did not.
        /// </summary>
        public static Action<Form> ImportDialog(string strPath, string strSheet = "Test", List<string> counts = null)
        {
            return Later(form =>
            {
                Ui.Find<TextBox>(form, "txtExcelFile").Text = strPath;
                Ui.Find<TextBox>(form, "txtExcelSheet").Text = strSheet;
                Ui.Find<CheckBox>(form, "chkHeaderRow").Checked = true;
                counts?.Add(Ui.Find<Label>(form, "lblRowsToImport").Text);
                Press(form, "btnImport");
                form.Close();
            });
        }
    }
}
