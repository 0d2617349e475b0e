/*
 * Collects a name, dial code and phone number, and appends one resident row to the caller's
 * dataset for each successful Add click. Each Add checks the input, strips separators from the
 * phone, derives the sort and display values, and then clears the fields for the next entry. The
 * dataset is the caller's own object, so rows appear in it at once. Closing the dialog does not
 * undo them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obvabex.Main
{
    /// <summary>
    /// Dialog that appends residents to Resident_List of the given dataset, one per Add, until it
    /// is closed.
    /// </summary>
    public class frmAddNewResident : Form
    {
        dsBuildingFile myDataset;
        /// <summary>
        /// Raised by one for each row added and never lowered.
        /// </summary>
        public int mintResidentsAdded = 0;

        private IContainer components;
        private Label lblInstructions;
        private Label lblTopPanel;
        private Button btnAdd;
        private Button btnClose;
        private Label lblBottomPanel;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtResidentName;
        private NumericUpDown txtDialCode;
        private TextBox txtPhoneNumber;

        public frmAddNewResident(dsBuildingFile myBuildingFile)
        {
            InitializeComponent();
            myDataset = myBuildingFile;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string strResidentName = txtResidentName.Text.Trim();
                if (strResidentName.Length == 0)
                {
                    MessageBox.Show("Please enter the resident's name.", "Add Resident", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The spin box keeps Value within 0..9999 (default Minimum 0, Maximum set in
                // InitializeComponent), so this conversion cannot overflow.
                Int32 intDialCode = Convert.ToInt32(txtDialCode.Value);
                // Cleaned as frmImportFromExcel cleans an imported phone.
                string strPhone = txtPhoneNumber.Text.Trim().Replace("(", "").Replace(")", "").Replace("-", "").Replace(".", "").Replace(" ", "");
                // Only the length is checked. For example, "(555) 123-4567" becomes "5551234567",
                // which has 10 characters and is accepted.
                if (strPhone.Length > 12)
                {
                    MessageBox.Show("The phone number can have at most 12 digits.", "Add Resident", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The dial code is stored twice, as text in Dial_Code and as an int for sorting;
                // the display name-and-code line starts out empty.
                myDataset.Resident_List.AddResident_ListRow(strResidentName, intDialCode.ToString(), strPhone, "", intDialCode, Utilities.Settings.FormatPhoneNumber(strPhone));
                mintResidentsAdded++;

                // Ready for the next resident.
                txtResidentName.Text = txtPhoneNumber.Text = "";
                // Setting 0 clears the code to its minimum; focus returns to the name field so the
                // next resident can be typed at once.
                txtDialCode.Value = 0;
                txtResidentName.Focus();
            }
            catch (Exception ex)
            {
                Utilities.ErrorHandling.ErrorHandler(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblInstructions = new Label();
            this.lblTopPanel = new Label();
            this.btnAdd = new Button();
            this.btnClose = new Button();
            this.lblBottomPanel = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtResidentName = new TextBox();
            this.txtDialCode = new NumericUpDown();
            this.txtPhoneNumber = new TextBox();
            ((ISupportInitialize)(this.txtDialCode)).BeginInit();
            this.SuspendLayout();
            //
            // lblInstructions
            //
            this.lblInstructions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblInstructions.BackColor = Color.CornflowerBlue;
            this.lblInstructions.Location = new Point(12, 9);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new Size(300, 45);
            this.lblInstructions.TabIndex = 70;
            this.lblInstructions.Text = "Enter the resident's name (up to 26 characters), dial code (0 to 9999) and phone number (up to 12 digits), then click Add. Click Close when done.";
            //
            // lblTopPanel
            //
            this.lblTopPanel.BackColor = Color.CornflowerBlue;
            this.lblTopPanel.Dock = DockStyle.Top;
            this.lblTopPanel.Location = new Point(0, 0);
            this.lblTopPanel.Name = "lblTopPanel";
            this.lblTopPanel.Size = new Size(324, 64);
            this.lblTopPanel.TabIndex = 68;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 83);
            this.label1.Name = "label1";
            this.label1.Size = new Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Resident Name:";
            //
            // txtResidentName
            //
            this.txtResidentName.Location = new Point(110, 80);
            this.txtResidentName.MaxLength = 26;
            this.txtResidentName.Name = "txtResidentName";
            this.txtResidentName.Size = new Size(200, 20);
            this.txtResidentName.TabIndex = 1;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 111);
            this.label2.Name = "label2";
            this.label2.Size = new Size(57, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Dial Code:";
            //
            // txtDialCode
            //
            this.txtDialCode.Location = new Point(110, 108);
            this.txtDialCode.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.txtDialCode.Name = "txtDialCode";
            this.txtDialCode.Size = new Size(60, 20);
            this.txtDialCode.TabIndex = 3;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 139);
            this.label3.Name = "label3";
            this.label3.Size = new Size(81, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Phone Number:";
            //
            // txtPhoneNumber
            //
            this.txtPhoneNumber.Location = new Point(110, 136);
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new Size(120, 20);
            this.txtPhoneNumber.TabIndex = 5;
            //
            // btnAdd
            //
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAdd.Location = new Point(4, 182);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            //
            // btnClose
            //
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnClose.Location = new Point(87, 182);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // lblBottomPanel
            //
            this.lblBottomPanel.BackColor = Color.FromArgb(224, 224, 224);
            this.lblBottomPanel.Dock = DockStyle.Bottom;
            this.lblBottomPanel.Location = new Point(0, 175);
            this.lblBottomPanel.Name = "lblBottomPanel";
            this.lblBottomPanel.Size = new Size(324, 37);
            this.lblBottomPanel.TabIndex = 8;
            //
            // frmAddNewResident
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(324, 212);
            this.Controls.Add(this.txtPhoneNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDialCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtResidentName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblBottomPanel);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.lblTopPanel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmAddNewResident";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add Resident";
            ((ISupportInitialize)(this.txtDialCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
