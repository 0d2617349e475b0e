/*
 * Holds the building file in memory as a DataSet of three typed tables, which the constructor
 * creates and registers. Each table derives from TypedTable, which makes DataTable build its own
 * row subclass through a factory delegate, so NewRow and the typed indexer hand back that
 * subclass. Rows enter through each table's Add method. Resident rows carry the raw fields plus
 * the derived sort and display columns, which callers compute and pass in.
 */
using System;
using System.Data;

namespace Obvabex.Main
{
    /// <summary>
    /// The building file in memory: the residents, the welcome screen lines and the door and talk
    /// times. Column order matters: the resident pages read columns 0, 1 and 5 by index.
    /// </summary>
    public class dsBuildingFile : DataSet
    {
        public Resident_ListDataTable Resident_List { get; }
        public Welcome_ScreenDataTable Welcome_Screen { get; }
        public General_VariablesDataTable General_Variables { get; }

        public dsBuildingFile()
        {
            DataSetName = "dsBuildingFile";
            Resident_List = new Resident_ListDataTable();
            Welcome_Screen = new Welcome_ScreenDataTable();
            General_Variables = new General_VariablesDataTable();
            Tables.Add(Resident_List);
            Tables.Add(Welcome_Screen);
            Tables.Add(General_Variables);
        }

        /// <summary>
        /// What the three tables share: the row count, the typed indexer and their row type.
        /// </summary>
        public abstract class TypedTable<TRow> : DataTable where TRow : DataRow
        {
            /// <summary>
            /// Factory that wraps the builder in this table's row subclass; NewRowFromBuilder calls
            /// it for every new row.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> mfuncNewRow;

            protected TypedTable(string strTableName, Func<DataRowBuilder, TRow> funcNewRow) : base(strTableName)
            {
                mfuncNewRow = funcNewRow;
            }

            /// <summary>
            /// Same as Rows.Count, so it is 0 on an empty table; frmEditGeneralValues checks this
            /// before it touches index 0.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Casts Rows[index] to TRow; an index outside 0..Count-1 throws just as Rows[index]
            /// does.
            /// </summary>
            public TRow this[int index]
            {
                get { return (TRow)Rows[index]; }
            }

            /// <summary>
            /// Tells DataTable which row type it holds, matching what NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            /// <summary>
            /// DataTable calls this whenever NewRow runs; without the override NewRow would return
            /// a plain DataRow, and the casts in the Add methods would throw.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return mfuncNewRow(builder);
            }
        }

        public class Resident_ListDataTable : TypedTable<Resident_ListRow>
        {
            public Resident_ListDataTable() : base("Resident_List", builder => new Resident_ListRow(builder))
            {
                Columns.Add("Resident_Name", typeof(string));
                Columns.Add("Dial_Code", typeof(string));
                // The raw 12-character phone field of the file.
                Columns.Add("Phone_Number", typeof(string));
                // The dotted name-and-code line the Remove Resident grid shows.
                Columns.Add("setDisplayNameCode", typeof(string));
                // The dial code as a number, so a sort puts 9 before 10.
                Columns.Add("setDialCodeForSort", typeof(int));
                // The formatted phone shown beside each resident line.
                Columns.Add("setDisplayPhoneNumber", typeof(string));
            }

            /// <summary>
            /// ItemArray is positional and follows the order in which the constructor adds the
            /// columns: name, dial code, phone, display line, sort int, display phone. Adding or
            /// reordering a column without changing this array shifts every value into the wrong
            /// column.
            /// </summary>
            public Resident_ListRow AddResident_ListRow(string Resident_Name, string Dial_Code, string Phone_Number,
                string setDisplayNameCode, int setDialCodeForSort, string setDisplayPhoneNumber)
            {
                Resident_ListRow row = (Resident_ListRow)NewRow();
                row.ItemArray = new object[] { Resident_Name, Dial_Code, Phone_Number, setDisplayNameCode, setDialCodeForSort, setDisplayPhoneNumber };
                Rows.Add(row);
                return row;
            }
        }

        /// <summary>
        /// Typed access to one resident row. Only setDisplayNameCode has a setter; the other
        /// columns are written by name, as frmEditResidents does.
        /// </summary>
        public class Resident_ListRow : DataRow
        {
            internal Resident_ListRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// The string casts in these getters throw InvalidCastException when the cell holds
            /// DBNull.
            /// </summary>
            public string Resident_Name
            {
                get { return (string)this["Resident_Name"]; }
            }

            public string Dial_Code
            {
                get { return (string)this["Dial_Code"]; }
            }

            public string Phone_Number
            {
                get { return (string)this["Phone_Number"]; }
            }

            public string setDisplayNameCode
            {
                get { return (string)this["setDisplayNameCode"]; }
                set { this["setDisplayNameCode"] = value; }
            }
        }

        /// <summary>
        /// One row per welcome line, kept in the order the rows are added.
        /// </summary>
        public class Welcome_ScreenDataTable : TypedTable<Welcome_ScreenRow>
        {
            public Welcome_ScreenDataTable() : base("Welcome_Screen", builder => new Welcome_ScreenRow(builder))
            {
                Columns.Add("Welcome_Line", typeof(string));
            }

            public Welcome_ScreenRow AddWelcome_ScreenRow(string Welcome_Line)
            {
                Welcome_ScreenRow row = (Welcome_ScreenRow)NewRow();
                row.Welcome_Line = Welcome_Line;
                Rows.Add(row);
                return row;
            }
        }

        public class Welcome_ScreenRow : DataRow
        {
            internal Welcome_ScreenRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Welcome_Line
            {
                get { return (string)this["Welcome_Line"]; }
                set { this["Welcome_Line"] = value; }
            }
        }

        /// <summary>
        /// The int getters below throw on a DBNull cell. frmEditGeneralValues reads and writes only
        /// row 0.
        /// </summary>
        public class General_VariablesDataTable : TypedTable<General_VariablesRow>
        {
            public General_VariablesDataTable() : base("General_Variables", builder => new General_VariablesRow(builder))
            {
                Columns.Add("Door_Time", typeof(int));
                Columns.Add("Talk_Time", typeof(int));
            }

            public General_VariablesRow AddGeneral_VariablesRow(int Door_Time, int Talk_Time)
            {
                General_VariablesRow row = (General_VariablesRow)NewRow();
                row.Door_Time = Door_Time;
                row.Talk_Time = Talk_Time;
                Rows.Add(row);
                return row;
            }
        }

        public class General_VariablesRow : DataRow
        {
            internal General_VariablesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Door_Time
            {
                get { return (int)this["Door_Time"]; }
                set { this["Door_Time"] = value; }
            }

            public int Talk_Time
            {
                get { return (int)this["Talk_Time"]; }
                set { this["Talk_Time"] = value; }
            }
        }
    }
}
