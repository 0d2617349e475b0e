using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Obvabex.Main
{
    public partial class frmEditWelcomeScreen : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditWelcomeScreen));
            this.lblInstructions = new System.Windows.Forms.Label();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.lblTopPanel = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblBottomPanel = new System.Windows.Forms.Label();
            this.txtLine0 = new System.Windows.Forms.TextBox();
            this.txtLine1 = new System.Windows.Forms.TextBox();
            this.txtLine2 = new System.Windows.Forms.TextBox();
            this.txtLine3 = new System.Windows.Forms.TextBox();
            this.txtLine4 = new System.Windows.Forms.TextBox();
            this.txtLine9 = new System.Windows.Forms.TextBox();
            this.txtLine8 = new System.Windows.Forms.TextBox();
            this.txtLine7 = new System.Windows.Forms.TextBox();
            this.txtLine6 = new System.Windows.Forms.TextBox();
            this.txtLine5 = new System.Windows.Forms.TextBox();
            this.txtLine14 = new System.Windows.Forms.TextBox();
            this.txtLine13 = new System.Windows.Forms.TextBox();
            this.txtLine12 = new System.Windows.Forms.TextBox();
            this.txtLine11 = new System.Windows.Forms.TextBox();
            this.txtLine10 = new System.Windows.Forms.TextBox();
            this.txtLine16 = new System.Windows.Forms.TextBox();
            this.txtLine15 = new System.Windows.Forms.TextBox();
            this.txtLine17 = new System.Windows.Forms.TextBox();
            this.txtLine19 = new System.Windows.Forms.TextBox();
            this.txtLine18 = new System.Windows.Forms.TextBox();
            this.btnSetToDefault = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInstructions
            // 
            this.lblInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstructions.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblInstructions.Location = new System.Drawing.Point(68, 9);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(261, 45);
            this.lblInstructions.TabIndex = 70;
            this.lblInstructions.Text = "There are 18 lines of 30 characteers on the welcome screen." + "\r\n" + "\r\n" + "The bottom" +
    " 2 lines can not be edited." + "\r\n";
            // 
            // picImage
            // 
            this.picImage.BackColor = System.Drawing.Color.CornflowerBlue;
            this.picImage.Image = ((System.Drawing.Image)(resources.GetObject("picImage.Image")));
            this.picImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picImage.Location = new System.Drawing.Point(6, 9);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(45, 45);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImage.TabIndex = 69;
            this.picImage.TabStop = false;
            // 
            // lblTopPanel
            // 
            this.lblTopPanel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTopPanel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTopPanel.Location = new System.Drawing.Point(0, 0);
            this.lblTopPanel.Name = "lblTopPanel";
            this.lblTopPanel.Size = new System.Drawing.Size(341, 64);
            this.lblTopPanel.TabIndex = 68;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(87, 522);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 72;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(4, 522);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 71;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblBottomPanel
            // 
            this.lblBottomPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBottomPanel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBottomPanel.Location = new System.Drawing.Point(0, 516);
            this.lblBottomPanel.Name = "lblBottomPanel";
            this.lblBottomPanel.Size = new System.Drawing.Size(341, 37);
            this.lblBottomPanel.TabIndex = 73;
            // 
            // txtLine0
            // 
            this.txtLine0.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine0.Location = new System.Drawing.Point(41, 67);
            this.txtLine0.Name = "txtLine0";
            this.txtLine0.Size = new System.Drawing.Size(247, 22);
            this.txtLine0.TabIndex = 74;
            this.txtLine0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine0.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine1
            // 
            this.txtLine1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine1.Location = new System.Drawing.Point(41, 89);
            this.txtLine1.Name = "txtLine1";
            this.txtLine1.Size = new System.Drawing.Size(247, 22);
            this.txtLine1.TabIndex = 75;
            this.txtLine1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine1.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine2
            // 
            this.txtLine2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine2.Location = new System.Drawing.Point(41, 111);
            this.txtLine2.Name = "txtLine2";
            this.txtLine2.Size = new System.Drawing.Size(247, 22);
            this.txtLine2.TabIndex = 76;
            this.txtLine2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine2.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine3
            // 
            this.txtLine3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine3.Location = new System.Drawing.Point(41, 133);
            this.txtLine3.Name = "txtLine3";
            this.txtLine3.Size = new System.Drawing.Size(247, 22);
            this.txtLine3.TabIndex = 77;
            this.txtLine3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine3.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine4
            // 
            this.txtLine4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine4.Location = new System.Drawing.Point(41, 155);
            this.txtLine4.Name = "txtLine4";
            this.txtLine4.Size = new System.Drawing.Size(247, 22);
            this.txtLine4.TabIndex = 78;
            this.txtLine4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine4.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine9
            // 
            this.txtLine9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine9.Location = new System.Drawing.Point(41, 265);
            this.txtLine9.Name = "txtLine9";
            this.txtLine9.Size = new System.Drawing.Size(247, 22);
            this.txtLine9.TabIndex = 83;
            this.txtLine9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine9.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine8
            // 
            this.txtLine8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine8.Location = new System.Drawing.Point(41, 243);
            this.txtLine8.Name = "txtLine8";
            this.txtLine8.Size = new System.Drawing.Size(247, 22);
            this.txtLine8.TabIndex = 82;
            this.txtLine8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine8.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine7
            // 
            this.txtLine7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine7.Location = new System.Drawing.Point(41, 221);
            this.txtLine7.Name = "txtLine7";
            this.txtLine7.Size = new System.Drawing.Size(247, 22);
            this.txtLine7.TabIndex = 81;
            this.txtLine7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine7.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine6
            // 
            this.txtLine6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine6.Location = new System.Drawing.Point(41, 199);
            this.txtLine6.Name = "txtLine6";
            this.txtLine6.Size = new System.Drawing.Size(247, 22);
            this.txtLine6.TabIndex = 80;
            this.txtLine6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine6.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine5
            // 
            this.txtLine5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine5.Location = new System.Drawing.Point(41, 177);
            this.txtLine5.Name = "txtLine5";
            this.txtLine5.Size = new System.Drawing.Size(247, 22);
            this.txtLine5.TabIndex = 79;
            this.txtLine5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine5.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine14
            // 
            this.txtLine14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine14.Location = new System.Drawing.Point(41, 375);
            this.txtLine14.Name = "txtLine14";
            this.txtLine14.Size = new System.Drawing.Size(247, 22);
            this.txtLine14.TabIndex = 88;
            this.txtLine14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine14.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine13
            // 
            this.txtLine13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine13.Location = new System.Drawing.Point(41, 353);
            this.txtLine13.Name = "txtLine13";
            this.txtLine13.Size = new System.Drawing.Size(247, 22);
            this.txtLine13.TabIndex = 87;
            this.txtLine13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine13.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine12
            // 
            this.txtLine12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine12.Location = new System.Drawing.Point(41, 331);
            this.txtLine12.Name = "txtLine12";
            this.txtLine12.Size = new System.Drawing.Size(247, 22);
            this.txtLine12.TabIndex = 86;
            this.txtLine12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine12.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine11
            // 
            this.txtLine11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine11.Location = new System.Drawing.Point(41, 309);
            this.txtLine11.Name = "txtLine11";
            this.txtLine11.Size = new System.Drawing.Size(247, 22);
            this.txtLine11.TabIndex = 85;
            this.txtLine11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine11.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine10
            // 
            this.txtLine10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine10.Location = new System.Drawing.Point(41, 287);
            this.txtLine10.Name = "txtLine10";
            this.txtLine10.Size = new System.Drawing.Size(247, 22);
            this.txtLine10.TabIndex = 84;
            this.txtLine10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine10.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine16
            // 
            this.txtLine16.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine16.Location = new System.Drawing.Point(41, 419);
            this.txtLine16.Name = "txtLine16";
            this.txtLine16.Size = new System.Drawing.Size(247, 22);
            this.txtLine16.TabIndex = 90;
            this.txtLine16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine16.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine15
            // 
            this.txtLine15.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine15.Location = new System.Drawing.Point(41, 397);
            this.txtLine15.Name = "txtLine15";
            this.txtLine15.Size = new System.Drawing.Size(247, 22);
            this.txtLine15.TabIndex = 89;
            this.txtLine15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine15.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine17
            // 
            this.txtLine17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine17.Location = new System.Drawing.Point(41, 441);
            this.txtLine17.Name = "txtLine17";
            this.txtLine17.Size = new System.Drawing.Size(247, 22);
            this.txtLine17.TabIndex = 91;
            this.txtLine17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLine_KeyDown);
            this.txtLine17.Leave += new System.EventHandler(this.txtLine_Leave);
            // 
            // txtLine19
            // 
            this.txtLine19.Enabled = false;
            this.txtLine19.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine19.Location = new System.Drawing.Point(41, 491);
            this.txtLine19.Name = "txtLine19";
            this.txtLine19.Size = new System.Drawing.Size(247, 22);
            this.txtLine19.TabIndex = 93;
            this.txtLine19.Text = "Use up,down keys for next page";
            // 
            // txtLine18
            // 
            this.txtLine18.Enabled = false;
            this.txtLine18.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLine18.Location = new System.Drawing.Point(41, 469);
            this.txtLine18.Name = "txtLine18";
            this.txtLine18.Size = new System.Drawing.Size(247, 22);
            this.txtLine18.TabIndex = 92;
            this.txtLine18.Text = "-----------------------------";
            // 
            // btnSetToDefault
            // 
            this.btnSetToDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetToDefault.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSetToDefault.Location = new System.Drawing.Point(266, 519);
            this.btnSetToDefault.Name = "btnSetToDefault";
            this.btnSetToDefault.Size = new System.Drawing.Size(75, 34);
            this.btnSetToDefault.TabIndex = 94;
            this.btnSetToDefault.Text = "Set To Default";
            this.btnSetToDefault.UseVisualStyleBackColor = true;
            this.btnSetToDefault.Click += new System.EventHandler(this.btnSetToDefault_Click);
            // 
            // frmEditWelcomeScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 553);
            this.Controls.Add(this.btnSetToDefault);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblBottomPanel);
            this.Controls.Add(this.txtLine19);
            this.Controls.Add(this.txtLine18);
            this.Controls.Add(this.txtLine17);
            this.Controls.Add(this.txtLine16);
            this.Controls.Add(this.txtLine15);
            this.Controls.Add(this.txtLine14);
            this.Controls.Add(this.txtLine13);
            this.Controls.Add(this.txtLine12);
            this.Controls.Add(this.txtLine11);
            this.Controls.Add(this.txtLine10);
            this.Controls.Add(this.txtLine9);
            this.Controls.Add(this.txtLine8);
            this.Controls.Add(this.txtLine7);
            this.Controls.Add(this.txtLine6);
            this.Controls.Add(this.txtLine5);
            this.Controls.Add(this.txtLine4);
            this.Controls.Add(this.txtLine3);
            this.Controls.Add(this.txtLine2);
            this.Controls.Add(this.txtLine1);
            this.Controls.Add(this.txtLine0);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.lblTopPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(285, 536);
            this.Name = "frmEditWelcomeScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Welcome Screen";
            this.Resize += new System.EventHandler(this.frmEditWelcomeScreen_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.IContainer components;
        private Label lblInstructions;
        public PictureBox picImage;
        private Label lblTopPanel;
        private Button btnCancel;
        private Button btnOK;
        private Label lblBottomPanel;
        private TextBox txtLine0;
        private TextBox txtLine1;
        private TextBox txtLine2;
        private TextBox txtLine3;
        private TextBox txtLine4;
        private TextBox txtLine9;
        private TextBox txtLine8;
        private TextBox txtLine7;
        private TextBox txtLine6;
        private TextBox txtLine5;
        private TextBox txtLine14;
        private TextBox txtLine13;
        private TextBox txtLine12;
        private TextBox txtLine11;
        private TextBox txtLine10;
        private TextBox txtLine16;
        private TextBox txtLine15;
        private TextBox txtLine17;
        private TextBox txtLine19;
        private TextBox txtLine18;
        private Button btnSetToDefault;
    }
}
