/*
 * Lists the residents of a dsBuildingFile in a read-only grid and lets the user delete them
 * through the grid's embedded navigator. The constructor builds the controls, stores the dataset
 * and sort key, then SetupForm fills each row's display text and binds the grid. The navigator
 * handler asks for confirmation before the grid removes the focused row, and records a confirmed
 * removal in mblnModified for the caller to read after the form closes.
 */
namespace Obvabex.Main
{
  public class frmRemoveResident : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button btnFinished;
    private System.Windows.Forms.Label lblBottomPanel;
    private System.Windows.Forms.Label lblInstructions;
    public System.Windows.Forms.PictureBox picImage;
    private System.Windows.Forms.Label lblTopPanel;
    private DevExpress.XtraGrid.GridControl grdResidents;
    private DevExpress.XtraGrid.Views.Grid.GridView grdViewResidents;
    private DevExpress.XtraGrid.Columns.GridColumn colResident;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditName;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDialCode;
    private dsBuildingFile myDataset = null;
    private string mstrSort = "None";
    /// <summary>
    /// Becomes true once the user confirms a removal and is never reset, so it stays false if the
    /// form is closed without confirming one.
    /// </summary>
    public bool mblnModified = false;
    private char charPaddingChar = System.Convert.ToChar(".");

    public frmRemoveResident(dsBuildingFile myBuildingFile, string strSort)
    {
      this.InitializeComponent();
      this.myDataset = myBuildingFile;
      this.mstrSort = strSort;
      this.SetupForm();
    }

    private void SetupForm()
    {
      try
      {
        // Builds the single visible column's text, for example "Smith " trimmed to 5 characters
        // and padded with 21 dots to 26, then dial code "12" as "  12". The monospaced grid font
        // keeps the codes lined up, but longer names or codes are not cut.
        for (int index = 0; index < this.myDataset.Resident_List.Rows.Count; ++index)
          this.myDataset.Resident_List[index].setDisplayNameCode = this.myDataset.Resident_List[index].Resident_Name.Trim().PadRight(26, this.charPaddingChar) + this.myDataset.Resident_List[index].Dial_Code.PadLeft(4);
        // Any sort value other than these two, including the default "None", binds the table in
        // its own row order.
        if (this.mstrSort == "Name")
        {
          System.Data.DataView dataView = new System.Data.DataView(this.myDataset.Resident_List, "", "Resident_Name", System.Data.DataViewRowState.CurrentRows);
          this.grdResidents.DataSource = dataView;
        }
        else if (this.mstrSort == "Dial_Code")
        {
          System.Data.DataView dataView = new System.Data.DataView(this.myDataset.Resident_List, "", "Dial_Code", System.Data.DataViewRowState.CurrentRows);
          this.grdResidents.DataSource = dataView;
        }
        else
          this.grdResidents.DataSource = this.myDataset.Resident_List;
      }
      catch (System.Exception ex)
      {
        Utilities.ErrorHandling.ErrorHandler(ex);
      }
    }

