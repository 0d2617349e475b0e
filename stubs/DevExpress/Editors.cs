// Stand-in for DevExpress XtraEditors: navigator buttons, their click arguments and the text edit repository item.
using System;
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { Append, CancelEdit, Edit, EndEdit, Remove }

    public class NavigatorButton
    {
        public NavigatorButton(NavigatorButtonType type) { ButtonType = type; }
        public NavigatorButtonType ButtonType { get; }
        public bool Visible { get; set; } = true;
        public string Hint { get; set; }
        public int ImageIndex { get; set; }
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append);
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit);
        public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit);
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove);
        internal NavigatorButton[] All => new[] { Append, Remove, Edit, EndEdit, CancelEdit };
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; }
        /// <summary>Set true to cancel the button's own action (Remove deletes the focused row).</summary>
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }

    /// <summary>
    /// Stored only; the stub applies neither the mask nor MaxLength, while DevExpress rejects input
    /// the mask does not allow and limits the length of typed text.
    /// </summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component { }

    public class RepositoryItemTextEdit : RepositoryItem, ISupportInitialize
    {
        public bool AutoHeight { get; set; } = true;
        public int MaxLength { get; set; }
        public string Name { get; set; }
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
