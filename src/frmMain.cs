/*
 * Hosts building files as MDI child forms and drives them from a ribbon. Most ribbon handlers cast
 * ActiveMdiChild to frmBuildingFile, call one of its methods and then bring the ribbon back in
 * step through SetCurrentDocumentOpenStatus, SetCurrentDocumentModifiedStatus and
 * UpdateCurrentPageStatus. New, Open and Close all run the same save prompt before they replace or
 * close the active child. A new file is saved through a Save As dialog. An existing file is first
 * copied into a backups folder and then overwritten. The enabled state of the Save button stands
 * for "unsaved changes", and the closing handler relies on it. The window bounds and the last file
 * and folder used are kept in Utilities.Options, and every handler passes its exceptions to
 * Utilities.ErrorHandling.ErrorHandler.
 */
using System;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;


namespace Obvabex.Main
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public frmMain()
        {
            // InitializeComponent must run first, because it creates statusBarVersion and the
            // other ribbon items used below.
            this.InitializeComponent();

            // UpdateCurrentPageStatus later replaces this caption with a resident count, and
            // closing a file puts the version text back.
            statusBarVersion.Caption = "Version " + Application.ProductVersion;

            // Any exception while reading the saved options is swallowed, so the form keeps the
            // Location and ClientSize set in the designer.
            try
            {
                // A saved width of zero means no bounds were stored yet. On a first run the form
                // then stays at the designer's manual start position (100, 10) with its default
                // size.
                if(Utilities.Options.FormWidth > 0)
                {
                    this.Left = Utilities.Options.FormLeft;
                    this.Top = Utilities.Options.FormTop;
                    this.Width = Utilities.Options.FormWidth;
                    this.Height = Utilities.Options.FormHeight;
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// The ribbon's "File" button opens the same application menu as the ribbon's application
        /// button.
        /// </summary>
        private void barButtonItemBuildingFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The menu opens at a fixed offset from the form's top-left corner. For example, a
                // form at Left 100 and Top 10 shows the menu at (105, 130).
                mnuApplication.ShowPopup(new Point(this.Left + 5, this.Top + 120));
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }


        /// <summary>
        /// Any save prompt and any replacement of the active child happen inside
        /// CreateNewDoorCheckBuilding.
        /// </summary>
        private void barButtonItemNewFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CreateNewDoorCheckBuilding();
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void barButtonOpenBuildingFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The using block disposes the dialog whether or not a file is chosen.
                using (OpenFileDialog OpenDialog = new OpenFileDialog())
                {
                    OpenDialog.CheckPathExists = true;
                    OpenDialog.CheckFileExists = true;
                    OpenDialog.Filter = "All file (*.*)|*.*";
                    OpenDialog.Title = "Open Obvabex file";

                    // If the last folder no longer exists, for example a removed drive, the dialog
                    // starts in the application data folder instead.
                    if (Directory.Exists(Utilities.Options.LastFolderUsed)) 
                    {
                        OpenDialog.InitialDirectory = Utilities.Options.LastFolderUsed;
                    }
                    else
                    {
                        OpenDialog.InitialDirectory = Utilities.Settings.GetApplicationDataFolder();
                    }

                    if (OpenDialog.ShowDialog() == DialogResult.OK)
                    {
                        // OpenDoorCheckBuilding handles its own prompts and errors and returns
                        // nothing. As a result, the folder below is remembered even if the file
                        // could not be read.
                        OpenDoorCheckBuilding(OpenDialog.FileName);

                        Utilities.Options.LastFolderUsed = Path.GetDirectoryName(OpenDialog.FileName);
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        /// <summary>
        /// true means the current file is overwritten in place, after a backup. A file that has
        /// never been saved still goes through the Save As dialog.
        /// </summary>
        private void barButtonItemSaveFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveDoorCheckBuilding(true);
        }

        /// <summary>
        /// false always shows the Save As dialog, even for a file that has already been saved.
        /// </summary>
        private void barButtonItemFileSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveDoorCheckBuilding(false);
        }


        private void barButtonItemUndoChanges_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Without an active child the click does nothing, and the cursor is never changed.
                if (this.ActiveMdiChild != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    // The page and modified state are refreshed only when the child reports that
                    // it undid something. A false result leaves Save and Undo enabled.
                    if (myBuildingFile.UndoChanges())
                    {
                        UpdateCurrentPageStatus(myBuildingFile);
                        SetCurrentDocumentModifiedStatus(false);
                    }

                }
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                // The finally block restores the cursor even when UndoChanges throws.
                this.Cursor = Cursors.Default;
            }
        }

        private void barButtonItemFilePrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // DoEvents lets the wait cursor and the "Generating report" caption paint before
                // report generation blocks the UI thread.
                this.Cursor = Cursors.WaitCursor;
                statusBarInformation.Caption = "Generating report ...";
                Application.DoEvents();

                if (this.ActiveMdiChild != null)
                {
                    ((frmBuildingFile)this.ActiveMdiChild).PrintReport(true);
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                // The caption is cleared in finally, so it never stays on screen after a failed
                // print.
                statusBarInformation.Caption = "";
                this.Cursor = Cursors.Default;
            }
        }

        private void barButtonItemCloseBuilding_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The save prompt and the close apply only to the active child. The ribbon is
                // reset below in every case, even with no child open.
                if (this.ActiveMdiChild != null)
                {
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    if (myBuildingFile.DocumentModified)
                    {
                        // Yes saves the file, No closes it without saving, and Cancel leaves
                        // everything as it is.
                        DialogResult myResult = MessageBox.Show("The file has been modified.\n\nDo you want to save it before closing?", "Close File", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        if (myResult == DialogResult.Cancel)
                        {
                            return;
                        }
                        else if (myResult == DialogResult.Yes)
                        {
                            // A new file has no path yet, so Save As is used. If IsNewFile is
                            // still true afterwards, the dialog was cancelled or the save failed,
                            // so the close is abandoned.
                            if (myBuildingFile.IsNewFile)
                            {
                                SaveDoorCheckBuilding(false);
                                if (myBuildingFile.IsNewFile)
                                {
                                    return;
                                }
                            }
                            else if (!myBuildingFile.SaveDoorCheckFile())
                            {
                                return;
                            }
                        }
                    }

                    myBuildingFile.Close();
                }

                // With no document left, every document command is disabled, along with Save,
                // Undo, Page Up and Page Down.
                SetCurrentDocumentOpenStatus(false);
                SetCurrentDocumentModifiedStatus(false);

                // The page caption holds the open file's name, so it is blanked here.
                ribbonPageHome.Text = "";
                // This puts back the version text that UpdateCurrentPageStatus replaced with a
                // resident count.
                statusBarVersion.Caption = "Version " + Application.ProductVersion;
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void barButtonItemPageUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;
                    
                    // The child moves its own page. UpdateCurrentPageStatus then enables or
                    // disables Page Up and Page Down for the new position.
                    myBuildingFile.PageUp();
                    UpdateCurrentPageStatus(myBuildingFile);
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barButtonItemPageDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    // This mirrors Page Up. On the last page, UpdateCurrentPageStatus disables
                    // Page Down.
                    myBuildingFile.PageDown();
                    UpdateCurrentPageStatus(myBuildingFile);
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barButtonItemEditAddResident_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    // AddResidents returns true only when something was added, so cancelling its
                    // dialog leaves the modified state unchanged.
                    if (myBuildingFile.AddResidents())
                    {
                        SetCurrentDocumentModifiedStatus(true);
                        UpdateCurrentPageStatus(myBuildingFile);
                    }
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void barButtonItemEditResident_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    // As with Add, the file is marked modified and the resident count refreshed
                    // only when EditResidents reports a change.
                    if (myBuildingFile.EditResidents())
                    {
                        SetCurrentDocumentModifiedStatus(true);
                        UpdateCurrentPageStatus(myBuildingFile);
                    }
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void barButtonItemEditRemoveResident_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    // A false result, such as nothing removed, leaves Save and Undo as they were.
                    if (myBuildingFile.RemoveResident())
                    {
                        SetCurrentDocumentModifiedStatus(true);
                        UpdateCurrentPageStatus(myBuildingFile);
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void barButtonItemEditRemoveAllResidents_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The confirmation is asked before checking for an active child, so it appears
                // even when no file is open.
                if (MessageBox.Show("Are you sure you want to remove all the residents in this file?", "Remove all residents", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (this.ActiveMdiChild != null)
                    {
                        frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                        // RemoveAllResidents gives no result, so the file is always marked
                        // modified once the user confirms.
                        myBuildingFile.RemoveAllResidents();
                        SetCurrentDocumentModifiedStatus(true);
                        UpdateCurrentPageStatus(myBuildingFile);
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void barButtonItemEditWelcomeScreen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    ((frmBuildingFile)this.ActiveMdiChild).EditWelcomeScreen();
                    SetCurrentDocumentModifiedStatus(true);
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void barButtonItemEditGeneralVariables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    ((frmBuildingFile)this.ActiveMdiChild).EditGeneralVariables();
                    SetCurrentDocumentModifiedStatus(true);
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void barButtonItemSortByName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    // Sorting reorders the residents, so it counts as a change. The page status is
                    // refreshed because residents may move between pages.
                    myBuildingFile.SortByName();
                    SetCurrentDocumentModifiedStatus(true);
                    UpdateCurrentPageStatus(myBuildingFile);
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barButtonItemSortByNumber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    // The "By Code" button calls SortByCode and, like the sort by name, marks the
                    // file modified.
                    myBuildingFile.SortByCode();
                    SetCurrentDocumentModifiedStatus(true);
                    UpdateCurrentPageStatus(myBuildingFile);
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barButtonItemTransmitSendData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    // Sending to the device does not change the document, so the modified and page
                    // state are left as they were.
                    this.Cursor = Cursors.WaitCursor;
                    ((frmBuildingFile)this.ActiveMdiChild).SendToPort();
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barButtonItemTransmitReceiveData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The wait cursor is set before any file is created, because receiving may first
                // have to create a new document.
                this.Cursor = Cursors.WaitCursor;

                // With no file open, a new empty file is created to hold the received data.
                if (this.ActiveMdiChild == null)
                {
                    CreateNewDoorCheckBuilding();
                }

                // An open file, modified or not, receives the data in place with no save prompt.
                frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;
                myBuildingFile.ReceiveFromPort();
                // The page is captioned "New" and marked modified even when an existing file
                // received the data. The user must then save it explicitly.
                ribbonPageHome.Text = "New";

                SetCurrentDocumentModifiedStatus(true);
                UpdateCurrentPageStatus(myBuildingFile);

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barButtonItemExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    using (SaveFileDialog SaveDialog = new SaveFileDialog())
                    {
                        // Export offers only .xls files and does not change the document's
                        // modified state.
                        SaveDialog.Filter = "Excel files (*.xls)|*.xls";
                        SaveDialog.Title = "Export to Excel";
                        SaveDialog.InitialDirectory = Utilities.Options.LastFolderUsed;

                        if (SaveDialog.ShowDialog() == DialogResult.OK)
                        {
                            // This caption shows while ExportToExcel runs, and the finally block
                            // clears it.
                            statusBarInformation.Caption = "Exporting ...";
                            ((frmBuildingFile)this.ActiveMdiChild).ExportToExcel(SaveDialog.FileName);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                statusBarInformation.Caption = "";
                this.Cursor = Cursors.Default;
            }
        }

        private void barButtonItemImportFromExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    // The file is marked modified only when ImportFromExcel reports success.
                    if (myBuildingFile.ImportFromExcel())
                    {
                        SetCurrentDocumentModifiedStatus(true);
                        UpdateCurrentPageStatus(myBuildingFile);
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void barButtonItemOpenBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (OpenFileDialog OpenDialog = new OpenFileDialog())
                {
                    OpenDialog.CheckPathExists = true;
                    OpenDialog.CheckFileExists = true;
                    OpenDialog.Filter = "All file (*.*)|*.*";
                    OpenDialog.Title = "Open Backup Obvabex file";
                    // Backups are opened from the same folder that BackupCurrentBuildingFile
                    // writes to.
                    OpenDialog.InitialDirectory = Utilities.Settings.GetApplicationDataFolder() + @"\backups";

                    if (OpenDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Unlike the normal Open, this does not update LastFolderUsed, so the
                        // backups folder never becomes the default folder for opening files.
                        OpenDoorCheckBuilding(OpenDialog.FileName);
                    }
                }
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing raises FormClosing, which may still cancel the exit to save changes.
            this.Close();
        }


        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // While the form is minimized the bounds are not written, so the values from the last
            // save are kept. A maximized window stores its maximized bounds.
            if (!this.IsWindowMinimized)
            {
                // These values are read back in the constructor on the next start.
                Utilities.Options.FormLeft = this.Left;
                Utilities.Options.FormTop = this.Top;
                Utilities.Options.FormWidth = this.Width;
                Utilities.Options.FormHeight = this.Height;
            }
        }

        private void frmBuildingFile_TextChanged(object sender, EventArgs e)
        {
            // Each new or opened child is subscribed to this handler, so any change to the child's
            // Text counts as an edit.
            SetCurrentDocumentModifiedStatus(true);
        }


        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try 
            {
                // The enabled Save button is the only sign of unsaved changes checked here.
                // SetCurrentDocumentModifiedStatus keeps it in step with the child's
                // DocumentModified.
                if (this.barButtonItemSaveFile.Enabled == true)
                {
                    DialogResult myResult = MessageBox.Show("Do you want to save the changes to the open file before you exit?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (myResult == DialogResult.Cancel)
                    {
                        // Cancel keeps the application open and does nothing else.
                        e.Cancel = true;
                        return;
                    }
                    else if (myResult == DialogResult.Yes)
                    {
                        // A failed or cancelled save leaves the Save button enabled, and the
                        // window open.
                        SaveDoorCheckBuilding(true);
                        // After the save, a Save button that is still enabled means the changes
                        // were not saved, so the exit is cancelled.
                        e.Cancel = this.barButtonItemSaveFile.Enabled;
                    }
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
        }




        // ************************************************* Custom Code *************************************************** //  
        private void CreateNewDoorCheckBuilding()
        {
            // This method asks whether to save the active child, disposes it, then creates, shows
            // and registers a new empty building file.
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    if (myBuildingFile.DocumentModified)
                    {
                        DialogResult myResult = MessageBox.Show("The open file has been modified.\n\nDo you want to save it before creating a new file?", "New File", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        if (myResult == DialogResult.Cancel)
                        {
                            return;
                        }
                        else if (myResult == DialogResult.Yes)
                        {
                            // The same rule applies as when closing: if the file is still new
                            // after Save As, the dialog was cancelled or the save failed, so no
                            // new file is created.
                            if (myBuildingFile.IsNewFile)
                            {
                                SaveDoorCheckBuilding(false);
                                if (myBuildingFile.IsNewFile)
                                {
                                    return;
                                }
                            }
                            else if (!myBuildingFile.SaveDoorCheckFile())
                            {
                                return;
                            }
                        }
                    }

                    // The old child is disposed before the new form is created, so the new form
                    // replaces it as the active child.
                    myBuildingFile.Dispose();
                }

                statusBarInformation.Caption = "Creating new file ...";
                this.Cursor = Cursors.WaitCursor;
                // DoEvents lets the status text and wait cursor appear before the new form is
                // built.
                Application.DoEvents();

                frmBuildingFile doorCheckBuildingForm = new frmBuildingFile();
                // The new file is set up before the form is attached and shown.
                doorCheckBuildingForm.SetUpNewDoorCheckFile();
                
                doorCheckBuildingForm.MdiParent = this;
                doorCheckBuildingForm.Show();
                // The window is maximized after Show, once it is an MDI child.
                doorCheckBuildingForm.WindowState = FormWindowState.Maximized;

                // This subscription lets title changes in the child mark the file modified through
                // frmBuildingFile_TextChanged.
                doorCheckBuildingForm.TextChanged += new EventHandler(frmBuildingFile_TextChanged);

                SetCurrentDocumentOpenStatus(true);
                // A freshly created file starts with no unsaved changes, so Save and Undo are
                // disabled.
                SetCurrentDocumentModifiedStatus(false);
                ribbonPageHome.Text = "New";
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                statusBarInformation.Caption = "";
                this.Cursor = Cursors.Default;
            }
        }

        private void OpenDoorCheckBuilding(string strFilename)
        {
            try
            {
                frmBuildingFile myBuildingFile;

                // This uses the same save prompt as New and Close. Cancel, a cancelled Save As or
                // a failed save each stop the open before anything is disposed.
                if (this.ActiveMdiChild != null)
                {
                    frmBuildingFile activeBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    if (activeBuildingFile.DocumentModified)
                    {
                        DialogResult myResult = MessageBox.Show("The open file has been modified.\n\nDo you want to save it before opening a new one?", "Open File", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        if (myResult == DialogResult.Cancel)
                        {
                            return;
                        }
                        else if (myResult == DialogResult.Yes)
                        {
                            if (activeBuildingFile.IsNewFile)
                            {
                                SaveDoorCheckBuilding(false);
                                if (activeBuildingFile.IsNewFile)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                if (!activeBuildingFile.SaveDoorCheckFile())
                                {
                                    return;
                                }
                            }
                        }
                    }

                    // The old child is disposed before the new file is read.
                    activeBuildingFile.Dispose();
                }

                statusBarInformation.Caption = "Loading " + strFilename + " ...";
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                // The form receives the path here, but nothing is loaded until ReadDoorCheckFile
                // runs.
                myBuildingFile = new frmBuildingFile(strFilename);

                // The form is attached, shown and registered only when the read succeeds.
                // Otherwise it is disposed without ever being shown.
                if (myBuildingFile.ReadDoorCheckFile())
                {
                    myBuildingFile.MdiParent = this;
                    myBuildingFile.Show();
                    myBuildingFile.WindowState = FormWindowState.Maximized;

                    myBuildingFile.TextChanged += new EventHandler(frmBuildingFile_TextChanged);

                    SetCurrentDocumentOpenStatus(true);
                    SetCurrentDocumentModifiedStatus(false);
                    // The resident count and the paging buttons are set from the loaded file.
                    UpdateCurrentPageStatus(myBuildingFile);

                    // LastFileUsed is updated only on a successful read. LastFolderUsed is set by
                    // the caller.
                    Utilities.Options.LastFileUsed = strFilename;
                    // The ribbon page shows the file name without its extension. For example,
                    // C:\Data\Tower.dat shows "Tower".
                    ribbonPageHome.Text = Path.GetFileNameWithoutExtension(strFilename);
                }
                else
                {
                    myBuildingFile.Dispose();
                }
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                // The loading caption and wait cursor are cleared in finally, whatever the
                // outcome.
                statusBarInformation.Caption = "";
                this.Cursor = Cursors.Default;
            }
        }

        private void SaveDoorCheckBuilding(bool blnOverwriteCurrentFile)
        {
            try
            {
                statusBarInformation.Caption = "Saving ...";
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                if (this.ActiveMdiChild != null)
                {
                    frmBuildingFile myBuildingFile = (frmBuildingFile)this.ActiveMdiChild;

                    // An in-place save requires both a true argument and a file that already has a
                    // path. Every other case falls through to Save As.
                    if (blnOverwriteCurrentFile && !myBuildingFile.IsNewFile)
                    {
                        // The existing file on disk is copied to the backups folder before it is
                        // overwritten, so the backup holds the previous saved version.
                        BackupCurrentBuildingFile(myBuildingFile.DocumentFileName);

                        statusBarInformation.Caption = "Saving ..." + myBuildingFile.DocumentFileName;
                        Application.DoEvents();

                        // If SaveDoorCheckFile fails, the modified state is not cleared, so Save
                        // and Undo stay enabled.
                        if (myBuildingFile.SaveDoorCheckFile())
                        {
                            SetCurrentDocumentModifiedStatus(false);
                        }
                    }
                    else
                    {
                        string myNewFillename = "";

                        using (SaveFileDialog SaveDialog = new SaveFileDialog())
                        {
                            SaveDialog.CheckPathExists = true;
                            SaveDialog.CheckFileExists = false;
                            SaveDialog.Filter = "All file (*.*)|*.*";
                            SaveDialog.Title = "Save Obvabex file as";

                            if (Directory.Exists(Utilities.Options.LastFolderUsed))
                            {
                                SaveDialog.InitialDirectory = Utilities.Options.LastFolderUsed;
                            }
                            else
                            {
                                SaveDialog.InitialDirectory = Utilities.Settings.GetApplicationDataFolder();
                            }

                            if (SaveDialog.ShowDialog() == DialogResult.OK)
                            {
                                myNewFillename = SaveDialog.FileName;
                            }
                            else
                            {
                                // Returning from inside try still runs finally, which clears the
                                // status text and cursor. The modified state is left unchanged,
                                // which is how callers detect the cancel.
                                return;
                            }
                        }

                        if (myNewFillename.Length > 0)
                        {
                            // After a successful Save As, the page caption and both remembered
                            // paths switch to the new file. A failure leaves them and the modified
                            // state as they were.
                            if (myBuildingFile.SaveDoorCheckFileAs(myNewFillename))
                            {
                                SetCurrentDocumentModifiedStatus(false);
                                ribbonPageHome.Text = Path.GetFileNameWithoutExtension(myNewFillename);
                                Utilities.Options.LastFileUsed = myNewFillename;
                                Utilities.Options.LastFolderUsed = Path.GetDirectoryName(myNewFillename);
                            }
                        }
                        else
                        {
                            MessageBox.Show("File not saved.", "Save As", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    // With no child open there is nothing to save, so Save and Undo are simply
                    // disabled. This lets the closing handler's check of the Save button pass.
                    SetCurrentDocumentModifiedStatus(false);
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
            finally
            {
                statusBarInformation.Caption = "";
                this.Cursor = Cursors.Default;
            }
        }

        private void BackupCurrentBuildingFile(string strFilename)
        {
            try
            {
                // A missing source file, as with a path that has never been written, makes no
                // backup and raises no error.
                if (File.Exists(strFilename))
                {
                    // Backups go to a "backups" subfolder of the application data folder, which is
                    // created on first use.
                    string myApplicationDataFolder = Utilities.Settings.GetApplicationDataFolder() + @"\backups";

                    if (!Directory.Exists(myApplicationDataFolder))
                    {
                        Directory.CreateDirectory(myApplicationDataFolder);
                    }

                    string myFilename = Path.GetFileNameWithoutExtension(strFilename);
                    string myFileExtension = Path.GetExtension(strFilename);
                    // Only the file name and extension are kept. For example, D:\Sites\Tower.dat
                    // becomes <app data>\backups\Tower.dat, and files with the same name from
                    // different folders share one backup.
                    string myBackupFilename = myApplicationDataFolder + @"\" + myFilename + myFileExtension;

                    if (File.Exists(myBackupFilename))
                    {
                        // The old backup is deleted first because File.Copy without an overwrite
                        // flag throws when the target already exists.
                        File.Delete(myBackupFilename);
                    }

                    if (File.Exists(strFilename))
                    {
                        File.Copy(strFilename, myBackupFilename);
                    }
                }

            }
            catch (Exception exc)
            {
                // Backup errors are reported but not rethrown, so the save in
                // SaveDoorCheckBuilding still goes ahead.
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void SetCurrentDocumentOpenStatus(bool blnDocumentOpen)
        {
            try
            {
                // The chained assignments give every listed button the same enabled state. New,
                // Open, Open Backup, Receive and Exit are never disabled here.
                barButtonItemExportToExcel.Enabled = barButtonItemImportFromExcel.Enabled = barButtonItemFilePrint.Enabled = barButtonItemFileSaveAs.Enabled = barButtonItemFileSaveAs.Enabled = barButtonItemCloseBuilding.Enabled = blnDocumentOpen;
                barButtonItemEditAddResident.Enabled = barButtonItemEditResident.Enabled = barButtonItemEditRemoveResident.Enabled = barButtonItemEditRemoveAllResidents.Enabled = barButtonItemEditWelcomeScreen.Enabled = barButtonItemEditGeneralVariables.Enabled = blnDocumentOpen;
                barButtonItemTransmitSendData.Enabled = blnDocumentOpen;
                barButtonItemSortByName.Enabled = barButtonItemSortByNumber.Enabled = blnDocumentOpen;

                // Paging is only ever disabled here. It is enabled by UpdateCurrentPageStatus once
                // the page position is known.
                if (blnDocumentOpen == false)
                {
                    barButtonItemPageUp.Enabled = barButtonItemPageDown.Enabled = false;
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void SetCurrentDocumentModifiedStatus(bool blnDocumentModified)
        {
            try
            {
                // Save and Undo share one flag: both are available exactly when there are unsaved
                // changes.
                barButtonItemSaveFile.Enabled = barButtonItemUndoChanges.Enabled = blnDocumentModified;
                
                if (this.ActiveMdiChild != null)
                {
                    ((frmBuildingFile)this.ActiveMdiChild).DocumentModified = blnDocumentModified;
                }

            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }

        private void UpdateCurrentPageStatus(frmBuildingFile myBuilingFile)
        {
            try
            {
                int iResidentsCount = myBuilingFile.ResidentCount;
                int iCurrentPage = myBuilingFile.CurrentPage;
                int iTotalPages = myBuilingFile.TotalPages;

                // The right-hand status caption shows the resident count in place of the version
                // text.
                statusBarVersion.Caption = string.Format("{0} Residents", iResidentsCount);
                // Pages are counted from 1. For example, page 2 of 3 enables both buttons, and
                // page 1 of 1 disables both.
                barButtonItemPageUp.Enabled = (iCurrentPage > 1);
                barButtonItemPageDown.Enabled = (iCurrentPage < iTotalPages);
            }
            catch (Exception exc)
            {
                Utilities.ErrorHandling.ErrorHandler(exc);
            }
        }
    }
}
