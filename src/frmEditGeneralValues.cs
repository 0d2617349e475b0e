/*
 * Shows the door and talk times from the first General_Variables row in two spin boxes and writes
 * them back on OK. If the table is empty, OK creates that row instead. Cancel closes without
 * touching the dataset. OK writes straight into the caller's dataset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obvabex.Main
{
    /// <summary>
    /// Dialog for the door time and talk time that the file's header carries, five digits each,
    /// from General_Variables row 0.
    /// </summary>
    public class frmEditGeneralValues : Form
    {
        dsBuildingFile myDataset;

        private IContainer components;
        private Label lblInstructions;
        private Label lblTopPanel;
        private Button btnOK;
        private Button btnCancel;
        private Label lblBottomPanel;
        private Label label1;
        private Label label2;
        private NumericUpDown txtDoorTime;
        private NumericUpDown txtTalkTime;

        public frmEditGeneralValues(dsBuildingFile myBuildingFile)
        {
            InitializeComponent();
            myDataset = myBuildingFile;
            // A file without a General_Variables row is saved with zeros, so zeros are shown.
            if (myDataset.General_Variables.Count > 0)
            {
                // NumericUpDown.Value throws ArgumentOutOfRangeException for a stored time outside
                // 0..99999. This constructor has no try block, so that exception reaches the
                // caller.
                txtDoorTime.Value = myDataset.General_Variables[0].Door_Time;
                txtTalkTime.Value = myDataset.General_Variables[0].Talk_Time;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // On an empty table the first row is added, so later reads of index 0 succeed.
                // Otherwise row 0 is updated in place, and any further rows are left as they are.
                if (myDataset.General_Variables.Count == 0)
                {
                    myDataset.General_Variables.AddGeneral_VariablesRow(Convert.ToInt32(txtDoorTime.Value), Convert.ToInt32(txtTalkTime.Value));
                }
                else
                {
                    myDataset.General_Variables[0].Door_Time = Convert.ToInt32(txtDoorTime.Value);
                    myDataset.General_Variables[0].Talk_Time = Convert.ToInt32(txtTalkTime.Value);
                }
                // Closes only after the write succeeds; if it throws, the error handler runs and
                // the dialog stays open.
                Close();
            }
            catch (Exception ex)
            {
                Utilities.ErrorHandling.ErrorHandler(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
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
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lblBottomPanel = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtDoorTime = new NumericUpDown();
            this.txtTalkTime = new NumericUpDown();
            ((ISupportInitialize)(this.txtDoorTime)).BeginInit();
            ((ISupportInitialize)(this.txtTalkTime)).BeginInit();
            this.SuspendLayout();
            //
            // lblInstructions
            //
            this.lblInstructions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblInstructions.BackColor = Color.CornflowerBlue;
            this.lblInstructions.Location = new Point(12, 9);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new Size(260, 45);
            this.lblInstructions.TabIndex = 70;
            this.lblInstructions.Text = "Enter the Door Time and the Talk Time of the panel (0 to 99999).";
            //
            // lblTopPanel
            //
            this.lblTopPanel.BackColor = Color.CornflowerBlue;
            this.lblTopPanel.Dock = DockStyle.Top;
            this.lblTopPanel.Location = new Point(0, 0);
            this.lblTopPanel.Name = "lblTopPanel";
            this.lblTopPanel.Size = new Size(284, 64);
            this.lblTopPanel.TabIndex = 68;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 83);
            this.label1.Name = "label1";
            this.label1.Size = new Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Door Time:";
            //
            // txtDoorTime
            //
            this.txtDoorTime.Location = new Point(100, 81);
            this.txtDoorTime.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.txtDoorTime.Name = "txtDoorTime";
            this.txtDoorTime.Size = new Size(80, 20);
            this.txtDoorTime.TabIndex = 1;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 111);
            this.label2.Name = "label2";
            this.label2.Size = new Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Talk Time:";
            //
            // txtTalkTime
            //
            this.txtTalkTime.Location = new Point(100, 109);
            this.txtTalkTime.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.txtTalkTime.Name = "txtTalkTime";
            this.txtTalkTime.Size = new Size(80, 20);
            this.txtTalkTime.TabIndex = 3;
            //
            // btnOK
            //
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnOK.Location = new Point(4, 152);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCancel.Location = new Point(87, 152);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // lblBottomPanel
            //
            this.lblBottomPanel.BackColor = Color.FromArgb(224, 224, 224);
            this.lblBottomPanel.Dock = DockStyle.Bottom;
            this.lblBottomPanel.Location = new Point(0, 145);
            this.lblBottomPanel.Name = "lblBottomPanel";
            this.lblBottomPanel.Size = new Size(284, 37);
            this.lblBottomPanel.TabIndex = 6;
            //
            // frmEditGeneralValues
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 182);
            this.Controls.Add(this.txtTalkTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDoorTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblBottomPanel);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.lblTopPanel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmEditGeneralValues";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Set timers Door & Talk";
            ((ISupportInitialize)(this.txtDoorTime)).EndInit();
            ((ISupportInitialize)(this.txtTalkTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
