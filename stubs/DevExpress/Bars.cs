// Stand-in for DevExpress XtraBars: ribbon form, ribbon, application menu and status bar on plain WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum MenuDrawMode { Default, SmallImagesText }
    public enum BarItemLinkAlignment { Default, Right }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemImageOptions
    {
        public int ImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
    }

    public class BarItem : Component
    {
        string caption;
        bool enabled = true;

        /// <summary>Raised when Caption or Enabled changes, so the on-screen controls follow.</summary>
        internal event Action Changed;

        public string Caption { get => caption; set { caption = value; Changed?.Invoke(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(); } }
        public string Hint { get; set; }
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarShortcut ItemShortcut { get; set; }
        public int LargeWidth { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick when the item is enabled, as a click on its button does.</summary>
        public void PerformClick()
        {
            if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>A button that shows this item and follows its later changes; a large one wraps its caption onto about two lines.</summary>
        internal Button MakeButton(ToolTip tip, bool large)
        {
            var b = new Button { Name = Name, AutoSize = !large, Height = large ? 60 : 23 };
            Action sync = () =>
            {
                b.Text = Caption;
                b.Enabled = Enabled;
                if (large) b.Width = 14 + Math.Max(TextRenderer.MeasureText(Caption, b.Font).Width / 2,
                    (Caption ?? "").Split(' ').Max(w => TextRenderer.MeasureText(w, b.Font).Width));
            };
            sync();
            Changed += sync;
            b.Click += (s, e) => PerformClick();
            if (Hint != null) tip.SetToolTip(b, Hint);
            return b;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        public BarItemLinkAlignment Alignment { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007 }

    /// <summary>A form whose ribbon items' shortcuts work from any focused control, MDI children included.</summary>
    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool IsWindowMinimized => WindowState == FormWindowState.Minimized;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            var item = Ribbon?.Items.Find(i => i.Enabled && i.ItemShortcut != null && i.ItemShortcut.Key == keyData);
            if (item == null) return base.ProcessCmdKey(ref msg, keyData);
            item.PerformClick();
            return true;
        }
    }

    public class ApplicationButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class RibbonPage
    {
        string text;
        internal event Action Changed;
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Changed?.Invoke(); } }
    }

    public class RibbonPageGroup
    {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public string Name { get; set; }
        /// <summary>
        /// Stored only; this stub draws no caption button, while DevExpress shows one in the
        /// group's caption when this is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// Top strip: application button, quick toolbar and the page's Text; below it a box per visible
    /// group of the first page with a button per item link (named as the item). Built when the control is first created.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolTip tip = new ToolTip();

        public RibbonControl() { Dock = DockStyle.Top; }

        public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
        public ApplicationButtonImageOptions ApplicationButtonImageOptions { get; } = new ApplicationButtonImageOptions();
        public bool AutoSizeItems { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public ImageCollection Images { get; set; }
        public ImageCollection LargeImages { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<BarItem> QuickToolbarItemLinks { get; } = new List<BarItem>();
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The layout is built once here, so pages, groups or items added later never appear, and
        /// only the first page is shown with no tabs. DevExpress shows a tab for every page and
        /// follows later changes.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, WrapContents = false };
            if (ShowApplicationButton != DefaultBoolean.False)
            {
                var app = new Button { Name = "ApplicationButton", Text = "Menu", AutoSize = true, Image = ApplicationButtonImageOptions.Image, TextImageRelation = TextImageRelation.ImageBeforeText };
                app.Click += (s, e) => ApplicationButtonDropDownControl?.ShowPopup(app.PointToScreen(new Point(0, app.Height)));
                top.Controls.Add(app);
            }
            foreach (var item in QuickToolbarItemLinks) top.Controls.Add(item.MakeButton(tip, false));
            // The groups wrap onto more rows when the window is narrow; once the layout is done, the ribbon takes their height.
            var groups = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            groups.SizeChanged += (s, e) => BeginInvoke((Action)(() => Height = top.Height + groups.Height));
            if (Pages.Count > 0)
            {
                var page = Pages[0];
                var tab = new Label { AutoSize = true, Font = new Font(Font, FontStyle.Bold), Padding = new Padding(12, 6, 12, 0), Text = page.Text };
                page.Changed += () => tab.Text = page.Text;
                top.Controls.Add(tab);
                foreach (var group in page.Groups.FindAll(g => g.Visible))
                {
                    var box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    var row = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Location = new Point(4, 16) };
                    // Buttons show captions only; ImageOptions, Images and LargeImages are
                    // ignored, while DevExpress draws each item's image.
                    foreach (var item in group.ItemLinks) row.Controls.Add(item.MakeButton(tip, true));
                    box.Controls.Add(row);
                    groups.Controls.Add(box);
                }
            }
            Controls.Add(groups);
            Controls.Add(top);
        }
    }

    /// <summary>The application button's menu, shown as a context menu.</summary>
    public class ApplicationMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;

        public ApplicationMenu(IContainer container) { container?.Add(this); }

        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public ApplicationMenuAppearance MenuAppearance { get; } = new ApplicationMenuAppearance();
        public MenuDrawMode MenuDrawMode { get; set; }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Opens the menu at a screen point, one entry per link, enabled as its item is.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (menu == null) menu = new ContextMenuStrip();
            menu.Items.Clear();
            foreach (var item in ItemLinks)
            {
                var entry = new ToolStripMenuItem(item.Caption) { Name = item.Name, Enabled = item.Enabled, ToolTipText = item.Hint };
                entry.Click += (s, e) => item.PerformClick();
                menu.Items.Add(entry);
            }
            menu.Show(screenPoint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) menu?.Dispose();
            base.Dispose(disposing);
        }
    }

    public class ApplicationMenuAppearance
    {
        public AppearanceObject SideStripNonRecent { get; } = new AppearanceObject();
    }

    /// <summary>A bottom bar with a label per item link, Right-aligned ones on the right.</summary>
    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 23; }

        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public RibbonControl Ribbon { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (var item in ItemLinks)
            {
                var right = (item as BarStaticItem)?.Alignment == BarItemLinkAlignment.Right;
                var label = new Label { Name = item.Name, AutoSize = true, Dock = right ? DockStyle.Right : DockStyle.Left, Padding = new Padding(4, 4, 4, 0), Text = item.Caption };
                item.Changed += () => label.Text = item.Caption;
                Controls.Add(label);
            }
        }
    }
}
