/*
 * Copies the 18 editable welcome-screen lines from the Welcome_Screen table of a building-file
 * dataset into text boxes, lets the user edit them, and writes them back only when OK is pressed.
 * The constructor loads rows 0 to 17 into txtLine0 to txtLine17. Each box's Leave handler forces
 * its text to 30 characters. Its KeyDown handler moves the caret between neighbouring lines. OK
 * saves the lines to the dataset, while Cancel and any other close leave the rows untouched.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obvabex.Main
{
    public partial class frmEditWelcomeScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true only by the Cancel button, so it stays false when the form closes through OK
        /// or the window's own close box.
        /// </summary>
        public bool mblnCancelled = false;
        /// <summary>
        /// Holds the dataset passed to the constructor; both copy methods and the OK path read and
        /// write its Welcome_Screen rows through this field.
        /// </summary>
        public dsBuildingFile myBuildingFileDataset;

        /// <summary>
        /// Stores the dataset before loading the boxes, because MoveDataFromdatatableToScreen reads
        /// through the field. No try block wraps the load, so a failure while loading reaches the
        /// caller instead of opening a half-filled form.
        /// </summary>
        public frmEditWelcomeScreen(ref dsBuildingFile myDataSet)
        {
            //---This call is required by the Windows Form Designer.
            InitializeComponent();

            //---Add any initialization after the InitializeComponent() call
            this.myBuildingFileDataset = myDataSet;
            // Runs after InitializeComponent, because the text boxes it fills must already exist.
            MoveDataFromdatatableToScreen();
        }

        /// <summary>
        /// Reads rows by position 0 to 17, so the table needs at least 18 rows. Row n always goes
        /// to txtLineN. Text is shown as stored, with no padding, until a box is left.
        /// </summary>
        private void MoveDataFromdatatableToScreen()
        {
            // Rows beyond 17 are never shown. Boxes 18 and 19 keep the fixed text set in the
            // designer.
            txtLine0.Text = myBuildingFileDataset.Welcome_Screen[0].Welcome_Line;
            txtLine1.Text = myBuildingFileDataset.Welcome_Screen[1].Welcome_Line;
            txtLine2.Text = myBuildingFileDataset.Welcome_Screen[2].Welcome_Line;
            txtLine3.Text = myBuildingFileDataset.Welcome_Screen[3].Welcome_Line;
            txtLine4.Text = myBuildingFileDataset.Welcome_Screen[4].Welcome_Line;
            txtLine5.Text = myBuildingFileDataset.Welcome_Screen[5].Welcome_Line;
            txtLine6.Text = myBuildingFileDataset.Welcome_Screen[6].Welcome_Line;
            txtLine7.Text = myBuildingFileDataset.Welcome_Screen[7].Welcome_Line;
            txtLine8.Text = myBuildingFileDataset.Welcome_Screen[8].Welcome_Line;
            txtLine9.Text = myBuildingFileDataset.Welcome_Screen[9].Welcome_Line;
            txtLine10.Text = myBuildingFileDataset.Welcome_Screen[10].Welcome_Line;
            txtLine11.Text = myBuildingFileDataset.Welcome_Screen[11].Welcome_Line;
            txtLine12.Text = myBuildingFileDataset.Welcome_Screen[12].Welcome_Line;
            txtLine13.Text = myBuildingFileDataset.Welcome_Screen[13].Welcome_Line;
            txtLine14.Text = myBuildingFileDataset.Welcome_Screen[14].Welcome_Line;
            txtLine15.Text = myBuildingFileDataset.Welcome_Screen[15].Welcome_Line;
            txtLine16.Text = myBuildingFileDataset.Welcome_Screen[16].Welcome_Line;
            txtLine17.Text = myBuildingFileDataset.Welcome_Screen[17].Welcome_Line;
        }

        /// <summary>
        /// Each line is forced to exactly 30 characters. A line already 30 long is stored as is, a
        /// longer one keeps its first 30 characters, and a shorter one is padded on the right, so
        /// "HELLO" becomes "HELLO" then 25 spaces.
        /// </summary>
        private void MoveDataFromScreenToDatatable()
        {
            // Row 0 gets the same 30-character form that txtLine_Leave applies, so an edit in a
            // box that never lost focus is still normalised.
            myBuildingFileDataset.Welcome_Screen[0].Welcome_Line = txtLine0.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[1].Welcome_Line = txtLine1.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[2].Welcome_Line = txtLine2.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[3].Welcome_Line = txtLine3.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[4].Welcome_Line = txtLine4.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[5].Welcome_Line = txtLine5.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[6].Welcome_Line = txtLine6.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[7].Welcome_Line = txtLine7.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[8].Welcome_Line = txtLine8.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[9].Welcome_Line = txtLine9.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[10].Welcome_Line = txtLine10.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[11].Welcome_Line = txtLine11.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[12].Welcome_Line = txtLine12.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[13].Welcome_Line = txtLine13.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[14].Welcome_Line = txtLine14.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[15].Welcome_Line = txtLine15.Text.PadRight(30).Substring(0, 30);
            myBuildingFileDataset.Welcome_Screen[16].Welcome_Line = txtLine16.Text.PadRight(30).Substring(0, 30);            
            myBuildingFileDataset.Welcome_Screen[17].Welcome_Line = txtLine17.Text.PadRight(30).Substring(0, 30);      
        }

        /// <summary>
        /// Closes without calling MoveDataFromScreenToDatatable, so nothing typed or set by the
        /// default button reaches the dataset.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.mblnCancelled = true;
            this.Close();
        }

        /// <summary>
        /// Saves the lines and then closes. The order matters because closing first would discard
        /// the edits.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Queues a Tab keystroke to move focus off the current line box, which raises its
            // Leave handler. The save below pads every line itself, so the stored values do not
            // depend on that handler having run first.
            System.Windows.Forms.SendKeys.Send("{tab}");

            MoveDataFromScreenToDatatable();
            this.Close();
        }

        /// <summary>
        /// Centres every line box horizontally by giving all 20 boxes the same Left.
        /// </summary>
        private void frmEditWelcomeScreen_Resize(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Uses txtLine1's width for all boxes, which works because every line box is 247
                // wide. Example: a form Width of 357 gives (357 - 8 - 247) / 2 = 51. The result is
                // integer division, so odd remainders are dropped.
                txtLine18.Left = txtLine19.Left = txtLine17.Left = txtLine16.Left = txtLine15.Left = txtLine14.Left = txtLine13.Left = txtLine12.Left = txtLine11.Left = txtLine10.Left = txtLine9.Left = txtLine8.Left = txtLine7.Left = txtLine6.Left = txtLine5.Left = txtLine4.Left = txtLine3.Left = txtLine2.Left = txtLine1.Left = txtLine0.Left = (this.Width - 8 - txtLine1.Width) / 2;
            }
            catch (Exception ex)
            {
                Utilities.ErrorHandling.ErrorHandler(ex);
            }
        }

        /// <summary>
        /// Changes only the boxes, so the defaults reach the dataset only if OK is then pressed.
        /// </summary>
        private void btnSetToDefault_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Each default literal is exactly 30 characters, matching the padded form used on
                // save.
                txtLine0.Text = " OBVABEX                      ";
                txtLine1.Text = " Series 7000/8000             ";
                txtLine2.Text = "                              ";
                txtLine3.Text = "                              ";
                txtLine4.Text = "                              ";
                txtLine5.Text = "                              ";
                txtLine6.Text = "                              ";
                txtLine7.Text = "                              ";
                txtLine8.Text = "                              ";
                txtLine9.Text = "         W-E-L-C-O-M-E        ";
                txtLine10.Text = "                              ";
                txtLine11.Text = "                              ";
                txtLine12.Text = "                              ";
                txtLine13.Text = "                              ";
                txtLine14.Text = "                              ";
                txtLine15.Text = "                              ";
                txtLine16.Text = "                              ";
                txtLine17.Text = "                              ";
            }
            catch (Exception ex)
            {
                Utilities.ErrorHandling.ErrorHandler(ex);
            }
        }

        /// <summary>
        /// Shared by txtLine0 to txtLine17 and normalises the box just left to 30 characters. For
        /// example, "ABC" becomes "ABC" followed by 27 spaces, and a 35-character entry keeps its
        /// first 30.
        /// </summary>
        private void txtLine_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The cast throws if the sender is not a TextBox. That exception goes to the
                // shared error handler instead of escaping the event.
                var Atxtbox = (TextBox)sender;
                Atxtbox.Text = Atxtbox.Text.PadRight(30).Substring(0, 30);
            }
            catch (Exception ex)
            {
                Utilities.ErrorHandling.ErrorHandler(ex);
            }
        }

        /// <summary>
        /// Lets Up and Down move between lines while keeping the caret column. The neighbours come
        /// from the sender's Name, so renaming a box in the designer breaks its navigation.
        /// </summary>
        private void txtLine_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                var Atxtbox = (TextBox)sender;
                TextBox TxtUp = null;
                TextBox txtDown = null;

                // Each case fills the boxes directly above and below. A name with no case leaves
                // both null, so the arrow keys do nothing extra for that box.
                switch (Atxtbox.Name)
                {
                    case "txtLine0":
                        txtDown = txtLine1;             //--No record above
                        break;
                    case "txtLine1":
                        TxtUp = txtLine0;
                        txtDown = txtLine2;
                        break;
                    case "txtLine2":
                        TxtUp = txtLine1;
                        txtDown = txtLine3;
                        break;
                    case "txtLine3":
                        TxtUp = txtLine2;
                        txtDown = txtLine4;
                        break;
                    case "txtLine4":
                        TxtUp = txtLine3;
                        txtDown = txtLine5;
                        break;
                    case "txtLine5":
                        TxtUp = txtLine4;
                        txtDown = txtLine6;
                        break;
                    case "txtLine6":
                        TxtUp = txtLine5;
                        txtDown = txtLine7;
                        break;
                    case "txtLine7":
                        TxtUp = txtLine6;
                        txtDown = txtLine8;
                        break;
                    case "txtLine8":
                        TxtUp = txtLine7;
                        txtDown = txtLine9;
                        break;
                    case "txtLine9":
                        TxtUp = txtLine8;
                        txtDown = txtLine10;
                        break;
                    case "txtLine10":
                        TxtUp = txtLine9;
                        txtDown = txtLine11;
                        break;
                    case "txtLine11":
                        TxtUp = txtLine10;
                        txtDown = txtLine12;
                        break;
                    case "txtLine12":
                        TxtUp = txtLine11;
                        txtDown = txtLine13;
                        break;
                    case "txtLine13":
                        TxtUp = txtLine12;
                        txtDown = txtLine14;
                        break;
                    case "txtLine14":
                        TxtUp = txtLine13;
                        txtDown = txtLine15;
                        break;
                    case "txtLine15":
                        TxtUp = txtLine14;
                        txtDown = txtLine16;
                        break;
                    case "txtLine16":
                        TxtUp = txtLine15;
                        txtDown = txtLine17;
                        break;
                    case "txtLine17":
                        TxtUp = txtLine16;
                        txtDown = txtLine18;
                        break;
                    case "txtLine18":
                        TxtUp = txtLine17;
                        break;
                }

                if (e.KeyCode == Keys.Down)
                {
                    if ((txtDown != null))
                    {
                        // Captures the caret before Focus, because Focus raises the Leave handler
                        // on this box, which rewrites its Text. For example, a caret at column 12
                        // on txtLine4 lands at column 12 on txtLine5.
                        int n = Atxtbox.SelectionStart;
                        txtDown.Focus();
                        txtDown.SelectionStart = n;
                        // Zero length puts a bare caret at the column instead of selecting text.
                        txtDown.SelectionLength = 0;
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    if ((TxtUp != null))
                    {
                        // Same column-keeping move as the Down branch, aimed at the line above.
                        int n = Atxtbox.SelectionStart;
                        TxtUp.Focus();
                        TxtUp.SelectionStart = n;
                        TxtUp.SelectionLength = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while moving is only reported. The key press itself is never marked
                // handled here.
                Utilities.ErrorHandling.ErrorHandler(ex);
            }
        }
    }
}
