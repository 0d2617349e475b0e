/*
 * Shows and edits one building directory in memory, all held in one dsBuildingFile dataset: a
 * welcome screen of 18 lines of 30 characters, a list of residents with dial codes and phone
 * numbers, and a pair of door and talk times. ReadDoorCheckFile parses the single-line file into
 * that dataset, and SaveFile writes it back in the same layout. The add, edit, remove, import and
 * transmit methods pass the dataset to dialogs that work on it, then redraw. The screen works in
 * pages: page 1 is the welcome screen and each later page shows 20 residents from
 * SortedResidentList, with mintCurentPage, TotalPages and the Up and Down buttons kept in step
 * after each change. mstrSortType and mviewSortedResidentList together record the chosen sort,
 * which also sets the order used for saving, printing and sending.
 */
#region Using directives

using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraReports.UI;

#endregion

namespace Obvabex.Main
{
    /// <summary>
    /// Public methods catch their own exceptions and pass them to
    /// Utilities.ErrorHandling.ErrorHandler; the ones returning bool then return false instead of
    /// throwing, so callers check the result.
    /// </summary>
    public class frmBuildingFile : System.Windows.Forms.Form
    {
        /// <summary>
        /// True until the data has been read from or saved under a named file; UndoChanges uses it
        /// to choose between rebuilding the defaults and rereading the file.
        /// </summary>
        private bool mblnNewFile = true;
        /// <summary>
        /// Nothing in this class sets or reads this except the DocumentModified property, so its
        /// value is whatever users of that property store.
        /// </summary>
        private bool mblnDocumentModified;
        /// <summary>
        /// Empty for a new document and after ReceiveFromPort; ReadDoorCheckFile and
        /// SaveDoorCheckFile use it as the path.
        /// </summary>
        private string mstrDocumentFilename = "";
        /// <summary>
        /// The dialogs opened by this form are given this same instance, so whatever they change in
        /// it is what this form then redraws and saves.
        /// </summary>
        private dsBuildingFile myDataset = new dsBuildingFile();
        /// <summary>
        /// Page 1 is the welcome screen and pages 2 and up hold 20 residents each, so the valid
        /// range runs from 1 to TotalPages.
        /// </summary>
        private int mintCurentPage;
        /// <summary>
        /// Fills resident names out to 26 characters, both on screen and in the saved file;
        /// ReadDoorCheckFile relies on these dots to find where a name ends.
        /// </summary>
        private char charPaddingChar = Convert.ToChar(".");
        /// <summary>
        /// Holds one of "None", "Name" or "Dial_Code". Any value but "None" makes SaveFile and
        /// SendToPort follow mviewSortedResidentList instead of the table order.
        /// </summary>
        private string mstrSortType = "None";
        /// <summary>
        /// Stays null until a sort runs or SortedResidentList is first read; ReceiveFromPort sets
        /// it back to null.
        /// </summary>
        private System.Data.DataView mviewSortedResidentList;

        private System.Windows.Forms.Button btnPageUp;
        private System.Windows.Forms.Button btnPageDown;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtDisplay;
        private System.Windows.Forms.Label lblTest;
        private System.Windows.Forms.Button btnApplyFontSize;
        private System.Windows.Forms.TextBox txtFont;
        private System.Windows.Forms.Label lblFormSize;
        private System.Windows.Forms.TextBox txtPhoneNumbers;

        #region Constructors

        /// <summary>
        /// Leaves the dataset empty; SetUpNewDoorCheckFile is what fills in the default welcome
        /// screen.
        /// </summary>
        public frmBuildingFile()
        {
            InitializeComponent();
            mstrDocumentFilename = "";
            mblnNewFile = true;
        }

        /// <summary>
        /// Only records the path; nothing is read until ReadDoorCheckFile runs.
        /// </summary>
        public frmBuildingFile(string strFilename)
        {
            InitializeComponent();
            mstrDocumentFilename = strFilename;
            mblnNewFile = false;
        }

        #endregion

        #region Properties

        public bool IsNewFile
        {
            get { return mblnNewFile; }
        }

        public string DocumentFileName
        {
            get { return mstrDocumentFilename; }
        }

        public bool DocumentModified
        {
            get { return mblnDocumentModified; }
            set { mblnDocumentModified = value; }
        }

        public int CurrentPage
        {
            get { return mintCurentPage; }
        }

        /// <summary>
        /// One page for the welcome screen plus one page for each started block of 20 residents.
        /// For example, 45 residents give 45 / 20 = 2 whole blocks, and the remainder of 5 adds one
        /// more, so the result is 2 + 2 = 4. For 40 residents the result is 1 + 2 = 3.
        /// </summary>
        public int TotalPages
        {
            get
            {
                int intResidents = ResidentCount;
                if (intResidents == 0)
                {
                    return 1; // returning 1 because we still have the Welcome Screen to display
                }
                else
                {
                    int intWholePageBreakdown;
                    intWholePageBreakdown = intResidents / 20;
                    if ((intResidents % 20) > 0)
                    {
                        return 2 + intWholePageBreakdown; // this counts the welcome screen + resident pages
                    }
                    else
                    {
                        return 1 + intWholePageBreakdown; // this counts the welcome screen + resident pages
                    }
                }
            }
        }

