/*
 * Binds the caller's Resident_List table directly to a DevExpress grid, so each edited cell
 * changes the dataset itself. After every cell change, the handler recomputes that row's sort
 * value and formatted phone and sets mblnModified. ExportResidentsToExcel writes the bound grid to
 * an .xls file. It needs only the constructor to have run, so callers can export without showing
 * the form.
 */
namespace Obvabex.Main
{
  /// <summary>
  /// Grid of Resident_List in which the name, dial code and phone of each resident can be changed
  /// in place. Also builds the export to Excel without being shown.
  /// </summary>
  public class frmEditResidents : System.Windows.Forms.Form
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button btnFinished;
    private System.Windows.Forms.Label lblBottomPanel;
    private System.Windows.Forms.Label lblInstructions;
    private System.Windows.Forms.Label lblTopPanel;
    private DevExpress.XtraGrid.GridControl grdResidents;
    private DevExpress.XtraGrid.Views.Grid.GridView grdViewResidents;
    private DevExpress.XtraGrid.Columns.GridColumn colResidentName;
    private DevExpress.XtraGrid.Columns.GridColumn colDialCode;
    private DevExpress.XtraGrid.Columns.GridColumn colPhoneNumber;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditName;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDialCode;
    private dsBuildingFile myDataset = null;
    /// <summary>
    /// Set by any changed cell and never reset here.
    /// </summary>
    public bool mblnModified = false;

    public frmEditResidents(dsBuildingFile myBuildingFile)
    {
      this.InitializeComponent();
      this.myDataset = myBuildingFile;
      this.grdResidents.DataSource = this.myDataset.Resident_List;
    }

    /// <summary>
    /// Keeps the changed row's sort code and formatted phone in step with what was typed.
    /// </summary>
    private void grdViewResidents_CellValueChanged(
      object sender,
      DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
      try
      {
        // GetDataRow maps the grid's row handle to the underlying DataRow, so the writes below go
        // straight into Resident_List.
        System.Data.DataRow row = this.grdViewResidents.GetDataRow(e.RowHandle);
        int intDialCode;
        // As in SortByCode, a code that is not a number keeps the sort value it had.
        if (int.TryParse(row["Dial_Code"].ToString(), out intDialCode))
          row["setDialCodeForSort"] = intDialCode;
        // The phone is reformatted after every cell change, including edits to the name or dial
        // code.
        row["setDisplayPhoneNumber"] = Utilities.Settings.FormatPhoneNumber(row["Phone_Number"].ToString());
        this.mblnModified = true;
      }
      catch (System.Exception ex)
      {
        Utilities.ErrorHandling.ErrorHandler(ex);
      }
    }

    /// <summary>
    /// Exports through the grid, so the table must already be bound, which the constructor does.
    /// </summary>
    public void ExportResidentsToExcel(string strExcelFilename) => this.grdResidents.ExportToXls(strExcelFilename);

