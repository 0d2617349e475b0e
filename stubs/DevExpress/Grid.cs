// Stand-in for DevExpress XtraGrid: a DataGridView showing the main view's visible columns, with a navigator bar under it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;

namespace DevExpress.XtraGrid
{
    public class GridEmbeddedNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public string Name { get; set; }
        public event NavigatorButtonClickEventHandler ButtonClick;
        internal void OnButtonClick(NavigatorButtonClickEventArgs e) => ButtonClick?.Invoke(this, e);
    }

    /// <summary>
    /// Shows DataSource (a DataTable or DataView, in the view's order) with the MainView's visible
    /// columns, which share the grid's width as their Widths do. Row handles are row indexes in that
    /// order. The navigator's buttons are named by their NavigatorButtonType ("Remove" shows a red X).
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        readonly DataGridView table = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, BackgroundColor = SystemColors.Window,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
        };
        readonly FlowLayoutPanel navigator = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, Visible = false };
        readonly ToolTip tip = new ToolTip();
        object dataSource;

        public GridControl()
        {
            Controls.Add(table);
            Controls.Add(navigator);
            table.CellValueChanged += OnCellValueChanged;
            table.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyPress -= DigitsOnly;
                var edit = (table.CurrentCell.OwningColumn.Tag as GridColumn)?.ColumnEdit as RepositoryItemTextEdit;
                if (edit?.Mask.MaskType == XtraEditors.Mask.MaskType.Numeric) e.Control.KeyPress += DigitsOnly;
            };
        }

        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BaseView MainView { get; set; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public bool UseEmbeddedNavigator { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public void BeginInit() { }
        public void EndInit() => Bind();

        internal DataView View => dataSource as DataView ?? (dataSource as DataTable)?.DefaultView;

        List<GridColumn> VisibleColumns() =>
            (MainView as GridView)?.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList() ?? new List<GridColumn>();

        void Bind()
        {
            table.DataSource = null;
            table.Columns.Clear();
            // Mono's DataGridView keeps its own cell font, so the grid's Font is passed on here.
            table.DefaultCellStyle.Font = table.ColumnHeadersDefaultCellStyle.Font = Font;
            foreach (var c in VisibleColumns())
            {
                var edit = c.ColumnEdit as RepositoryItemTextEdit;
                // Clicking a header never sorts a column here, while a DevExpress GridView sorts
                // on a header click unless the column's options forbid it.
                table.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = c.Name, HeaderText = c.Caption ?? c.FieldName, DataPropertyName = c.FieldName, FillWeight = Math.Max(c.Width, 20),
                    ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly, SortMode = DataGridViewColumnSortMode.NotSortable,
                    MaxInputLength = edit != null && edit.MaxLength > 0 ? edit.MaxLength : 32767, Tag = c,
                });
            }
            table.DataSource = dataSource;

            navigator.Visible = UseEmbeddedNavigator;
            navigator.Controls.Clear();
            foreach (var nb in EmbeddedNavigator.Buttons.All.Where(b => b.Visible))
            {
                var remove = nb.ButtonType == NavigatorButtonType.Remove;
                var b = new Button { Name = nb.ButtonType.ToString(), Text = remove ? "X" : nb.ButtonType.ToString(), AutoSize = true, MinimumSize = new Size(30, 23) };
                if (remove) { b.ForeColor = Color.Red; b.Font = new Font(Font, FontStyle.Bold); }
                b.Click += (s, e) => NavigatorClick(nb);
                if (nb.Hint != null) tip.SetToolTip(b, nb.Hint);
                navigator.Controls.Add(b);
            }
        }

        void NavigatorClick(NavigatorButton button)
        {
            var e = new NavigatorButtonClickEventArgs(button);
            EmbeddedNavigator.OnButtonClick(e);
            // Only Remove has a default action here, taken when no ButtonClick handler set
            // Handled. The other buttons only raise ButtonClick, whereas the DevExpress navigator
            // also moves, appends, edits or cancels for them.
            if (!e.Handled && button.ButtonType == NavigatorButtonType.Remove && table.CurrentRow?.DataBoundItem is DataRowView row)
                row.Delete();
        }

        void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(table.Rows[e.RowIndex].DataBoundItem is DataRowView row)) return;
            var value = table[e.ColumnIndex, e.RowIndex].Value;
            row.EndEdit();
            (MainView as GridView)?.OnCellValueChanged(new CellValueChangedEventArgs(e.RowIndex, (GridColumn)table.Columns[e.ColumnIndex].Tag, value));
        }

        static void DigitsOnly(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
        }

        /// <summary>Writes the visible columns (captions, then a row per data row in the view's order) to an .xls sheet.</summary>
        public void ExportToXls(string path)
        {
            var columns = VisibleColumns();
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            var header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++) header.CreateCell(i).SetCellValue(columns[i].Caption ?? columns[i].FieldName);
            int r = 1;
            foreach (DataRowView source in View ?? new DataView())
            {
                var row = sheet.CreateRow(r++);
                for (int i = 0; i < columns.Count; i++)
                {
                    var value = source[columns[i].FieldName];
                    var code = Convert.GetTypeCode(value);
                    if (code >= TypeCode.SByte && code <= TypeCode.Decimal) row.CreateCell(i).SetCellValue(Convert.ToDouble(value));
                    else row.CreateCell(i).SetCellValue(Convert.ToString(value));
                }
            }
            using (var file = File.Create(path)) book.Write(file);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>Shown when Visible, in VisibleIndex order.</summary>
    public class GridColumn
    {
        public string Caption { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int ColumnPanelRowHeight { get; set; }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridControl GridControl { get; set; }
        public string GroupFormat { get; set; }
        public string Name { get; set; }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>Raised after a user's edit is written to the bound row.</summary>
        public event CellValueChangedEventHandler CellValueChanged;
        internal void OnCellValueChanged(CellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);

        /// <summary>The data row shown at this row index of GridControl's data source.</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            var view = GridControl?.View;
            return view != null && rowHandle >= 0 && rowHandle < view.Count ? view[rowHandle].Row : null;
        }
    }

    /// <summary>
    /// These options are only stored. GridControl never reads them, so the group panel, detail
    /// buttons and menus that DevExpress shows or hides according to them never appear here.
    /// </summary>
    public class GridOptionsCustomization { public bool AllowGroup { get; set; } }
    public class GridOptionsDetail { public bool AllowZoomDetail { get; set; } public bool EnableMasterViewMode { get; set; } }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } public bool EnableFooterMenu { get; set; } public bool EnableGroupPanelMenu { get; set; } }

    public class GridOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowDetailButtons { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    /// <summary>
    /// The appearances are only held and nothing here draws with them. DevExpress paints rows,
    /// headers and panels with these colors and fonts.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }
}
