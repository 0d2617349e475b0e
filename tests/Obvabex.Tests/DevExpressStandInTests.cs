using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Obvabex.Tests
{
    /// <summary>The parts of the DevExpress stand-in (stubs/DevExpress) that the jobs rest on.</summary>
    public class DevExpressStandInTests
    {
        [Fact]
        public void RibbonButtonRaisesItemClickOnlyWhenItemIsEnabled()
        {
            int enabledClicks = 0, disabledClicks = 0;
            var enabled = new BarButtonItem { Caption = "Send", Name = "enabledItem" };
            var disabled = new BarButtonItem { Caption = "Receive", Name = "disabledItem", Enabled = false };
            enabled.ItemClick += (s, e) => { Assert.Same(enabled, e.Item); enabledClicks++; };
            disabled.ItemClick += (s, e) => disabledClicks++;
            var group = new RibbonPageGroup { Text = "Transmit" };
            group.ItemLinks.AddRange(new BarItem[] { enabled, disabled });
            var page = new RibbonPage();
            page.Groups.Add(group);
            var ribbon = new RibbonControl();
            ribbon.Items.AddRange(new BarItem[] { enabled, disabled });
            ribbon.Pages.Add(page);
            using (var form = new RibbonForm { Ribbon = ribbon })
            {
                form.Controls.Add(ribbon);
                form.Show();
                Ui.Find<Button>(form, "enabledItem").PerformClick();
                Ui.Find<Button>(form, "disabledItem").PerformClick();
                disabled.PerformClick();
                Assert.Equal(1, enabledClicks);
                Assert.Equal(0, disabledClicks);
                Assert.False(Ui.Find<Button>(form, "disabledItem").Enabled);

                disabled.Enabled = true;
                Ui.Find<Button>(form, "disabledItem").PerformClick();
                Assert.Equal(1, disabledClicks);
            }
        }

        [Fact]
        public void NavigatorRemoveDeletesFocusedRowUnlessHandled()
        {
            var table = new DataTable();
            table.Columns.Add("Resident_Name");
            table.Rows.Add("Smith");
            table.Rows.Add("Jones");
            table.AcceptChanges();
            var view = new GridView();
            view.Columns.Add(new GridColumn { Caption = "Resident", FieldName = "Resident_Name", Visible = true, VisibleIndex = 0 });
            var grid = new GridControl { Dock = DockStyle.Fill, MainView = view, UseEmbeddedNavigator = true };
            view.GridControl = grid;
            bool handled = true;
            grid.EmbeddedNavigator.ButtonClick += (s, e) => e.Handled = handled;
            using (var form = new Form())
            {
                form.Controls.Add(grid);
                grid.DataSource = table;
                form.Show();

                Ui.Find<Button>(form, "Remove").PerformClick();
                Assert.Equal(2, table.Select().Length);

                handled = false;
                Ui.Find<Button>(form, "Remove").PerformClick();
                Assert.Equal(new[] { "Jones" }, System.Array.ConvertAll(table.Select(), r => (string)r["Resident_Name"]));
                Assert.Equal(DataRowState.Deleted, table.Rows[0].RowState);
            }
        }
    }
}