    private void btnFinished_Click(object sender, System.EventArgs e) => this.Close();

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.btnFinished = new System.Windows.Forms.Button();
      this.lblBottomPanel = new System.Windows.Forms.Label();
      this.lblInstructions = new System.Windows.Forms.Label();
      this.lblTopPanel = new System.Windows.Forms.Label();
      this.grdResidents = new DevExpress.XtraGrid.GridControl();
      this.grdViewResidents = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colResidentName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDialCode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemTextEditName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEditDialCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      ((System.ComponentModel.ISupportInitialize) this.grdResidents).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.grdViewResidents).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemTextEditName).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemTextEditDialCode).BeginInit();
      this.SuspendLayout();
      this.btnFinished.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.btnFinished.Location = new System.Drawing.Point(10, 393);
      this.btnFinished.Name = "btnFinished";
      this.btnFinished.Size = new System.Drawing.Size(75, 23);
      this.btnFinished.TabIndex = 83;
      this.btnFinished.Text = "Finished";
      this.btnFinished.UseVisualStyleBackColor = true;
      this.btnFinished.Click += new System.EventHandler(this.btnFinished_Click);
      this.lblBottomPanel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.lblBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblBottomPanel.Location = new System.Drawing.Point(0, 387);
      this.lblBottomPanel.Name = "lblBottomPanel";
      this.lblBottomPanel.Size = new System.Drawing.Size(482, 37);
      this.lblBottomPanel.TabIndex = 84;
      this.lblInstructions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblInstructions.BackColor = System.Drawing.Color.CornflowerBlue;
      this.lblInstructions.Location = new System.Drawing.Point(14, 9);
      this.lblInstructions.Name = "lblInstructions";
      this.lblInstructions.Size = new System.Drawing.Size(455, 52);
      this.lblInstructions.TabIndex = 82;
      this.lblInstructions.Text = "To EDIT a resident, click the name, dial code or phone number you wish to change and type the new value.\r\n";
      this.lblTopPanel.BackColor = System.Drawing.Color.CornflowerBlue;
      this.lblTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.lblTopPanel.Location = new System.Drawing.Point(0, 0);
      this.lblTopPanel.Name = "lblTopPanel";
      this.lblTopPanel.Size = new System.Drawing.Size(482, 78);
      this.lblTopPanel.TabIndex = 80;
      this.grdResidents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.grdResidents.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.grdResidents.Location = new System.Drawing.Point(0, 78);
      this.grdResidents.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.grdViewResidents;
      this.grdResidents.Name = "grdResidents";
      this.grdResidents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[2]
      {
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemTextEditDialCode,
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemTextEditName
      });
      this.grdResidents.Size = new System.Drawing.Size(482, 306);
      this.grdResidents.TabIndex = 86;
      this.grdResidents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.grdViewResidents
      });
      this.grdViewResidents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[3]
      {
        this.colResidentName,
        this.colDialCode,
        this.colPhoneNumber
      });
      this.grdViewResidents.GridControl = this.grdResidents;
      this.grdViewResidents.Name = "grdViewResidents";
      this.grdViewResidents.OptionsView.ShowGroupPanel = false;
      this.grdViewResidents.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewResidents_CellValueChanged);
      this.colResidentName.Caption = "Resident Name";
      this.colResidentName.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemTextEditName;
      this.colResidentName.FieldName = "Resident_Name";
      this.colResidentName.Name = "colResidentName";
      this.colResidentName.OptionsColumn.AllowEdit = true;
      this.colResidentName.Visible = true;
      this.colResidentName.VisibleIndex = 0;
      this.colResidentName.Width = 215;
      this.colDialCode.Caption = "Dial Code";
      this.colDialCode.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemTextEditDialCode;
      this.colDialCode.FieldName = "Dial_Code";
      this.colDialCode.Name = "colDialCode";
      this.colDialCode.OptionsColumn.AllowEdit = true;
      this.colDialCode.Visible = true;
      this.colDialCode.VisibleIndex = 1;
      this.colDialCode.Width = 80;
      this.colPhoneNumber.Caption = "Phone Number";
      this.colPhoneNumber.FieldName = "Phone_Number";
      this.colPhoneNumber.Name = "colPhoneNumber";
      this.colPhoneNumber.OptionsColumn.AllowEdit = true;
      this.colPhoneNumber.Visible = true;
      this.colPhoneNumber.VisibleIndex = 2;
      this.colPhoneNumber.Width = 140;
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
      this.ClientSize = new System.Drawing.Size(482, 424);
      this.Controls.Add(this.grdResidents);
      this.Controls.Add(this.btnFinished);
      this.Controls.Add(this.lblBottomPanel);
      this.Controls.Add(this.lblInstructions);
      this.Controls.Add(this.lblTopPanel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = nameof (frmEditResidents);
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Edit Residents";
      ((System.ComponentModel.ISupportInitialize) this.grdResidents).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.grdViewResidents).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemTextEditName).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.repositoryItemTextEditDialCode).EndInit();
      this.ResumeLayout(false);
    }
  }
}