    private void grdResidents_EmbeddedNavigator_ButtonClick(
      object sender,
      DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
    {
      try
      {
        // Other navigator buttons are left to the grid's default behaviour.
        if (e.Button.ButtonType != DevExpress.XtraEditors.NavigatorButtonType.Remove)
          return;
        // Setting Handled cancels the grid's own delete; answering Yes lets it proceed.
        if (System.Windows.Forms.MessageBox.Show("Are you sure you want to remove the current record?", "Remove resident", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
          e.Handled = true;
        else
          this.mblnModified = true;
      }
      catch (System.Exception ex)
      {
        Utilities.ErrorHandling.ErrorHandler(ex);
      }
    }

    private void btnFinished_Click(object sender, System.EventArgs e) => this.Close();

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (frmRemoveResident));
      this.btnFinished = new System.Windows.Forms.Button();
      this.lblBottomPanel = new System.Windows.Forms.Label();
      this.lblInstructions = new System.Windows.Forms.Label();
      this.picImage = new System.Windows.Forms.PictureBox();
      this.lblTopPanel = new System.Windows.Forms.Label();
      this.grdResidents = new DevExpress.XtraGrid.GridControl();
      this.grdViewResidents = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colResident = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemTextEditName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEditDialCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      ((System.ComponentModel.ISupportInitialize) this.picImage).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.grdResidents).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.grdViewResidents).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemTextEditName).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemTextEditDialCode).BeginInit();
      this.SuspendLayout();
      this.btnFinished.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.btnFinished.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnFinished.Location = new System.Drawing.Point(10, 393);
      this.btnFinished.Name = "btnFinished";
      this.btnFinished.Size = new System.Drawing.Size(75, 23);
      this.btnFinished.TabIndex = 83;
      this.btnFinished.Text = "Finished";
      this.btnFinished.UseVisualStyleBackColor = true;
      this.btnFinished.Click += new System.EventHandler(this.btnFinished_Click);
      this.lblBottomPanel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.lblBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblBottomPanel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblBottomPanel.Location = new System.Drawing.Point(0, 387);
      this.lblBottomPanel.Name = "lblBottomPanel";
      this.lblBottomPanel.Size = new System.Drawing.Size(362, 37);
      this.lblBottomPanel.TabIndex = 84;
      this.lblInstructions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblInstructions.BackColor = System.Drawing.Color.CornflowerBlue;
      this.lblInstructions.Location = new System.Drawing.Point(85, 9);
      this.lblInstructions.Name = "lblInstructions";
      this.lblInstructions.Size = new System.Drawing.Size(265, 52);
      this.lblInstructions.TabIndex = 82;
      this.lblInstructions.Text = "To REMOVE a resident, click the row you wish to remove and then click the red X at the bottom of the grid.\r\n";
      this.picImage.BackColor = System.Drawing.Color.CornflowerBlue;
      this.picImage.Image = (System.Drawing.Image) componentResourceManager.GetObject("picImage.Image");
      this.picImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.picImage.Location = new System.Drawing.Point(14, 9);
      this.picImage.Name = "picImage";
      this.picImage.Size = new System.Drawing.Size(49, 52);
      this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picImage.TabIndex = 81;
      this.picImage.TabStop = false;
      this.lblTopPanel.BackColor = System.Drawing.Color.CornflowerBlue;
      this.lblTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblTopPanel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblTopPanel.Location = new System.Drawing.Point(0, 0);
      this.lblTopPanel.Name = "lblTopPanel";
      this.lblTopPanel.Size = new System.Drawing.Size(362, 78);
      this.lblTopPanel.TabIndex = 80;
      this.grdResidents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.grdResidents.EmbeddedNavigator.Buttons.Append.Visible = false;
      this.grdResidents.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      this.grdResidents.EmbeddedNavigator.Buttons.Edit.Visible = false;
      this.grdResidents.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      this.grdResidents.EmbeddedNavigator.Buttons.Remove.Hint = "Remove resident";
      this.grdResidents.EmbeddedNavigator.Buttons.Remove.ImageIndex = 10;
      this.grdResidents.EmbeddedNavigator.Name = "";
      this.grdResidents.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.grdResidents_EmbeddedNavigator_ButtonClick);
      this.grdResidents.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.grdResidents.Location = new System.Drawing.Point(0, 78);
      this.grdResidents.LookAndFeel.UseDefaultLookAndFeel = false;
      this.grdResidents.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.grdViewResidents;
      this.grdResidents.Name = "grdResidents";
      this.grdResidents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[2]
      {
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemTextEditDialCode,
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemTextEditName
      });
      this.grdResidents.Size = new System.Drawing.Size(362, 306);
      this.grdResidents.TabIndex = 86;
      this.grdResidents.UseEmbeddedNavigator = true;
      this.grdResidents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.grdViewResidents
      });
      this.grdViewResidents.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
      this.grdViewResidents.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
      this.grdViewResidents.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.White;
      this.grdViewResidents.Appearance.ColumnFilterButton.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.ColumnFilterButton.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
      this.grdViewResidents.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
      this.grdViewResidents.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
      this.grdViewResidents.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
      this.grdViewResidents.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
      this.grdViewResidents.Appearance.Empty.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
      this.grdViewResidents.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(247, 251, 255);
      this.grdViewResidents.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
      this.grdViewResidents.Appearance.EvenRow.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.EvenRow.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.EvenRow.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
      this.grdViewResidents.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
      this.grdViewResidents.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.White;
      this.grdViewResidents.Appearance.FilterCloseButton.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.FilterCloseButton.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.FilterCloseButton.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
      this.grdViewResidents.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
      this.grdViewResidents.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
      this.grdViewResidents.Appearance.FilterPanel.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.FilterPanel.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(59, 133, 195);
      this.grdViewResidents.Appearance.FixedLine.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
      this.grdViewResidents.Appearance.FocusedCell.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.grdViewResidents.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
      this.grdViewResidents.Appearance.FocusedCell.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.FocusedCell.Options.UseFont = true;
      this.grdViewResidents.Appearance.FocusedCell.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(38, 109, 189);
      this.grdViewResidents.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(59, 139, 206);
      this.grdViewResidents.Appearance.FocusedRow.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.grdViewResidents.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
      this.grdViewResidents.Appearance.FocusedRow.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.FocusedRow.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.FocusedRow.Options.UseFont = true;
      this.grdViewResidents.Appearance.FocusedRow.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
      this.grdViewResidents.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
      this.grdViewResidents.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
      this.grdViewResidents.Appearance.FooterPanel.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.FooterPanel.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.FooterPanel.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
      this.grdViewResidents.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(104, 184, 251);
      this.grdViewResidents.Appearance.GroupButton.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.GroupButton.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
      this.grdViewResidents.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
      this.grdViewResidents.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
      this.grdViewResidents.Appearance.GroupFooter.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.GroupFooter.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.GroupFooter.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
      this.grdViewResidents.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
      this.grdViewResidents.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
      this.grdViewResidents.Appearance.GroupPanel.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.GroupPanel.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(170, 216, 254);
      this.grdViewResidents.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(170, 216, 254);
      this.grdViewResidents.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
      this.grdViewResidents.Appearance.GroupRow.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.GroupRow.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.GroupRow.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(139, 201, 254);
      this.grdViewResidents.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(139, 201, 254);
      this.grdViewResidents.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
      this.grdViewResidents.Appearance.HeaderPanel.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.HeaderPanel.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.HeaderPanel.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(105, 170, 225);
      this.grdViewResidents.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(83, 155, 215);
      this.grdViewResidents.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(236, 246, 255);
      this.grdViewResidents.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.HideSelectionRow.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
      this.grdViewResidents.Appearance.HorzLine.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
      this.grdViewResidents.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(236, 246, 255);
      this.grdViewResidents.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
      this.grdViewResidents.Appearance.OddRow.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.OddRow.Options.UseBorderColor = true;
      this.grdViewResidents.Appearance.OddRow.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.Preview.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.grdViewResidents.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(83, 155, 215);
      this.grdViewResidents.Appearance.Preview.Options.UseFont = true;
      this.grdViewResidents.Appearance.Preview.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
      this.grdViewResidents.Appearance.Row.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.grdViewResidents.Appearance.Row.ForeColor = System.Drawing.Color.Black;
      this.grdViewResidents.Appearance.Row.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.Row.Options.UseFont = true;
      this.grdViewResidents.Appearance.Row.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 246, 255);
      this.grdViewResidents.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
      this.grdViewResidents.Appearance.RowSeparator.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(83, 155, 215);
      this.grdViewResidents.Appearance.SelectedRow.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.grdViewResidents.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
      this.grdViewResidents.Appearance.SelectedRow.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.SelectedRow.Options.UseFont = true;
      this.grdViewResidents.Appearance.SelectedRow.Options.UseForeColor = true;
      this.grdViewResidents.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
      this.grdViewResidents.Appearance.TopNewRow.Options.UseBackColor = true;
      this.grdViewResidents.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(104, 184, 251);
      this.grdViewResidents.Appearance.VertLine.Options.UseBackColor = true;
      this.grdViewResidents.ColumnPanelRowHeight = 35;
      this.grdViewResidents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[1]
      {
        this.colResident
      });
      this.grdViewResidents.GridControl = this.grdResidents;
      this.grdViewResidents.GroupFormat = "[#image]{1}{2}";
      this.grdViewResidents.Name = "grdViewResidents";
      this.grdViewResidents.OptionsCustomization.AllowGroup = false;
      this.grdViewResidents.OptionsDetail.AllowZoomDetail = false;
      this.grdViewResidents.OptionsDetail.EnableMasterViewMode = false;
      this.grdViewResidents.OptionsMenu.EnableColumnMenu = false;
      this.grdViewResidents.OptionsMenu.EnableFooterMenu = false;
      this.grdViewResidents.OptionsMenu.EnableGroupPanelMenu = false;
      this.grdViewResidents.OptionsView.EnableAppearanceEvenRow = true;
      this.grdViewResidents.OptionsView.EnableAppearanceOddRow = true;
      this.grdViewResidents.OptionsView.ShowDetailButtons = false;
      this.grdViewResidents.OptionsView.ShowGroupPanel = false;
      this.colResident.Caption = "Resident";
      this.colResident.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemTextEditName;
      this.colResident.FieldName = "setDisplayNameCode";
      this.colResident.Name = "colResident";
      this.colResident.OptionsColumn.AllowEdit = false;
      this.colResident.OptionsColumn.ReadOnly = true;
      this.colResident.Visible = true;
      this.colResident.VisibleIndex = 0;
      this.colResident.Width = 215;
      this.repositoryItemTextEditName.AutoHeight = false;
      this.repositoryItemTextEditName.MaxLength = 26;
      this.repositoryItemTextEditName.Name = "repositoryItemTextEditName";
      this.repositoryItemTextEditDialCode.AutoHeight = false;
      this.repositoryItemTextEditDialCode.Mask.EditMask = "####";
      this.repositoryItemTextEditDialCode.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.repositoryItemTextEditDialCode.MaxLength = 4;
      this.repositoryItemTextEditDialCode.Name = "repositoryItemTextEditDialCode";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(362, 424);
      this.Controls.Add(this.grdResidents);
      this.Controls.Add(this.btnFinished);
      this.Controls.Add(this.lblBottomPanel);
      this.Controls.Add(this.lblInstructions);
      this.Controls.Add(this.picImage);
      this.Controls.Add(this.lblTopPanel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = nameof (frmRemoveResident);
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Remove Resident";
      ((System.ComponentModel.ISupportInitialize) this.picImage).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.grdResidents).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.grdViewResidents).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemTextEditName).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemTextEditDialCode).EndInit();
      this.ResumeLayout(false);
    }
  }
}
