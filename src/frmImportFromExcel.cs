/*
 * Imports resident entries from one worksheet of an .xls workbook into the Resident_List table of
 * a dsBuildingFile passed in by the caller. FillSampleGrid reads the whole sheet through the Jet
 * OLE DB provider into myImportTable and shows it in the preview grid. It reruns whenever the file
 * path, sheet name or header-row option changes, and enables Import only when at least one row was
 * read. btnImport_Click then checks the three 1-based column choices against that same table,
 * clears the existing list unless appending, and adds one resident per sheet row after cleaning
 * and limiting each value. mblnModified records whether the dataset was changed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;

namespace Obvabex.Main
{
    public class frmImportFromExcel : Form
    {
        /// <summary>
        /// Dataset that receives the imported rows; the form writes into the caller's instance
        /// rather than a copy of its own.
        /// </summary>
        dsBuildingFile myDataset;
        /// <summary>
        /// Public so it can be read from outside the form; set once the resident list has been
        /// cleared or filled.
        /// </summary>
        public bool mblnModified = false;
        int mintRowsToImport;
        bool mblnAppend;
        /// <summary>
        /// Table filled by FillSampleGrid and read again by btnImport_Click, so the import uses
        /// exactly the rows shown in the preview.
        /// </summary>
        DataTable myImportTable;

        private IContainer components;
        private Label lblInstructions;
        public PictureBox picImage;
        private Label lblTopPanel;
        private Button btnImport;
        private Label lblBottomPanel;
        private Button btnClose;
        private Label label1;
        private TextBox txtExcelFile;
        private Button btnSelectExcelFile;
        private Label label2;
        private Label label3;
        private NumericUpDown txtResidentNameCol;
        private NumericUpDown txtDialCodeCol;
        private CheckBox chkHeaderRow;
        private DataGridView grdSample;
        private Label label4;
        private TextBox txtExcelSheet;
        private Label label5;
        private Label lblRowsToImport;
        private NumericUpDown txtPhoneNumberCol;
        private Label label6;

        /// <summary>
        /// When blnAppend is false, the import replaces every existing resident instead of adding
        /// to them. The preview is filled here, after InitializeComponent, because it needs the
        /// controls to exist.
        /// </summary>
        public frmImportFromExcel(bool blnAppend, dsBuildingFile myBuildingFile)
        {
            InitializeComponent();
            mblnAppend = blnAppend;
            myDataset = myBuildingFile;
            FillSampleGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The first three checks compare the 1-based spin-box values with the sheet's column
        /// count: with 3 columns, 3 passes and 4 is rejected. The next three reject any two roles
        /// sharing one column. Every failed check shows a message and leaves the dataset untouched.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(txtResidentNameCol.Value) > myImportTable.Columns.Count)
                {
                    MessageBox.Show(string.Format("You specified column {0} for the 'Resident Name Column' however there are only {1} columns in the spreadsheet.", txtResidentNameCol.Value, myImportTable.Columns.Count), "Import from Excel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (Convert.ToInt32(txtDialCodeCol.Value) > myImportTable.Columns.Count)
                {
                    MessageBox.Show(string.Format("You specified column {0} for the 'Dial Code Column' however there are only {1} columns in the spreadsheet.", txtDialCodeCol.Value, myImportTable.Columns.Count), "Import from Excel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (Convert.ToInt32(txtPhoneNumberCol.Value) > myImportTable.Columns.Count)
                {
                    MessageBox.Show(string.Format("You specified column {0} for the 'Phone Number Column' however there are only {1} columns in the spreadsheet.", txtPhoneNumberCol.Value, myImportTable.Columns.Count), "Import from Excel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (txtResidentNameCol.Value == txtDialCodeCol.Value)
                {
                    MessageBox.Show("The Dial Code Column cannot be the same as the Resident Name column.", "Import from Excel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (txtResidentNameCol.Value == txtPhoneNumberCol.Value)
                {
                    MessageBox.Show("The Resident Name Column cannot be the same as the Phone Number column.", "Import from Excel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }


                if (txtDialCodeCol.Value == txtPhoneNumberCol.Value)
                {
                    MessageBox.Show("The Dial Code Column cannot be the same as the Phone Number column.", "Import from Excel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }


                // The spin boxes count columns from 1, but DataRow indexes count from 0, so a
                // value of 3 reads index 2.
                Int32 intResidentNameCol = Convert.ToInt32(txtResidentNameCol.Value) - 1;
                Int32 intDialCodeCol = Convert.ToInt32(txtDialCodeCol.Value) - 1;
                Int32 intPhoneCol = Convert.ToInt32(txtPhoneNumberCol.Value) - 1;



                // Clear all entries if we are not appending ...
                if (!mblnAppend)
                {
                    // The list is cleared before the loop, so if a later row throws, the rows
                    // added before the failure stay in the list.
                    myDataset.Resident_List.Clear();
                    mblnModified = true;
                }

                // Add all rows ...
                for (int i = 0; i < myImportTable.Rows.Count; i++)
                {
                    // Get the row details ...
                    string strResidentName = myImportTable.Rows[i][intResidentNameCol].ToString().Trim();
                    // Not trimmed, but Convert.ToInt32 accepts leading and trailing white space.
                    string strDialCode = myImportTable.Rows[i][intDialCodeCol].ToString();
                    // Removes brackets, dashes, dots and spaces, so "(01) 234-5678" becomes
                    // "012345678".
                    string strPhone = myImportTable.Rows[i][intPhoneCol].ToString().Trim().Replace("(", "").Replace(")", "").Replace("-", "").Replace(".", "").Replace(" ", "");

                    // Names longer than 26 characters are cut to their first 26, and a message is
                    // shown for each row this affects.
                    if (strResidentName.Length > 26)
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format("The maximum length for a resident name is 26 so the resident:\n{0}\nhas been modified to:{1}", strResidentName, strResidentName.Substring(0, 26)), "Import Excel File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        strResidentName = strResidentName.Substring(0, 26);
                    }

                    Int32 intDialCode;

                    try
                    {
                        // Empty or non-integer text such as "12.5" throws, and the catch below
                        // turns it into 0.
                        intDialCode = Convert.ToInt32(strDialCode);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format("The dial code for the resident {0} has been converted to '0' because '{1}' is not a valid dial code.", strResidentName, strDialCode), "Import Excel File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        intDialCode = 0;
                    }


                    // Dial codes are held to 0..9999: "12345" becomes 9999 and "-5" becomes 0.
                    if (intDialCode > 9999)
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format("The dial code for the resident {0} has been converted to '9999' because '{1}' is not a valid dial code.", strResidentName, strDialCode), "Import Excel File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        intDialCode = 9999;
                    }

                    if (intDialCode < 0)
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format("The dial code for the resident {0} has been converted to '0' because '{1}' is not a valid dial code.", strResidentName, strDialCode), "Import Excel File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        intDialCode = 0;
                    }

                    // The limit applies after stripping, so only the remaining characters count
                    // toward the 12.
                    if (strPhone.Length > 12)
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format("The maximum length for a phone number is 12 so the phone number:\n{0}\nhas been modified to:{1}", strPhone, strPhone.Substring(0, 12)), "Import Excel File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        strPhone = strPhone.Substring(0, 12);
                    }

                    // The dial code is stored both as text and as a number, and the phone both raw
                    // and formatted by the shared settings helper.
                    myDataset.Resident_List.AddResident_ListRow(strResidentName, intDialCode.ToString(), strPhone, "", intDialCode, Utilities.Settings.FormatPhoneNumber(strPhone));
                }
                // Close this form ...
                Close();
                // Set in append mode too, where nothing was cleared, so any completed import is
                // reported.
                mblnModified = true;
            }
            catch (Exception ex)
            {
                Utilities.ErrorHandling.ErrorHandler(ex);
            }
        }

        private void txtExcelFile_TextChanged(object sender, EventArgs e)
        {
            FillSampleGrid();
        }

        private void txtExcelSheet_TextChanged(object sender, EventArgs e)
        {
            FillSampleGrid();
        }

        private void chkHeaderRow_CheckedChanged(object sender, EventArgs e)
        {
            FillSampleGrid();
        }

        private void btnSelectExcelFile_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog myDialog = new OpenFileDialog())
                {
                    myDialog.CheckPathExists = true;
                    myDialog.CheckFileExists = true;
                    // Only the old binary .xls format matches the Excel 5.0 setting used by the
                    // Jet connection in FillSampleGrid.
                    myDialog.Filter = "Excel files (*.xls)|*.xls|All file (*.*)|*.*";
                    myDialog.Title = "Select Excel file to import from ...";


                    // Starts in the folder used last if it still exists, otherwise in the
                    // application data folder.
                    if (Directory.Exists(Utilities.Options.LastFolderUsed))
                    {
                        myDialog.InitialDirectory = Utilities.Options.LastFolderUsed;
                    }
                    else
                    {
                        myDialog.InitialDirectory = Utilities.Settings.GetApplicationDataFolder();
                    }

                    if (myDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Setting the text raises TextChanged, which refreshes the preview through
                        // FillSampleGrid.
                        txtExcelFile.Text = myDialog.FileName;
                        Utilities.Options.LastFolderUsed = Path.GetDirectoryName(myDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Utilities.ErrorHandling.ErrorHandler(ex);
            }
        }

        /// <summary>
        /// Each call starts by clearing the preview, the row count and the Import button, so any
        /// early return or swallowed error leaves Import disabled. Both the Jet provider and the
        /// open check reject a missing file before any query runs.
        /// </summary>
        private void FillSampleGrid()
        {
            try
            {
                grdSample.DataSource = null;
                mintRowsToImport = 0;
                lblRowsToImport.Text = "(0 rows to import)";
                btnImport.Enabled = false;



                if (!File.Exists(txtExcelFile.Text))
                {
                    return;
                }

                // Sheet names cannot contain a closing bracket ...
                if (txtExcelSheet.Text.Contains("]"))
                {
                    // The sheet name is placed inside [ ] in the query, so a "]" would end the
                    // bracketed name early.
                    return;
                }


                // Determine the connection string to use ...
                string strConnectionString;
                // HDR=Yes makes Jet use the first row as column names and leave it out of the
                // data. With HDR=No every row is imported and the columns get generated names.
                if (chkHeaderRow.Checked)
                {
                    strConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtExcelFile.Text + @";Extended Properties=""Excel 5.0;HDR=Yes""";
                }
                else
                {
                    strConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtExcelFile.Text + @";Extended Properties=""Excel 5.0;HDR=No""";
                }

                // Get data ...
                using (OleDbConnection conn = new OleDbConnection(strConnectionString))
                {
                    conn.Open();

                    // Jet addresses a worksheet by its name followed by "$", e.g. sheet "Test"
                    // becomes [Test$].
                    using (OleDbCommand command = new OleDbCommand(string.Format("SELECT * from [{0}]", txtExcelSheet.Text + "$"), conn))
                    {
                        using (OleDbDataAdapter sda = new OleDbDataAdapter())
                        {
                            sda.SelectCommand = command;

                            myImportTable = new DataTable();
                            // Reads every row of the sheet, not just a sample, so the row count
                            // shown is the number Import will add.
                            sda.Fill(myImportTable);

                            // Indicate how many rows will be imported ...
                            mintRowsToImport = myImportTable.Rows.Count;
                            lblRowsToImport.Text = string.Format("({0} rows to import)", mintRowsToImport);

                            // Set import button state ...
                            btnImport.Enabled = (mintRowsToImport > 0);

                            // Fill grid with samples ...
                            grdSample.DataSource = myImportTable;

                            // Set import button state ...
                            btnImport.Enabled = (mintRowsToImport > 0);

                        }
                    }

                    conn.Close();
                }
             }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the designer's component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The column spin boxes have a minimum of 1
        /// and default to columns 1, 2 and 3 for name, dial code and phone. Import starts disabled
        /// until FillSampleGrid finds rows. Event handlers are attached after the initial Text
        /// values are set, so the first preview comes from the constructor call.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImportFromExcel));
            this.lblInstructions = new Label();
            this.picImage = new PictureBox();
            this.lblTopPanel = new Label();
            this.btnImport = new Button();
            this.lblBottomPanel = new Label();
            this.btnClose = new Button();
            this.label1 = new Label();
            this.txtExcelFile = new TextBox();
            this.btnSelectExcelFile = new Button();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtResidentNameCol = new NumericUpDown();
            this.txtDialCodeCol = new NumericUpDown();
            this.chkHeaderRow = new CheckBox();
            this.grdSample = new DataGridView();
            this.label4 = new Label();
            this.txtExcelSheet = new TextBox();
            this.label5 = new Label();
            this.lblRowsToImport = new Label();
            this.txtPhoneNumberCol = new NumericUpDown();
            this.label6 = new Label();
            ((ISupportInitialize)(this.picImage)).BeginInit();
            ((ISupportInitialize)(this.txtResidentNameCol)).BeginInit();
            ((ISupportInitialize)(this.txtDialCodeCol)).BeginInit();
            ((ISupportInitialize)(this.grdSample)).BeginInit();
            ((ISupportInitialize)(this.txtPhoneNumberCol)).BeginInit();
            this.SuspendLayout();
            //
            // lblInstructions
            //
            this.lblInstructions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblInstructions.BackColor = Color.CornflowerBlue;
            this.lblInstructions.Location = new Point(66, 9);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new Size(450, 96);
            this.lblInstructions.TabIndex = 79;
            this.lblInstructions.Text = resources.GetString("lblInstructions.Text");
            //
            // picImage
            //
            this.picImage.BackColor = Color.CornflowerBlue;
            this.picImage.Image = ((Image)(resources.GetObject("picImage.Image")));
            this.picImage.ImeMode = ImeMode.NoControl;
            this.picImage.Location = new Point(4, 9);
            this.picImage.Name = "picImage";
            this.picImage.Size = new Size(49, 52);
            this.picImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picImage.TabIndex = 78;
            this.picImage.TabStop = false;
            //
            // lblTopPanel
            //
            this.lblTopPanel.BackColor = Color.CornflowerBlue;
            this.lblTopPanel.Dock = DockStyle.Top;
            this.lblTopPanel.ImeMode = ImeMode.NoControl;
            this.lblTopPanel.Location = new Point(0, 0);
            this.lblTopPanel.Name = "lblTopPanel";
            this.lblTopPanel.Size = new Size(528, 105);
            this.lblTopPanel.TabIndex = 77;
            //
            // btnImport
            //
            this.btnImport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnImport.Enabled = false;
            this.btnImport.ImeMode = ImeMode.NoControl;
            this.btnImport.Location = new Point(4, 476);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(75, 23);
            this.btnImport.TabIndex = 80;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            //
            // lblBottomPanel
            //
            this.lblBottomPanel.BackColor = Color.FromArgb(224, 224, 224);
            this.lblBottomPanel.Dock = DockStyle.Bottom;
            this.lblBottomPanel.ImeMode = ImeMode.NoControl;
            this.lblBottomPanel.Location = new Point(0, 469);
            this.lblBottomPanel.Name = "lblBottomPanel";
            this.lblBottomPanel.Size = new Size(528, 37);
            this.lblBottomPanel.TabIndex = 81;
            //
            // btnClose
            //
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnClose.ImeMode = ImeMode.NoControl;
            this.btnClose.Location = new Point(93, 476);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 82;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 121);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 13);
            this.label1.TabIndex = 83;
            this.label1.Text = "Excel File:";
            //
            // txtExcelFile
            //
            this.txtExcelFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtExcelFile.Location = new Point(73, 118);
            this.txtExcelFile.Name = "txtExcelFile";
            this.txtExcelFile.Size = new Size(422, 20);
            this.txtExcelFile.TabIndex = 84;
            this.txtExcelFile.Text = "C:\\Users\\sampleuser\\AppData\\Local\\Obvabex\\test2.xls";
            this.txtExcelFile.TextChanged += new EventHandler(this.txtExcelFile_TextChanged);
            //
            // btnSelectExcelFile
            //
            this.btnSelectExcelFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSelectExcelFile.Image = ((Image)(resources.GetObject("btnSelectExcelFile.Image")));
            this.btnSelectExcelFile.Location = new Point(501, 117);
            this.btnSelectExcelFile.Name = "btnSelectExcelFile";
            this.btnSelectExcelFile.Size = new Size(25, 23);
            this.btnSelectExcelFile.TabIndex = 85;
            this.btnSelectExcelFile.UseVisualStyleBackColor = true;
            this.btnSelectExcelFile.Click += new EventHandler(this.btnSelectExcelFile_Click);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 171);
            this.label2.Name = "label2";
            this.label2.Size = new Size(121, 13);
            this.label2.TabIndex = 86;
            this.label2.Text = "Resident Name Column:";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 199);
            this.label3.Name = "label3";
            this.label3.Size = new Size(94, 13);
            this.label3.TabIndex = 87;
            this.label3.Text = "Dial Code Column:";
            //
            // txtResidentNameCol
            //
            this.txtResidentNameCol.Location = new Point(139, 169);
            this.txtResidentNameCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtResidentNameCol.Name = "txtResidentNameCol";
            this.txtResidentNameCol.Size = new Size(46, 20);
            this.txtResidentNameCol.TabIndex = 90;
            this.txtResidentNameCol.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // txtDialCodeCol
            //
            this.txtDialCodeCol.Location = new Point(139, 195);
            this.txtDialCodeCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtDialCodeCol.Name = "txtDialCodeCol";
            this.txtDialCodeCol.Size = new Size(46, 20);
            this.txtDialCodeCol.TabIndex = 91;
            this.txtDialCodeCol.Value = new decimal(new int[] { 2, 0, 0, 0 });
            //
            // chkHeaderRow
            //
            this.chkHeaderRow.AutoSize = true;
            this.chkHeaderRow.Location = new Point(12, 253);
            this.chkHeaderRow.Name = "chkHeaderRow";
            this.chkHeaderRow.Size = new Size(153, 17);
            this.chkHeaderRow.TabIndex = 92;
            this.chkHeaderRow.Text = "Excel file has a header row";
            this.chkHeaderRow.UseVisualStyleBackColor = true;
            this.chkHeaderRow.CheckedChanged += new EventHandler(this.chkHeaderRow_CheckedChanged);
            //
            // grdSample
            //
            this.grdSample.AllowUserToAddRows = false;
            this.grdSample.AllowUserToDeleteRows = false;
            this.grdSample.AllowUserToOrderColumns = true;
            this.grdSample.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdSample.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSample.Location = new Point(12, 298);
            this.grdSample.Name = "grdSample";
            this.grdSample.ReadOnly = true;
            this.grdSample.RowHeadersWidth = 20;
            this.grdSample.Size = new Size(504, 158);
            this.grdSample.TabIndex = 93;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(11, 282);
            this.label4.Name = "label4";
            this.label4.Size = new Size(45, 13);
            this.label4.TabIndex = 94;
            this.label4.Text = "Sample:";
            //
            // txtExcelSheet
            //
            this.txtExcelSheet.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtExcelSheet.Location = new Point(73, 143);
            this.txtExcelSheet.Name = "txtExcelSheet";
            this.txtExcelSheet.Size = new Size(95, 20);
            this.txtExcelSheet.TabIndex = 96;
            this.txtExcelSheet.Text = "Test";
            this.txtExcelSheet.TextChanged += new EventHandler(this.txtExcelSheet_TextChanged);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 146);
            this.label5.Name = "label5";
            this.label5.Size = new Size(67, 13);
            this.label5.TabIndex = 95;
            this.label5.Text = "Excel Sheet:";
            //
            // lblRowsToImport
            //
            this.lblRowsToImport.AutoSize = true;
            this.lblRowsToImport.ForeColor = Color.Blue;
            this.lblRowsToImport.Location = new Point(70, 282);
            this.lblRowsToImport.Name = "lblRowsToImport";
            this.lblRowsToImport.Size = new Size(87, 13);
            this.lblRowsToImport.TabIndex = 98;
            this.lblRowsToImport.Text = "(0 rows to import)";
            //
            // txtPhoneNumberCol
            //
            this.txtPhoneNumberCol.Location = new Point(139, 221);
            this.txtPhoneNumberCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtPhoneNumberCol.Name = "txtPhoneNumberCol";
            this.txtPhoneNumberCol.Size = new Size(46, 20);
            this.txtPhoneNumberCol.TabIndex = 100;
            this.txtPhoneNumberCol.Value = new decimal(new int[] { 3, 0, 0, 0 });
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 225);
            this.label6.Name = "label6";
            this.label6.Size = new Size(119, 13);
            this.label6.TabIndex = 99;
            this.label6.Text = "Phone Number Column:";
            //
            // frmImportFromExcel
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(528, 506);
            this.Controls.Add(this.txtPhoneNumberCol);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblRowsToImport);
            this.Controls.Add(this.txtExcelSheet);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.grdSample);
            this.Controls.Add(this.chkHeaderRow);
            this.Controls.Add(this.txtDialCodeCol);
            this.Controls.Add(this.txtResidentNameCol);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSelectExcelFile);
            this.Controls.Add(this.txtExcelFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.lblBottomPanel);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.lblTopPanel);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "frmImportFromExcel";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Import From Excel";
            ((ISupportInitialize)(this.picImage)).EndInit();
            ((ISupportInitialize)(this.txtResidentNameCol)).EndInit();
            ((ISupportInitialize)(this.txtDialCodeCol)).EndInit();
            ((ISupportInitialize)(this.grdSample)).EndInit();
            ((ISupportInitialize)(this.txtPhoneNumberCol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
