/*
 * Lets the user pick a serial port and either push the building file to the door-entry panel or
 * pull the panel's copy into the dataset passed to the constructor. The constructor fills the port
 * list and sets the form's texts from the send flag. A click on the transmit button opens the
 * port, then either sends the line BuildLine makes and waits for the reply, or asks for the
 * panel's line and hands it to ReadLine. ReadLine writes into the shared dataset only once the
 * whole line has parsed. Each failure inside the click handler is shown in the status label and
 * passed to the shared error handler, and the cursor is restored in every case.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace Obvabex.Main
{
    /// <summary>
    /// Dialog that sends the building file to the door-entry panel over a serial port, or receives
    /// it from the panel into the given dataset.
    /// Protocol, one line each way, every line ended by CR LF:
    /// Send writes the building file's own line ("V3", door time 5 digits, talk time 5 digits,
    /// 42-character resident records, 30 NUL characters, welcome text) and the panel answers "OK".
    /// Receive writes "R" and the panel answers with the line it holds, or an empty line when it
    /// holds none, which is treated as an error.
    /// </summary>
    public class frmTransmit : Form
    {
        /// <summary>
        /// Shared by both directions: BuildLine only reads it, while ReadLine replaces its
        /// residents, welcome lines and times.
        /// </summary>
        dsBuildingFile myDataset;
        /// <summary>
        /// When null, BuildLine and the sent count use the table's own row order and count instead
        /// of the view's.
        /// </summary>
        DataView mviewSorted;
        bool mblnSend;

        private IContainer components;
        private Label lblInstructions;
        private Label lblTopPanel;
        private Label lblBottomPanel;
        private Button btnTransmit;
        private Button btnClose;
        private Label lblPort;
        private ComboBox cboPort;
        private Label lblStatus;

        /// <param name="viewSorted">The order to send the residents in; null sends the table's own order.</param>
        public frmTransmit(bool blnSend, dsBuildingFile myBuildingFile, DataView viewSorted)
        {
            InitializeComponent();
            mblnSend = blnSend;
            myDataset = myBuildingFile;
            mviewSorted = viewSorted;
            cboPort.Items.AddRange(SerialPort.GetPortNames());
            // The combo is a DropDown, so this text can name a port that is absent from the list
            // GetPortNames returned.
            cboPort.Text = Utilities.Options.LastCOMPortUsed;
            btnTransmit.Text = blnSend ? "&Send" : "&Receive";
            this.Text = blnSend ? "Send To Panel" : "Receive From Panel";
            lblInstructions.Text = blnSend ? "Choose the port the panel is connected to and click Send."
                : "Choose the port the panel is connected to and click Receive. The residents and welcome screen are replaced by the panel's.";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnTransmit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lblStatus.Text = "";
                // The using block closes the port even when a write, read or check below throws.
                using (SerialPort myPort = new SerialPort(cboPort.Text, 9600, Parity.None, 8, StopBits.One))
                {
                    myPort.NewLine = "\r\n";
                    // If the panel stays silent for 3 seconds, ReadLine throws a TimeoutException,
                    // which the catch below turns into the status message.
                    myPort.ReadTimeout = 3000;
                    myPort.WriteTimeout = 3000;
                    myPort.Open();
                    // Saved only after Open succeeds, so a port that cannot be opened is not
                    // remembered.
                    Utilities.Options.LastCOMPortUsed = cboPort.Text;
                    if (mblnSend)
                    {
                        myPort.WriteLine(BuildLine());
                        // ReadLine drops the CR LF, so only a reply of exactly OK counts as
                        // accepted.
                        if (myPort.ReadLine() != "OK")
                        {
                            throw new Exception("The panel did not accept the data.");
                        }
                        // Counted the same way BuildLine chose its rows, so the number matches the
                        // records sent.
                        lblStatus.Text = string.Format("Sent {0} residents", mviewSorted == null ? myDataset.Resident_List.Count : mviewSorted.Count);
                    }
                    else
                    {
                        myPort.WriteLine("R");
                        // ReadLine throws before touching myDataset on a bad line, so the status
                        // update below only runs after a full replace.
                        ReadLine(myPort.ReadLine());
                        lblStatus.Text = string.Format("Received {0} residents", myDataset.Resident_List.Count);
                    }
                }
            }
            catch (Exception ex)
            {
                lblStatus.Text = ex.Message;
                Utilities.ErrorHandling.ErrorHandler(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The line frmBuildingFile.SaveFile writes, with the residents in the given order.
        /// </summary>
        private string BuildLine()
        {
            StringBuilder sbLine = new StringBuilder("V3");
            // With no general row, door and talk time go out as 0 each, keeping the 10-digit
            // header length.
            if (myDataset.General_Variables.Count == 0)
            {
                sbLine.Append("0000000000");
            }
            else
            {
                // Each value is zero-padded to five digits; for example, a door time of 15 becomes
                // 00015.
                sbLine.Append(myDataset.General_Variables[0].Door_Time.ToString("00000") + myDataset.General_Variables[0].Talk_Time.ToString("00000"));
            }

            int intCount = mviewSorted == null ? myDataset.Resident_List.Count : mviewSorted.Count;
            for (int i = 0; i < intCount; i++)
            {
                dsBuildingFile.Resident_ListRow drow = mviewSorted == null ? myDataset.Resident_List[i] : (dsBuildingFile.Resident_ListRow)mviewSorted[i].Row;
                // A record is 42 characters: the name right-padded with dots to 26, then the dial
                // code and phone left-padded with spaces to 4 and 12.
                sbLine.Append(drow.Resident_Name.PadRight(26, '.') + drow.Dial_Code.PadLeft(4) + drow.Phone_Number.PadLeft(12));
            }

            // The first NUL marks the end of the records for ReadLine; the welcome lines follow
            // the run of NULs.
            sbLine.Append('\u0000', 30);
            for (int intLines = 0; intLines < myDataset.Welcome_Screen.Count; intLines++)
            {
                // Lines are joined with no separator, and ReadLine splits the text back into
                // 30-character lines.
                sbLine.Append(myDataset.Welcome_Screen[intLines].Welcome_Line);
            }
            return sbLine.ToString();
        }

        /// <summary>
        /// Reads the panel's line into a temporary dataset first, so a bad line changes nothing.
        /// </summary>
        private void ReadLine(string strLine)
        {
            int intSeparator = strLine.IndexOf('\u0000');
            // The records must fill whole 42-character slots between the header and the first NUL;
            // for example, two residents put it at 12 + 84 = 96. An empty reply, or one without a
            // NUL, gives -1 and fails the test.
            if (!strLine.StartsWith("V3") || intSeparator < 12 || (intSeparator - 12) % 42 != 0)
            {
                throw new Exception("The panel sent no data.");
            }

            dsBuildingFile dsReceived = new dsBuildingFile();
            // Characters 2 to 6 hold the door time and 7 to 11 the talk time; non-digits make
            // Convert throw here, before myDataset is changed.
            dsReceived.General_Variables.AddGeneral_VariablesRow(Convert.ToInt32(strLine.Substring(2, 5)), Convert.ToInt32(strLine.Substring(7, 5)));
            for (int intStart = 12; intStart < intSeparator; intStart += 42)
            {
                string strDial = strLine.Substring(intStart + 26, 4);
                string strPhone = strLine.Substring(intStart + 30, 12);
                int intDialCode;
                if (!int.TryParse(strDial, out intDialCode))
                {
                    // A dial code that does not parse, such as one with letters, is stored as 0 in
                    // the number column while the text column keeps it as received.
                    intDialCode = 0;
                }
                // TrimEnd removes the padding dots, along with any dots the name itself ends with.
                dsReceived.Resident_List.AddResident_ListRow(strLine.Substring(intStart, 26).TrimEnd('.'), strDial, strPhone, "", intDialCode, Utilities.Settings.FormatPhoneNumber(strPhone));
            }

            // All leading NULs are dropped, so the welcome text starts at its first real
            // character.
            string strText = strLine.Substring(intSeparator).TrimStart('\u0000');
            // Only whole 30-character pieces become lines; for example, 65 characters give two
            // lines and the last 5 are dropped.
            for (int intStart = 0; intStart + 30 <= strText.Length; intStart += 30)
            {
                dsReceived.Welcome_Screen.AddWelcome_ScreenRow(strText.Substring(intStart, 30));
            }

            // From here on myDataset changes; rows are copied by their values into this dataset's
            // tables.
            myDataset.Resident_List.Clear();
            myDataset.Welcome_Screen.Clear();
            foreach (DataRow drow in dsReceived.Resident_List.Rows)
            {
                myDataset.Resident_List.Rows.Add(drow.ItemArray);
            }
            foreach (DataRow drow in dsReceived.Welcome_Screen.Rows)
            {
                myDataset.Welcome_Screen.Rows.Add(drow.ItemArray);
            }
            if (myDataset.General_Variables.Count == 0)
            {
                // Creates the general row if the dataset has none, so the two assignments below
                // have a row to set.
                myDataset.General_Variables.AddGeneral_VariablesRow(0, 0);
            }
            myDataset.General_Variables[0].Door_Time = dsReceived.General_Variables[0].Door_Time;
            myDataset.General_Variables[0].Talk_Time = dsReceived.General_Variables[0].Talk_Time;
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
            this.lblBottomPanel = new Label();
            this.btnTransmit = new Button();
            this.btnClose = new Button();
            this.lblPort = new Label();
            this.cboPort = new ComboBox();
            this.lblStatus = new Label();
            this.SuspendLayout();
            //
            // lblInstructions
            //
            this.lblInstructions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblInstructions.BackColor = Color.CornflowerBlue;
            this.lblInstructions.Location = new Point(12, 9);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new Size(317, 45);
            this.lblInstructions.TabIndex = 70;
            //
            // lblTopPanel
            //
            this.lblTopPanel.BackColor = Color.CornflowerBlue;
            this.lblTopPanel.Dock = DockStyle.Top;
            this.lblTopPanel.Location = new Point(0, 0);
            this.lblTopPanel.Name = "lblTopPanel";
            this.lblTopPanel.Size = new Size(341, 64);
            this.lblTopPanel.TabIndex = 68;
            //
            // lblBottomPanel
            //
            this.lblBottomPanel.BackColor = Color.FromArgb(224, 224, 224);
            this.lblBottomPanel.Dock = DockStyle.Bottom;
            this.lblBottomPanel.Location = new Point(0, 143);
            this.lblBottomPanel.Name = "lblBottomPanel";
            this.lblBottomPanel.Size = new Size(341, 37);
            this.lblBottomPanel.TabIndex = 73;
            //
            // btnTransmit
            //
            this.btnTransmit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnTransmit.Location = new Point(4, 149);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new Size(75, 23);
            this.btnTransmit.TabIndex = 71;
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.Click += new EventHandler(this.btnTransmit_Click);
            //
            // btnClose
            //
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnClose.Location = new Point(87, 149);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 72;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // lblPort
            //
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new Point(12, 80);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new Size(29, 13);
            this.lblPort.TabIndex = 74;
            this.lblPort.Text = "Port:";
            //
            // cboPort
            //
            this.cboPort.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboPort.DropDownStyle = ComboBoxStyle.DropDown;
            this.cboPort.Location = new Point(60, 77);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new Size(269, 21);
            this.cboPort.TabIndex = 75;
            //
            // lblStatus
            //
            this.lblStatus.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblStatus.ForeColor = Color.Blue;
            this.lblStatus.Location = new Point(12, 110);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(317, 26);
            this.lblStatus.TabIndex = 76;
            //
            // frmTransmit
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(341, 180);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cboPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnTransmit);
            this.Controls.Add(this.lblBottomPanel);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.lblTopPanel);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "frmTransmit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
