// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0 over an Excel workbook), which is
// Windows-only, while Mono's own System.Data.OleDb is not implemented. Compiled into the program,
// these types take the place of System.Data's (CS0436). Only what frmImportFromExcel calls: one
// sheet of an .xls read through NPOI, the first row as column names with HDR=Yes, else F1, F2, ...
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly string mstrFile;
        internal readonly bool mblnHeaderRow;
        internal IWorkbook Workbook;

        public OleDbConnection(string strConnectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = strConnectionString };
            mstrFile = (string)builder["Data Source"];
            mblnHeaderRow = Regex.IsMatch((string)builder["Extended Properties"], @"HDR\s*=\s*Yes", RegexOptions.IgnoreCase);
        }

        /// <summary>Fails, as Jet does, on a file that is not a workbook.</summary>
        public void Open()
        {
            using (FileStream stream = File.OpenRead(mstrFile))
            {
                Workbook = new HSSFWorkbook(stream);
            }
        }

        public void Close()
        {
            Workbook = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly string SheetName;
        internal readonly OleDbConnection Connection;

        /// <summary>Takes "SELECT * from [Sheet$]": the sheet's name is all it needs.</summary>
        public OleDbCommand(string strCommandText, OleDbConnection conn)
        {
            Connection = conn;
            SheetName = Regex.Match(strCommandText, @"\[(.*)\$\]").Groups[1].Value;
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable table)
        {
            ISheet sheet = SelectCommand.Connection.Workbook.GetSheet(SelectCommand.SheetName);
            if (sheet == null)
            {
                throw new InvalidOperationException(string.Format("The sheet '{0}$' does not exist in the workbook.", SelectCommand.SheetName));
            }

            int intColumns = 0;
            for (int i = sheet.FirstRowNum; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null)
                {
                    intColumns = Math.Max(intColumns, row.LastCellNum);
                }
            }

            int intFirstDataRow = sheet.FirstRowNum;
            IRow header = SelectCommand.Connection.mblnHeaderRow ? sheet.GetRow(intFirstDataRow++) : null;
            for (int c = 0; c < intColumns; c++)
            {
                object value = header == null ? null : CellValue(header.GetCell(c));
                table.Columns.Add(value == null ? "F" + (c + 1) : value.ToString(), typeof(object));
            }

            for (int i = intFirstDataRow; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null)
                {
                    continue;
                }
                DataRow dataRow = table.NewRow();
                for (int c = 0; c < intColumns; c++)
                {
                    dataRow[c] = CellValue(row.GetCell(c)) ?? DBNull.Value;
                }
                table.Rows.Add(dataRow);
            }
            return table.Rows.Count;
        }

        /// <summary>A cell as its number, or as its text; null when it is blank.</summary>
        private static object CellValue(ICell cell)
        {
            if (cell == null || cell.CellType == CellType.Blank)
            {
                return null;
            }
            if (cell.CellType == CellType.Numeric)
            {
                return cell.NumericCellValue;
            }
            return cell.ToString();
        }

        public void Dispose()
        {
        }
    }
}