        public int ResidentCount
        {
            get { return myDataset.Resident_List.Rows.Count; }
        }

        /// <summary>
        /// Created on first use as an unsorted view over the table, so paging works before any sort
        /// is picked; the sort methods replace this view rather than change it.
        /// </summary>
        public System.Data.DataView SortedResidentList
        {
            get 
            {
                if (mviewSortedResidentList == null)
                {
                mviewSortedResidentList = new DataView(myDataset.Resident_List);
                }
                return mviewSortedResidentList; }
        }

        #endregion

        #region Form Items

        /// <summary>
        /// Scales the 30-column display and the phone column to the form. A font size is picked
        /// from the form size, then the hidden auto-sizing label is measured in that font to size
        /// the text boxes.
        /// </summary>
        private void frmBuildingFile_Resize(object sender, System.EventArgs e)
        {
            try
            {
                int intFormWidth = this.Width;
                int intFormHeight = this.Height;
                // Each step up needs both the width and the height above its thresholds, and the
                // ladder stops at the first miss. For example, a 400 by 520 form passes every step
                // up to 380 by 513 and gets 14, then fails the 406 width test, so the font stays
                // 14. A form at or below 310 by 390 keeps size 7.
                int intLabelFont = 7;

                // figure out the font size of the label to display files based on the form size
                if (intFormWidth > 310 & intFormHeight > 390)
                {
                    intLabelFont = 8;
                    if (intFormWidth > 310 & intFormHeight > 405)
                    {
                        intLabelFont = 9;
                        if (intFormWidth > 312 & intFormHeight > 435)
                        {
                            intLabelFont = 10;
                            if (intFormWidth > 317 & intFormHeight > 441)
                            {
                                intLabelFont = 11;
                                if (intFormWidth > 350 & intFormHeight > 459)
                                {
                                    intLabelFont = 12;
                                    if (intFormWidth > 370 & intFormHeight > 493)
                                    {
                                        intLabelFont = 13;
                                        if (intFormWidth > 380 & intFormHeight > 513)
                                        {
                                            intLabelFont = 14;
                                            if (intFormWidth > 406 & intFormHeight > 530)
                                            {
                                                intLabelFont = 15;
                                                if (intFormWidth > 433 & intFormHeight > 569)
                                                {
                                                    intLabelFont = 16;
                                                    if (intFormWidth > 467 & intFormHeight > 600)
                                                    {
                                                        intLabelFont = 17;
                                                        if (intFormWidth > 510 & intFormHeight > 635)
                                                        {
                                                            intLabelFont = 18;
                                                            if (intFormWidth > 526 & intFormHeight > 673)
                                                            {
                                                                intLabelFont = 19;
                                                                if (intFormWidth > 535 & intFormHeight > 697)
                                                                {
                                                                    intLabelFont = 20;
                                                                    if (intFormWidth > 556 & intFormHeight > 713)
                                                                    {
                                                                        intLabelFont = 21;
                                                        }
                                                    }
                                                }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                lblTest.Text = "30  character label field test"; // sets the value so it doesn't end up being empty
                lblTest.Font = new Font(txtDisplay.Font.FontFamily, intLabelFont); // sets font to the maximum font
                txtDisplay.Font = new Font(txtDisplay.Font.FontFamily, intLabelFont); // sets font to the maximum font
                // lblTest is AutoSize, so after the font change its width is that of the
                // 30-character text in this font, and the display copies that width.
                txtDisplay.Width = lblTest.Width; // sets display length to fit 30 characters
                // Twenty lines covers both kinds of page: 18 welcome lines plus two footer lines,
                // or 20 residents.
                txtDisplay.Height = lblTest.Height * 20 + 5; // sets display height to fit 20 lines of 30 characters
                // The label keeps the new font, so this second text measures a 14-character phone
                // entry, matching the PadLeft(14) used in SetDisplayToResidents.
                lblTest.Text = "9 999-999-9999"; // sets the value so it doesn't end up being empty
                txtPhoneNumbers.Font = new Font(txtDisplay.Font.FontFamily, intLabelFont); // sets font to the maximum font
                txtPhoneNumbers.Width = lblTest.Width; // sets display length to fit a phone number
                txtPhoneNumbers.Height = txtDisplay.Height;
                // The sizes have just changed, so the whole block has to be placed again.
                CenterDisplayOnForm();
                // lblFormSize is hidden in the designer, so this readout only shows if the label
                // is made visible.
                lblFormSize.Text = string.Format("{0} X {1}", this.Width, this.Height);
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
        }

        private void btnPageUp_Click(object sender, System.EventArgs e)
        {
            PageUp();
        }

        private void btnPageDown_Click(object sender, System.EventArgs e)
        {
            PageDown();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Resets to a blank document with the default welcome text of 18 lines of 30 characters.
        /// General_Variables is not cleared here, which is why UndoChanges clears it before calling
        /// this method.
        /// </summary>
        public bool SetUpNewDoorCheckFile()
        {
            //sets up a new file in memory
            try
            {
                mstrDocumentFilename = "";
                mblnNewFile = true;
                myDataset.Welcome_Screen.Clear();
                myDataset.Resident_List.Clear();
                myDataset.Welcome_Screen.AddWelcome_ScreenRow(" OBVABEX                      ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow(" Series 7000/8000             ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("         W-E-L-C-O-M-E        ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                SetDisplayToWelcomeScreen();
                this.Text = ""; // this is done because a * is added to the caption to indicate a modified file
                return true;
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
            finally
            {
                // Only restores the cursor; this method never sets the wait cursor itself.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Parses the whole document from the first line of mstrDocumentFilename and appends the
        /// result to the tables, which is why UndoChanges clears them first. The line holds an
        /// optional 12-character header, then the resident records, then a run of control
        /// characters, then the welcome text in 30-character pieces.
        /// </summary>
        public bool ReadDoorCheckFile()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strLine = "";
                string strResidentList = "";
                string strTextLines = "";
                // Flips to true at the first character below code 32 and never flips back.
                bool blnFoundTextLines = false;

                using (StreamReader file = new StreamReader(mstrDocumentFilename))
                {
                    // Only the first line is read. An empty file yields null here, and the
                    // exception that follows lands in the catch, which returns false.
                    strLine = file.ReadLine();
                    int intStringStart = 0;
                    int intPhoneNumberLength = 2;

                    // The header is "V3" followed by two five-digit numbers: the door time at
                    // positions 2 to 6 and the talk time at 7 to 11. Without the header, records
                    // start at position 0 and carry no 12-character phone field.
                    if (strLine.Length > 12)
                    {
                        if (strLine.Substring(0, 2) == "V3") // This is a newer encoded file with the door time and talking time.
                        {
                            intStringStart = 12; // Encoded files have a Vx in front and door time and talk time figures.
                            // This is not a character length; the value 3 only switches on reading
                            // the 12-character field after each dial code below.
                            intPhoneNumberLength = 3;
                            // A header with non-digits in these positions makes Convert.ToInt32
                            // throw, so the whole read fails.
                            myDataset.General_Variables.AddGeneral_VariablesRow(
                                Convert.ToInt32(strLine.Substring(2, 5)), Convert.ToInt32(strLine.Substring(7, 5)));
                        }
                    }

                    // Splits the line in one pass. Printable characters go to the resident text
                    // until the first control character, and to the welcome text after it. The
                    // control characters themselves are dropped, so the 30 separator characters
                    // written by SaveFile leave no trace.
                    for (int intCharacter = intStringStart; intCharacter < strLine.Length; intCharacter++)
                    {
                        if (Convert.ToInt32(strLine[intCharacter]) >= 32)
                        {
                            if (blnFoundTextLines)
                            {
                                strTextLines += strLine[intCharacter].ToString();
                    }
                    else
                    {
                                strResidentList += strLine[intCharacter].ToString();
                            }
                        }
                        else
                        {
                            blnFoundTextLines = true;
                        }
                    }

                    // Load the text screens and pad out any blanks
                    for (int intMessageLine = 1; intMessageLine <= 18; intMessageLine++)
                    {
                        if ((intMessageLine * 30) <= strTextLines.Length)
                        {
                            myDataset.Welcome_Screen.AddWelcome_ScreenRow(strTextLines.Substring((intMessageLine - 1) * 30, 30));
                        }
            else
            {
                            myDataset.Welcome_Screen.AddWelcome_ScreenRow("");
                }
            }

                    // Parse the resident list
                    string strPhoneNumber;
                    int intPhoneCode;
                    string strDial, strResidentName;
                    int intViewOrder;
                    string strCustomCode = "";

                    // Each pass takes one record off the front: a name, its dots, a four-character
                    // dial code and, for V3 files, the 12-character field.
                    while (strResidentList.Length > 0)
                    {
                        // The name ends at the first run of three dots found at index 25 or
                        // earlier, else at the first such run of two; runs further on belong to
                        // later records and are ignored.
                        intViewOrder = strResidentList.IndexOf("...");
                        if (intViewOrder == -1 | intViewOrder > 25)
                        {
                            intViewOrder = strResidentList.IndexOf("..");
                            if (intViewOrder == -1 | intViewOrder > 25)
                            {
                                // A 25-character name leaves one padding dot at index 25; a name of
                                // all 26 characters has no padding, so the dial code starts
                                // directly at index 26.
                                intViewOrder = strResidentList.Substring(25, 1) == "." ? 25 : 26;
                            }
                        }

                        // For example, for "SMITH J" padded to 26 characters with 19 dots and the
                        // dial code " 123", the three-dot search gives 7, so the name is "SMITH
                        // J".
                        strResidentName = strResidentList.Substring(0, intViewOrder);
                        if (intViewOrder > 25)
                        {
                            // A name of all 26 characters has no padding, so the dial code sits at
                            // positions 26 to 29.
                            strDial = strResidentList.Substring(26, 4);
                            strResidentList = strResidentList.Substring(30);
            }
            else
            {
                            // Walks past the rest of the padding; in the example above it moves
                            // from 7 to 26, where " 123" begins.
                            while (strResidentList.Substring(intViewOrder, 1) == ".")
                {
                                intViewOrder++;
                            }

                            strDial = strResidentList.Substring(intViewOrder, 4);
                            strResidentList = strResidentList.Substring(intViewOrder + 4);
                        }

                        try
                    {
                            // Convert.ToInt32 accepts the leading spaces of a right-aligned code,
                            // so " 123" gives 123. Anything it rejects is stored as 0 rather than
                            // stopping the read.
                            intPhoneCode = Convert.ToInt32(strDial);
                        }
                        catch
                        {
                            intPhoneCode = 0;
                        }

                        // strCustomCode starts empty and is only set for V3 files, so for older
                        // files FormatPhoneNumber always gets the empty string.
                        if (intPhoneNumberLength == 3)
                    {
                            strCustomCode = strResidentList.Substring(0, 12);
                            strResidentList = strResidentList.Substring(12);
                        }
                        strPhoneNumber = Utilities.Settings.FormatPhoneNumber(strCustomCode);
                        myDataset.Resident_List.AddResident_ListRow(strResidentName, strDial, strCustomCode, "", intPhoneCode, strPhoneNumber);
                    }
                }

                // A read always lands on page 1.
                SetDisplayToWelcomeScreen();
                txtDisplay.SelectionLength = 0;
                this.Text = ""; // this is done because a * is added to the caption to indicate a modified file
                return true;
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes to mstrDocumentFilename, which is empty for a new document; SaveFile reports its
        /// own failures and returns false.
        /// </summary>
        public bool SaveDoorCheckFile()
        {
            try
            {
                return SaveFile(mstrDocumentFilename);
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
        }

        /// <summary>
        /// The stored name and the new-file flag change only after the write succeeds, so a failed
        /// Save As leaves the old target in place.
        /// </summary>
        public bool SaveDoorCheckFileAs(string strFilename)
        {
            try
            {
                if (SaveFile(strFilename))
                {
                    mstrDocumentFilename = strFilename;
                    mblnNewFile = false;
                    return true;
                }
                else return false;
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
        }

        /// <summary>
        /// Throws away all edits by emptying every table and rebuilding: the defaults for a new
        /// document, or a fresh read of the file otherwise. The read needs the empty tables because
        /// it only appends.
        /// </summary>
        public bool UndoChanges()
        {
            try
            {
                myDataset.Welcome_Screen.Clear();
                myDataset.Resident_List.Clear();
                myDataset.General_Variables.Clear();
            if (mblnNewFile)
            {
                    return SetUpNewDoorCheckFile();
            }
            else
            {
                    return ReadDoorCheckFile();
            }
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
        }

        /// <summary>
        /// Builds 20 text lines: 18 from Welcome_Screen, then a rule and a hint. This matches the
        /// 20-line height set on resize.
        /// </summary>
        public bool SetDisplayToWelcomeScreen()
        {
            try
            {
                txtDisplay.Text = "";
                for (int intCount = 1; intCount <= 18; intCount++)
                {
                    // Rows past the end of the table show as spaces, so a short table still fills
                    // 18 lines.
                    if (myDataset.Welcome_Screen.Count < intCount)
                    {
                        txtDisplay.Text += "                               " + Environment.NewLine;
                    }
                    else
                    {
                        txtDisplay.Text += myDataset.Welcome_Screen[intCount - 1].Welcome_Line + Environment.NewLine;
                    }
                    txtDisplay.SelectionLength = 0;
                }
                txtDisplay.Text += "------------------------------" + Environment.NewLine;
                txtDisplay.Text += "Use up,down keys for next page" + Environment.NewLine;

                // The page has to be set to 1 before CenterDisplayOnForm runs, because that method
                // hides the phone column on page 1.
                mintCurentPage = 1;
                CenterDisplayOnForm();
                btnPageUp.Enabled = mintCurentPage > 1;
                // With no residents, TotalPages is 1, so the Down button stays disabled.
                btnPageDown.Enabled = mintCurentPage < TotalPages;
                txtDisplay.SelectionLength = 0;

                return true;
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
        }

        public bool SetDisplayToResidents(int intDisplayPage)
        {
                /* 
            intDisplayPage = 1 = Directions
            intDisplayPage = 2 = Page starting with the first resident 
            intDisplayPage = 3 = Page starting with the 21st resident
            intDisplayPage = n = Page starting with the ((n-2)*20+1)st resident
         */

            try
            {
                txtDisplay.Text = txtPhoneNumbers.Text = "";

                // Page 2 starts at row 0 and page 3 at row 20. Page 1 or below gives a negative
                // start and only shows the message below.
                int intStartingResident = (intDisplayPage - 2) * 20;
                if (intStartingResident >= 0)
                {
                    DataView memSortedView = SortedResidentList;

                    string strName, strCode, strPhone;
                    // Rows past the end are skipped, so the last page may show fewer than 20
                    // lines.
                    for (int intCount = intStartingResident; intCount < intStartingResident + 20; intCount++)
                    {
                        if (intCount < myDataset.Resident_List.Count)
                        {
                            // Columns are read by position: 0 is the name, 1 the dial code and 5
                            // the formatted phone number, matching the argument order given to
                            // AddResident_ListRow in ReadDoorCheckFile. The name padded to 26 plus
                            // the code padded to 4 make the 30 characters the display is sized
                            // for.
                            strName = memSortedView[intCount][0].ToString().PadRight(26,charPaddingChar);
                            strCode = memSortedView[intCount][1].ToString().PadLeft(4);
                            strPhone = memSortedView[intCount][5].ToString().PadLeft(14);
                            
                            txtDisplay.Text += strName + strCode + Environment.NewLine;
                            txtPhoneNumbers.Text += strPhone + Environment.NewLine;
                        }
                        // Set inside the loop, so the page only changes when the start row is
                        // valid.
                        mintCurentPage = intDisplayPage;
                    }
                }
                else
                {
                    MessageBox.Show(String.Format("There was a problem displaying page {0} starting at resident {1}",intDisplayPage, intStartingResident));
                }
                // A sort or an import jumps here straight from the welcome screen, so the phone
                // column is shown and placed here too.
                CenterDisplayOnForm();
                btnPageUp.Enabled = mintCurentPage > 1;
                btnPageDown.Enabled = mintCurentPage < TotalPages;
                txtDisplay.SelectionLength = 0;

                return true;
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
        }

        /// <summary>
        /// Replaces the view with one ordered by name and jumps to the first resident page; with no
        /// residents, the current screen stays as it is.
        /// </summary>
        public void SortByName()
        {
            try
            {
                mviewSortedResidentList = new DataView(myDataset.Resident_List, "", "Resident_Name", DataViewRowState.CurrentRows);
                mstrSortType = "Name";
                if (TotalPages > 1)
                {
                    SetDisplayToResidents(2);
                }
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
        }

        /// <summary>
        /// Dial codes are stored as text, so the numbers are first copied into setDialCodeForSort
        /// and the view sorts on that column. For example, text order puts "10" before "9", while
        /// the copied numbers put 9 first.
        /// </summary>
        public void SortByCode()
        {
            try
            {
                for (int intRecords = 0; intRecords < myDataset.Resident_List.Count; intRecords++)
                {
                    // A code that does not convert keeps whatever value that row's sort column
                    // held before.
                    try
                    {
                        myDataset.Resident_List[intRecords]["setDialCodeForSort"] = Convert.ToInt32(myDataset.Resident_List[intRecords]["Dial_Code"]);
                    }
                    catch
                    { }
                }
                mviewSortedResidentList = new DataView(myDataset.Resident_List, "", "setDialCodeForSort", DataViewRowState.CurrentRows);
                mstrSortType = "Dial_Code";
            if (TotalPages > 1)
            {
                    SetDisplayToResidents(2);
            }
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
        }

        /// <summary>
        /// From page 2 this goes back through SetDisplayToWelcomeScreen, because
        /// SetDisplayToResidents cannot show page 1.
        /// </summary>
        public void PageUp()
        {
            try
            {
                if (mintCurentPage == 1)
                {
                    return;
                }
                else if (mintCurentPage == 2)
                {
                    SetDisplayToWelcomeScreen();
                    mintCurentPage = 1;
                }
                else
                {
                    mintCurentPage--;
                    SetDisplayToResidents(mintCurentPage);
                }

                btnPageUp.Enabled = mintCurentPage > 1;
                btnPageDown.Enabled = mintCurentPage < TotalPages;
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
        }

        /// <summary>
        /// Clamping to TotalPages means pressing Down on the last page redraws that same page.
        /// </summary>
        public void PageDown()
        {
            try
            {
                mintCurentPage++;
                if (mintCurentPage > TotalPages)
            {
                mintCurentPage = TotalPages;
            }
                SetDisplayToResidents(mintCurentPage);
                if (mintCurentPage == 2)
                {
                    CenterDisplayOnForm();
                }
                btnPageUp.Enabled = mintCurentPage > 1;
                btnPageDown.Enabled = mintCurentPage < TotalPages;
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
        }

        /// <summary>
        /// On a resident page, the page is redrawn with the new rows. On the welcome page only the
        /// Down button needs updating, since TotalPages may have grown from 1.
        /// </summary>
        public bool AddResidents()
        {
            try
            {
            using frmAddNewResident frmAR = new frmAddNewResident(myDataset);
                frmAR.ShowDialog();
                if (mintCurentPage > 1)
                {
                    SetDisplayToResidents(mintCurentPage);
                }
                else
                {
                    btnPageDown.Enabled = mintCurentPage < TotalPages;
                }
                return frmAR.mintResidentsAdded > 0;
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
        }

        public bool EditResidents()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // DoEvents lets the wait cursor appear before the dialog is built.
                Application.DoEvents();
                using frmEditResidents frmER = new frmEditResidents(myDataset);
                frmER.ShowDialog();
                if (mintCurentPage > 1)
                {
                    SetDisplayToResidents(mintCurentPage);
                }
                return frmER.mblnModified;
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public bool RemoveResident()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                using frmRemoveResident frmRR = new frmRemoveResident(myDataset,mstrSortType);
                frmRR.ShowDialog();
                // After a removal the current page may no longer exist, so the display goes back
                // to page 2, or to the welcome screen once the list is empty. On page 1 nothing is
                // redrawn.
                if (frmRR.mblnModified)
                {
                    if (mintCurentPage > 1)
                    {
                        if (myDataset.Resident_List.Rows.Count > 0)
                        {
                        SetDisplayToResidents(2);
                    }
                    else
                    {
                            SetDisplayToWelcomeScreen();
                        }
                    }
                }
                return frmRR.mblnModified;
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public void RemoveAllResidents()
        {
            try
            {
                // Any sorted view stays attached to the emptied table.
                myDataset.Resident_List.Clear();
                SetDisplayToWelcomeScreen();
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
        }

        /// <summary>
        /// <para>Shows the EditWelcomeScreen window to change the text of the welcome screen</para>
        /// </summary>
        public void EditWelcomeScreen()
        {
            try
            {
                // The display is redrawn only when the dialog was not cancelled, and the redraw
                // also moves to page 1.
                using (frmEditWelcomeScreen frmWS = new frmEditWelcomeScreen(ref myDataset))
                {
                    frmWS.ShowDialog();
                    if (!frmWS.mblnCancelled)
                    {
                        SetDisplayToWelcomeScreen();
                    }
                }
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
        }

        public void ExportToExcel(string strExcelFilename)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                // The edit form is created only to use its export routine and is never shown.
                frmEditResidents frmER = new frmEditResidents(myDataset);
                frmER.ExportResidentsToExcel(strExcelFilename);
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public bool ImportFromExcel()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                bool blnStartFresh = true;
                // The user is asked only when residents already exist. Cancel returns false before
                // the import window opens; any other answer is passed on through blnStartFresh.
                if (ResidentCount > 0)
                {
                    DialogResult dr = MessageBox.Show(String.Format("There are {0} residents in the open file.\n\nDo you want to overwrite these residents with the ones in the Excel spreadsheet?\n\nIf you select No the data in the spreadsheet will be appended.",
                        ResidentCount), "Import From Excel", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Cancel)
                    {
                        return false;
                    }
                    else if (dr == DialogResult.Yes)
                    {
                        blnStartFresh = false;
                    }
                }
                
                using frmImportFromExcel frmIFE = new frmImportFromExcel(blnStartFresh, myDataset);
                frmIFE.ShowDialog();
                // After a change, the display jumps to page 2, or to the welcome screen if the
                // import left no residents.
                if (frmIFE.mblnModified)
                {
                    if (ResidentCount > 0)
                    {
                        SetDisplayToResidents(2);
                    }
                    else
                    {
                        SetDisplayToWelcomeScreen();
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public void PrintReport(bool blnPreview)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                // The report uses the current view when one exists, so it follows the order of the
                // screen; otherwise it uses the table order.
                rptResidents rptInstance = new rptResidents();
                // For a new document the filename is empty, so nothing follows "for" in the title.
                rptInstance.lblTitle.Text = String.Format("Dial Codes for {0}", Path.GetFileNameWithoutExtension(mstrDocumentFilename));
                if (mviewSortedResidentList == null)
                {
                    rptInstance.DataSource = myDataset.Resident_List;
                }
                else
                {
                    rptInstance.DataSource = mviewSortedResidentList;
                }

                if (blnPreview)
                {
                    rptInstance.ShowPreview();
                }
                else
                {
                    // The report prints to the printer picked in the dialog; cancelling the dialog
                    // prints nothing.
                    PrintDialog pntDg = new PrintDialog();
                    if (pntDg.ShowDialog() == DialogResult.OK)
                    {
                        rptInstance.Print(pntDg.PrinterSettings.PrinterName);
                    }
                }
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public void SendToPort()
        {
            try
            {
                frmTransmit frmT;
                // A view is passed only after a sort has been chosen; otherwise the dialog gets
                // null.
                if (mstrSortType == "None")
                {
                    frmT = new frmTransmit(true, myDataset, null);
                }
                else
                {
                    frmT = new frmTransmit(true, myDataset, mviewSortedResidentList);
                }
                using (frmT)
                {
                    frmT.ShowDialog();
                }
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
        }

        public void ReceiveFromPort()
        {
            try
            {
                using frmTransmit frmT = new frmTransmit(false, myDataset, null);
                frmT.ShowDialog();

                // Afterwards the document counts as new and unsorted, with no filename and no
                // view, so SortedResidentList builds a fresh unsorted view when next read.
                mstrSortType = "None";
                mviewSortedResidentList = null;
                mstrDocumentFilename = "";
                mblnNewFile = true;
                // An empty welcome table gets the default text. A partial table is padded with
                // blank 30-character rows up to 18, so 12 received rows get 6 added.
                if (myDataset.Welcome_Screen.Rows.Count == 0)
                {
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow(" OBVABEX                      ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow(" Series 7000/8000             ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("         W-E-L-C-O-M-E        ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                }
                else
                {
                    for (int intPad = myDataset.Welcome_Screen.Rows.Count; intPad < 18; intPad ++)
                    {
                        myDataset.Welcome_Screen.AddWelcome_ScreenRow("                              ");
                    }
                }
                SetDisplayToWelcomeScreen();
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
        }

        /// <summary>
        /// The door and talk times are not drawn on screen, so nothing is refreshed after this
        /// dialog.
        /// </summary>
        public void EditGeneralVariables()
        {
            try
            {
                using frmEditGeneralValues frmEGV = new frmEditGeneralValues(myDataset);
                frmEGV.ShowDialog();
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Writes the whole document as one line in the layout that ReadDoorCheckFile parses: "V3",
        /// the door and talk times, 42-character resident records (26 + 4 + 12), 30 characters of
        /// code 0, then the welcome lines joined together.
        /// </summary>
        private bool SaveFile(string strFilename)
        {
            try
            {
                string strLine = "";
                string strResidentList = "";
                strLine = "";
                for (int i = 0; i < myDataset.Resident_List.Count; i++)
                {
                    // Once a sort has been chosen, row i of the view is written instead, so the
                    // saved file keeps the order of the screen.
                    if (mstrSortType == "None")
                    {
                        strResidentList += myDataset.Resident_List[i].Resident_Name.PadRight(26, charPaddingChar) +
                            myDataset.Resident_List[i].Dial_Code.PadLeft(4) + myDataset.Resident_List[i].Phone_Number.PadLeft(12);
                    }
                    else
                    {
                        dsBuildingFile.Resident_ListRow drow = (dsBuildingFile.Resident_ListRow)mviewSortedResidentList[i].Row;
                        strResidentList += drow.Resident_Name.PadRight(26, charPaddingChar) +
                            drow.Dial_Code.PadLeft(4) + drow.Phone_Number.PadLeft(12);
                    }
                }

                string strDoorTime = "";
                string strTalkTime = "";
                // Without a General_Variables row, ten zeros fill both five-digit fields, keeping
                // the header at 12 characters. With a row, each time is zero-padded to five
                // digits, so 45 becomes "00045".
                if (myDataset.General_Variables.Count == 0)
                {
                    strDoorTime = "0000000000";
                }
                else
                {
                    dsBuildingFile.General_VariablesRow drow = myDataset.General_Variables[0];
                    strDoorTime = drow.Door_Time.ToString("00000");
                    strTalkTime = drow.Talk_Time.ToString("00000");
                }

                string strTextKeys = "";
                // Code 0 is below 32, so ReadDoorCheckFile switches to welcome text at the first
                // of these characters and drops all 30.
                for (int intCharacter = 0; intCharacter < 30; intCharacter++)
                {
                    strTextKeys += "\u0000";
                }

                string strTextLines = "";
                // The lines are joined with no separator, and the reader cuts them back at every
                // 30 characters, so only 30-character lines come back unchanged.
                for (int intLines = 0; intLines < myDataset.Welcome_Screen.Count; intLines++)
                {
                    strTextLines += myDataset.Welcome_Screen[intLines].Welcome_Line;
                }

                using (StreamWriter tw = new StreamWriter(strFilename, false))
                {
                    tw.WriteLine("V3" + strDoorTime + strTalkTime + strResidentList + strTextKeys + strTextLines);
                }
                return true;
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
                return false;
            }
            finally
            {
                // Restores the default cursor whether or not the write worked.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Centres two blocks: vertically, the display, a 20-pixel gap and the buttons;
        /// horizontally, the display, a 20-pixel gap and the phone column. Both positions are
        /// clamped at 0 for small forms.
        /// </summary>
        private void CenterDisplayOnForm()
        {
            try
            {
                // For example, a 468-high form with a 326-high display and 42-high buttons gives
                // (468 - 20 - 388) / 2 = 30.
                txtDisplay.Top = (this.Height  - 20 - (txtDisplay.Height + btnPageUp.Height + 20))/2;
                if (txtDisplay.Top < 0)
                {
                    txtDisplay.Top = 0;
                }
                txtDisplay.Left = (this.Width - 6 - txtDisplay.Width - 20 - txtPhoneNumbers.Width)/2;
                if (txtDisplay.Left < 0)
                {
                    txtDisplay.Left = 0;
                }
                btnPageUp.Left = txtDisplay.Left;
                btnPageUp.Top = btnPageDown.Top = txtDisplay.Top + txtDisplay.Height + 20;
                btnPageDown.Left = txtDisplay.Left + txtDisplay.Width - btnPageDown.Width;
                txtDisplay.SelectionLength = 0;
                // The phone column is shown only on resident pages, placed 20 pixels to the right
                // of the display and level with its top.
                if (mintCurentPage == 1)
                {
                    txtPhoneNumbers.Visible = false;
                }
                else
                {
                    txtPhoneNumbers.Visible = true;
                    txtPhoneNumbers.Top = txtDisplay.Top;
                    txtPhoneNumbers.Left = txtDisplay.Left + txtDisplay.Width + 20;
                }
            }
            catch (Exception exp)
            {
                Utilities.ErrorHandling.ErrorHandler(exp);
            }
        }


        #endregion

        /// <summary>
        /// This hidden test button applies the size typed in the hidden txtFont box, with margins
        /// of 5 and 10 pixels instead of the 0 and 5 used on resize.
        /// </summary>
        private void btnApplyFontSize_Click(object sender, EventArgs e)
        {
            lblTest.Text = "123456789012345678901234567890"; // sets the value so it doesn't end up being empty
            lblTest.Font = new Font(txtDisplay.Font.FontFamily, Convert.ToSingle(txtFont.Text)); // sets font to the maximum font
            txtDisplay.Font = new Font(txtDisplay.Font.FontFamily, Convert.ToSingle(txtFont.Text)); // sets font to the maximum font
            txtDisplay.Width = lblTest.Width + 5; // sets display length to fit 30 characters
            txtDisplay.Height = lblTest.Height * 20 + 10; // sets display height to fit 20 lines of 30 characters
            CenterDisplayOnForm();
        }

        private void txtDisplay_KeyDown(object sender, KeyEventArgs e)
        {
            // Clearing the selection on each key press and mouse release keeps the text from
            // showing as selected.
            txtDisplay.SelectionLength = 0;
        }

        private void txtDisplay_MouseUp(object sender, MouseEventArgs e)
        {
            txtDisplay.SelectionLength = 0;
        }

        /// <summary>
        /// Disposes the designer's components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBuildingFile));
            this.txtDisplay = new System.Windows.Forms.TextBox();
            this.btnPageUp = new System.Windows.Forms.Button();
            this.btnPageDown = new System.Windows.Forms.Button();
            this.lblTest = new System.Windows.Forms.Label();
            this.btnApplyFontSize = new System.Windows.Forms.Button();
            this.txtFont = new System.Windows.Forms.TextBox();
            this.lblFormSize = new System.Windows.Forms.Label();
            this.txtPhoneNumbers = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            
            this.txtDisplay.BackColor = System.Drawing.Color.White;
            this.txtDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDisplay.Enabled = false;
            this.txtDisplay.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplay.Location = new System.Drawing.Point(63, 31);
            this.txtDisplay.Multiline = true;
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.Size = new System.Drawing.Size(251, 326);
            this.txtDisplay.TabIndex = 4;
            this.txtDisplay.Text = "Display";
            this.txtDisplay.WordWrap = false;
            
            this.btnPageUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPageUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPageUp.Image = ((System.Drawing.Image)(resources.GetObject("btnPageUp.Image")));
            this.btnPageUp.Location = new System.Drawing.Point(63, 363);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(85, 42);
            this.btnPageUp.TabIndex = 5;
            this.btnPageUp.Text = "Up";
            this.btnPageUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPageUp.UseVisualStyleBackColor = true;
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            
            this.btnPageDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPageDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPageDown.Image = ((System.Drawing.Image)(resources.GetObject("btnPageDown.Image")));
            this.btnPageDown.Location = new System.Drawing.Point(229, 363);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(85, 42);
            this.btnPageDown.TabIndex = 6;
            this.btnPageDown.Text = "Down";
            this.btnPageDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPageDown.UseVisualStyleBackColor = true;
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            
            this.lblTest.AutoSize = true;
            this.lblTest.Location = new System.Drawing.Point(12, 9);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(137, 13);
            this.lblTest.TabIndex = 7;
            this.lblTest.Text = "30  character label field test";
            this.lblTest.Visible = false;
            
            this.btnApplyFontSize.Location = new System.Drawing.Point(1, 31);
            this.btnApplyFontSize.Name = "btnApplyFontSize";
            this.btnApplyFontSize.Size = new System.Drawing.Size(75, 23);
            this.btnApplyFontSize.TabIndex = 8;
            this.btnApplyFontSize.Text = "button1";
            this.btnApplyFontSize.UseVisualStyleBackColor = true;
            this.btnApplyFontSize.Visible = false;
            this.btnApplyFontSize.Click += new System.EventHandler(this.btnApplyFontSize_Click);
            
            this.txtFont.Location = new System.Drawing.Point(1, 60);
            this.txtFont.Name = "txtFont";
            this.txtFont.Size = new System.Drawing.Size(46, 20);
            this.txtFont.TabIndex = 9;
            this.txtFont.Text = "10";
            this.txtFont.Visible = false;
            
            this.lblFormSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFormSize.AutoSize = true;
            this.lblFormSize.Location = new System.Drawing.Point(12, 15);
            this.lblFormSize.Name = "lblFormSize";
            this.lblFormSize.Size = new System.Drawing.Size(35, 13);
            this.lblFormSize.TabIndex = 10;
            this.lblFormSize.Text = "label1";
            this.lblFormSize.Visible = false;
            
            this.txtPhoneNumbers.BackColor = System.Drawing.Color.White;
            this.txtPhoneNumbers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneNumbers.Enabled = false;
            this.txtPhoneNumbers.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPhoneNumbers.Location = new System.Drawing.Point(320, 31);
            this.txtPhoneNumbers.Multiline = true;
            this.txtPhoneNumbers.Name = "txtPhoneNumbers";
            this.txtPhoneNumbers.Size = new System.Drawing.Size(124, 326);
            this.txtPhoneNumbers.TabIndex = 11;
            this.txtPhoneNumbers.Text = "Display";
            this.txtPhoneNumbers.WordWrap = false;
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(456, 429);
            this.ControlBox = false;
            this.Controls.Add(this.txtPhoneNumbers);
            this.Controls.Add(this.lblFormSize);
            this.Controls.Add(this.txtFont);
            this.Controls.Add(this.btnApplyFontSize);
            this.Controls.Add(this.lblTest);
            this.Controls.Add(this.btnPageDown);
            this.Controls.Add(this.btnPageUp);
            this.Controls.Add(this.txtDisplay);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuildingFile";
            this.Text = "frmBuildingFile";
            this.Resize += new System.EventHandler(this.frmBuildingFile_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
