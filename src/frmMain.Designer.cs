namespace Obvabex.Main
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.mnuApplication = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barButtonItemNewFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOpenBuildingFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenBackup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFileSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCloseBuilding = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFilePrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportFromExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollectionSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItemTransmitSendData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTransmitReceiveData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditAddResident = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditRemoveResident = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditRemoveAllResidents = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditResident = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditWelcomeScreen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSortByName = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSortByNumber = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFilePrintPeview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPageUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPageDown = new DevExpress.XtraBars.BarButtonItem();
            this.statusBarInformation = new DevExpress.XtraBars.BarStaticItem();
            this.statusBarVersion = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemUndoChanges = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBuildingFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditGeneralVariables = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupFileBuilding = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupTransmit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEditSort = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupPageUpDown = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.imageCollectionRecentDocs = new DevExpress.Utils.ImageCollection(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuApplication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionRecentDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.mnuApplication;
            this.ribbon.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribbon.ApplicationButtonImageOptions.Image")));
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 33;
            this.ribbon.Images = this.imageCollectionSmall;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItemTransmitSendData,
            this.barButtonItemTransmitReceiveData,
            this.barButtonItemEditAddResident,
            this.barButtonItemEditRemoveResident,
            this.barButtonItemEditRemoveAllResidents,
            this.barButtonItemEditResident,
            this.barButtonItemEditWelcomeScreen,
            this.barButtonItemSortByName,
            this.barButtonItemSortByNumber,
            this.barButtonItemNewFile,
            this.barButtonOpenBuildingFile,
            this.barButtonItemCloseBuilding,
            this.barButtonItemSaveFile,
            this.barButtonItemExit,
            this.barButtonItemFilePrint,
            this.barButtonItemFileSaveAs,
            this.barButtonItemFilePrintPeview,
            this.barButtonItemPageUp,
            this.barButtonItemPageDown,
            this.barButtonItemExportToExcel,
            this.statusBarInformation,
            this.statusBarVersion,
            this.barButtonItemImportFromExcel,
            this.barButtonItemUndoChanges,
            this.barButtonItemOpenBackup,
            this.barButtonItemBuildingFile,
            this.barButtonItemEditGeneralVariables});
            this.ribbon.LargeImages = this.imageCollectionLarge;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 34;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome});
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemNewFile);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonOpenBuildingFile);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemSaveFile);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemUndoChanges);
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.Size = new System.Drawing.Size(584, 146);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // mnuApplication
            // 
            this.mnuApplication.ItemLinks.Add(this.barButtonItemNewFile);
            this.mnuApplication.ItemLinks.Add(this.barButtonOpenBuildingFile);
            this.mnuApplication.ItemLinks.Add(this.barButtonItemOpenBackup);
            this.mnuApplication.ItemLinks.Add(this.barButtonItemSaveFile);
            this.mnuApplication.ItemLinks.Add(this.barButtonItemFileSaveAs);
            this.mnuApplication.ItemLinks.Add(this.barButtonItemCloseBuilding);
            this.mnuApplication.ItemLinks.Add(this.barButtonItemFilePrint);
            this.mnuApplication.ItemLinks.Add(this.barButtonItemExportToExcel);
            this.mnuApplication.ItemLinks.Add(this.barButtonItemImportFromExcel);
            this.mnuApplication.ItemLinks.Add(this.barButtonItemExit);
            this.mnuApplication.MenuAppearance.SideStripNonRecent.Options.UseTextOptions = true;
            this.mnuApplication.MenuAppearance.SideStripNonRecent.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.mnuApplication.MenuAppearance.SideStripNonRecent.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.mnuApplication.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.mnuApplication.Name = "mnuApplication";
            this.mnuApplication.Ribbon = this.ribbon;
            // 
            // barButtonItemNewFile
            // 
            this.barButtonItemNewFile.Caption = "New";
            this.barButtonItemNewFile.Hint = "Create a new building file";
            this.barButtonItemNewFile.Id = 10;
            this.barButtonItemNewFile.ImageOptions.ImageIndex = 3;
            this.barButtonItemNewFile.ImageOptions.LargeImageIndex = 0;
            this.barButtonItemNewFile.Name = "barButtonItemNewFile";
            this.barButtonItemNewFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewFile_ItemClick);
            // 
            // barButtonOpenBuildingFile
            // 
            this.barButtonOpenBuildingFile.Caption = "Open";
            this.barButtonOpenBuildingFile.Hint = "Open an Existing building file";
            this.barButtonOpenBuildingFile.Id = 11;
            this.barButtonOpenBuildingFile.ImageOptions.ImageIndex = 4;
            this.barButtonOpenBuildingFile.ImageOptions.LargeImageIndex = 9;
            this.barButtonOpenBuildingFile.Name = "barButtonOpenBuildingFile";
            this.barButtonOpenBuildingFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOpenBuildingFile_ItemClick);
            // 
            // barButtonItemOpenBackup
            // 
            this.barButtonItemOpenBackup.Caption = "Open Backup File";
            this.barButtonItemOpenBackup.Id = 30;
            this.barButtonItemOpenBackup.ImageOptions.ImageIndex = 4;
            this.barButtonItemOpenBackup.ImageOptions.LargeImageIndex = 9;
            this.barButtonItemOpenBackup.Name = "barButtonItemOpenBackup";
            this.barButtonItemOpenBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenBackup_ItemClick);
            // 
            // barButtonItemSaveFile
            // 
            this.barButtonItemSaveFile.Caption = "Save";
            this.barButtonItemSaveFile.Enabled = false;
            this.barButtonItemSaveFile.Hint = "Save the current building file";
            this.barButtonItemSaveFile.Id = 13;
            this.barButtonItemSaveFile.ImageOptions.ImageIndex = 7;
            this.barButtonItemSaveFile.ImageOptions.LargeImageIndex = 7;
            this.barButtonItemSaveFile.Name = "barButtonItemSaveFile";
            this.barButtonItemSaveFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveFile_ItemClick);
            // 
            // barButtonItemFileSaveAs
            // 
            this.barButtonItemFileSaveAs.Caption = "Save As";
            this.barButtonItemFileSaveAs.Enabled = false;
            this.barButtonItemFileSaveAs.Hint = "Save the building file as a new file";
            this.barButtonItemFileSaveAs.Id = 19;
            this.barButtonItemFileSaveAs.ImageOptions.ImageIndex = 11;
            this.barButtonItemFileSaveAs.ImageOptions.LargeImageIndex = 2;
            this.barButtonItemFileSaveAs.Name = "barButtonItemFileSaveAs";
            this.barButtonItemFileSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFileSaveAs_ItemClick);
            // 
            // barButtonItemCloseBuilding
            // 
            this.barButtonItemCloseBuilding.Caption = "Close";
            this.barButtonItemCloseBuilding.Enabled = false;
            this.barButtonItemCloseBuilding.Hint = "close the current building file";
            this.barButtonItemCloseBuilding.Id = 12;
            this.barButtonItemCloseBuilding.ImageOptions.ImageIndex = 9;
            this.barButtonItemCloseBuilding.ImageOptions.LargeImageIndex = 8;
            this.barButtonItemCloseBuilding.Name = "barButtonItemCloseBuilding";
            this.barButtonItemCloseBuilding.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCloseBuilding_ItemClick);
            // 
            // barButtonItemFilePrint
            // 
            this.barButtonItemFilePrint.Caption = "Print";
            this.barButtonItemFilePrint.Enabled = false;
            this.barButtonItemFilePrint.Hint = "Print the current building file";
            this.barButtonItemFilePrint.Id = 18;
            this.barButtonItemFilePrint.ImageOptions.ImageIndex = 6;
            this.barButtonItemFilePrint.ImageOptions.LargeImageIndex = 6;
            this.barButtonItemFilePrint.Name = "barButtonItemFilePrint";
            this.barButtonItemFilePrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFilePrint_ItemClick);
            // 
            // barButtonItemExportToExcel
            // 
            this.barButtonItemExportToExcel.Caption = "Export To Excel";
            this.barButtonItemExportToExcel.Enabled = false;
            this.barButtonItemExportToExcel.Id = 24;
            this.barButtonItemExportToExcel.ImageOptions.ImageIndex = 23;
            this.barButtonItemExportToExcel.ImageOptions.LargeImageIndex = 19;
            this.barButtonItemExportToExcel.Name = "barButtonItemExportToExcel";
            this.barButtonItemExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportToExcel_ItemClick);
            // 
            // barButtonItemImportFromExcel
            // 
            this.barButtonItemImportFromExcel.Caption = "Import From Excel";
            this.barButtonItemImportFromExcel.Id = 28;
            this.barButtonItemImportFromExcel.ImageOptions.ImageIndex = 23;
            this.barButtonItemImportFromExcel.ImageOptions.LargeImageIndex = 19;
            this.barButtonItemImportFromExcel.Name = "barButtonItemImportFromExcel";
            this.barButtonItemImportFromExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportFromExcel_ItemClick);
            // 
            // barButtonItemExit
            // 
            this.barButtonItemExit.Caption = "Exit";
            this.barButtonItemExit.Hint = "Exit the Obvabex application";
            this.barButtonItemExit.Id = 14;
            this.barButtonItemExit.ImageOptions.ImageIndex = 12;
            this.barButtonItemExit.ImageOptions.LargeImageIndex = 1;
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // 
            // imageCollectionSmall
            // 
            this.imageCollectionSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionSmall.ImageStream")));
            // 
            // barButtonItemTransmitSendData
            // 
            this.barButtonItemTransmitSendData.Caption = "Send";
            this.barButtonItemTransmitSendData.Enabled = false;
            this.barButtonItemTransmitSendData.Hint = "Send the building file to the device";
            this.barButtonItemTransmitSendData.Id = 1;
            this.barButtonItemTransmitSendData.ImageOptions.ImageIndex = 19;
            this.barButtonItemTransmitSendData.ImageOptions.LargeImageIndex = 17;
            this.barButtonItemTransmitSendData.Name = "barButtonItemTransmitSendData";
            this.barButtonItemTransmitSendData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTransmitSendData_ItemClick);
            // 
            // barButtonItemTransmitReceiveData
            // 
            this.barButtonItemTransmitReceiveData.Caption = "Receive";
            this.barButtonItemTransmitReceiveData.Hint = "Recieve a building file from the device";
            this.barButtonItemTransmitReceiveData.Id = 2;
            this.barButtonItemTransmitReceiveData.ImageOptions.ImageIndex = 20;
            this.barButtonItemTransmitReceiveData.ImageOptions.LargeImageIndex = 18;
            this.barButtonItemTransmitReceiveData.Name = "barButtonItemTransmitReceiveData";
            this.barButtonItemTransmitReceiveData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTransmitReceiveData_ItemClick);
            // 
            // barButtonItemEditAddResident
            // 
            this.barButtonItemEditAddResident.Caption = "  Add   Resident";
            this.barButtonItemEditAddResident.Enabled = false;
            this.barButtonItemEditAddResident.Hint = "Add a resident to the current file";
            this.barButtonItemEditAddResident.Id = 3;
            this.barButtonItemEditAddResident.ImageOptions.ImageIndex = 14;
            this.barButtonItemEditAddResident.ImageOptions.LargeImageIndex = 13;
            this.barButtonItemEditAddResident.Name = "barButtonItemEditAddResident";
            this.barButtonItemEditAddResident.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditAddResident_ItemClick);
            // 
            // barButtonItemEditRemoveResident
            // 
            this.barButtonItemEditRemoveResident.Caption = "Remove Resident";
            this.barButtonItemEditRemoveResident.Enabled = false;
            this.barButtonItemEditRemoveResident.Hint = "Remove a resident from the current file";
            this.barButtonItemEditRemoveResident.Id = 4;
            this.barButtonItemEditRemoveResident.ImageOptions.ImageIndex = 16;
            this.barButtonItemEditRemoveResident.ImageOptions.LargeImageIndex = 14;
            this.barButtonItemEditRemoveResident.Name = "barButtonItemEditRemoveResident";
            this.barButtonItemEditRemoveResident.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditRemoveResident_ItemClick);
            // 
            // barButtonItemEditRemoveAllResidents
            // 
            this.barButtonItemEditRemoveAllResidents.Caption = "Remove All";
            this.barButtonItemEditRemoveAllResidents.Enabled = false;
            this.barButtonItemEditRemoveAllResidents.Hint = "Remove all residents from the current file";
            this.barButtonItemEditRemoveAllResidents.Id = 5;
            this.barButtonItemEditRemoveAllResidents.ImageOptions.ImageIndex = 17;
            this.barButtonItemEditRemoveAllResidents.ImageOptions.LargeImageIndex = 15;
            this.barButtonItemEditRemoveAllResidents.Name = "barButtonItemEditRemoveAllResidents";
            this.barButtonItemEditRemoveAllResidents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditRemoveAllResidents_ItemClick);
            // 
            // barButtonItemEditResident
            // 
            this.barButtonItemEditResident.Caption = "Edit  Resident";
            this.barButtonItemEditResident.Enabled = false;
            this.barButtonItemEditResident.Hint = "Edit the residents in the current file";
            this.barButtonItemEditResident.Id = 6;
            this.barButtonItemEditResident.ImageOptions.ImageIndex = 15;
            this.barButtonItemEditResident.ImageOptions.LargeImageIndex = 12;
            this.barButtonItemEditResident.Name = "barButtonItemEditResident";
            this.barButtonItemEditResident.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditResident_ItemClick);
            // 
            // barButtonItemEditWelcomeScreen
            // 
            this.barButtonItemEditWelcomeScreen.Caption = "  Edit  Welcome";
            this.barButtonItemEditWelcomeScreen.Enabled = false;
            this.barButtonItemEditWelcomeScreen.Hint = "Edit the welcome screen for the current file";
            this.barButtonItemEditWelcomeScreen.Id = 7;
            this.barButtonItemEditWelcomeScreen.ImageOptions.ImageIndex = 18;
            this.barButtonItemEditWelcomeScreen.ImageOptions.LargeImageIndex = 16;
            this.barButtonItemEditWelcomeScreen.Name = "barButtonItemEditWelcomeScreen";
            this.barButtonItemEditWelcomeScreen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditWelcomeScreen_ItemClick);
            // 
            // barButtonItemSortByName
            // 
            this.barButtonItemSortByName.Caption = "By Name";
            this.barButtonItemSortByName.Enabled = false;
            this.barButtonItemSortByName.Hint = "Sort this file by resident name";
            this.barButtonItemSortByName.Id = 8;
            this.barButtonItemSortByName.ImageOptions.ImageIndex = 24;
            this.barButtonItemSortByName.ImageOptions.LargeImageIndex = 20;
            this.barButtonItemSortByName.Name = "barButtonItemSortByName";
            this.barButtonItemSortByName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSortByName_ItemClick);
            // 
            // barButtonItemSortByNumber
            // 
            this.barButtonItemSortByNumber.Caption = "By Code";
            this.barButtonItemSortByNumber.Enabled = false;
            this.barButtonItemSortByNumber.Hint = "Sort this file by dial code";
            this.barButtonItemSortByNumber.Id = 9;
            this.barButtonItemSortByNumber.ImageOptions.ImageIndex = 25;
            this.barButtonItemSortByNumber.ImageOptions.LargeImageIndex = 21;
            this.barButtonItemSortByNumber.Name = "barButtonItemSortByNumber";
            this.barButtonItemSortByNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSortByNumber_ItemClick);
            // 
            // barButtonItemFilePrintPeview
            // 
            this.barButtonItemFilePrintPeview.Caption = "Print Preview";
            this.barButtonItemFilePrintPeview.Id = 20;
            this.barButtonItemFilePrintPeview.Name = "barButtonItemFilePrintPeview";
            // 
            // barButtonItemPageUp
            // 
            this.barButtonItemPageUp.Caption = "Page Up";
            this.barButtonItemPageUp.Enabled = false;
            this.barButtonItemPageUp.Id = 21;
            this.barButtonItemPageUp.ImageOptions.ImageIndex = 21;
            this.barButtonItemPageUp.ImageOptions.LargeImageIndex = 10;
            this.barButtonItemPageUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.PageUp);
            this.barButtonItemPageUp.Name = "barButtonItemPageUp";
            this.barButtonItemPageUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPageUp_ItemClick);
            // 
            // barButtonItemPageDown
            // 
            this.barButtonItemPageDown.Caption = "Page Down";
            this.barButtonItemPageDown.Enabled = false;
            this.barButtonItemPageDown.Id = 23;
            this.barButtonItemPageDown.ImageOptions.ImageIndex = 22;
            this.barButtonItemPageDown.ImageOptions.LargeImageIndex = 11;
            this.barButtonItemPageDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.PageDown);
            this.barButtonItemPageDown.Name = "barButtonItemPageDown";
            this.barButtonItemPageDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPageDown_ItemClick);
            // 
            // statusBarInformation
            // 
            this.statusBarInformation.Id = 26;
            this.statusBarInformation.Name = "statusBarInformation";
            // 
            // statusBarVersion
            // 
            this.statusBarVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.statusBarVersion.Caption = "Version";
            this.statusBarVersion.Id = 27;
            this.statusBarVersion.Name = "statusBarVersion";
            // 
            // barButtonItemUndoChanges
            // 
            this.barButtonItemUndoChanges.Caption = "Undo Changes";
            this.barButtonItemUndoChanges.Enabled = false;
            this.barButtonItemUndoChanges.Id = 29;
            this.barButtonItemUndoChanges.ImageOptions.ImageIndex = 8;
            this.barButtonItemUndoChanges.ImageOptions.LargeImageIndex = 5;
            this.barButtonItemUndoChanges.Name = "barButtonItemUndoChanges";
            this.barButtonItemUndoChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUndoChanges_ItemClick);
            // 
            // barButtonItemBuildingFile
            // 
            this.barButtonItemBuildingFile.Caption = "File";
            this.barButtonItemBuildingFile.Id = 31;
            this.barButtonItemBuildingFile.ImageOptions.ImageIndex = 4;
            this.barButtonItemBuildingFile.ImageOptions.LargeImageIndex = 9;
            this.barButtonItemBuildingFile.LargeWidth = 70;
            this.barButtonItemBuildingFile.Name = "barButtonItemBuildingFile";
            this.barButtonItemBuildingFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBuildingFile_ItemClick);
            // 
            // barButtonItemEditGeneralVariables
            // 
            this.barButtonItemEditGeneralVariables.Caption = "Set timers Door && Talk";
            this.barButtonItemEditGeneralVariables.Enabled = false;
            this.barButtonItemEditGeneralVariables.Hint = "Enter the Door Time and Talk Time values";
            this.barButtonItemEditGeneralVariables.Id = 32;
            this.barButtonItemEditGeneralVariables.ImageOptions.ImageIndex = 26;
            this.barButtonItemEditGeneralVariables.ImageOptions.LargeImageIndex = 22;
            this.barButtonItemEditGeneralVariables.Name = "barButtonItemEditGeneralVariables";
            this.barButtonItemEditGeneralVariables.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditGeneralVariables_ItemClick);
            // 
            // imageCollectionLarge
            // 
            this.imageCollectionLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionLarge.ImageStream")));
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFileBuilding,
            this.ribbonPageGroupEdit,
            this.ribbonPageGroupTransmit,
            this.ribbonPageGroupEditSort,
            this.ribbonPageGroupPageUpDown});
            this.ribbonPageHome.Name = "ribbonPageHome";
            // 
            // ribbonPageGroupFileBuilding
            // 
            this.ribbonPageGroupFileBuilding.ItemLinks.Add(this.barButtonItemBuildingFile);
            this.ribbonPageGroupFileBuilding.Name = "ribbonPageGroupFileBuilding";
            this.ribbonPageGroupFileBuilding.ShowCaptionButton = false;
            this.ribbonPageGroupFileBuilding.Text = "Building";
            // 
            // ribbonPageGroupEdit
            // 
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemEditAddResident);
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemEditResident);
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemEditRemoveResident);
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemEditRemoveAllResidents);
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemEditWelcomeScreen);
            this.ribbonPageGroupEdit.ItemLinks.Add(this.barButtonItemEditGeneralVariables);
            this.ribbonPageGroupEdit.Name = "ribbonPageGroupEdit";
            this.ribbonPageGroupEdit.ShowCaptionButton = false;
            this.ribbonPageGroupEdit.Text = "Edit";
            // 
            // ribbonPageGroupTransmit
            // 
            this.ribbonPageGroupTransmit.ItemLinks.Add(this.barButtonItemTransmitSendData);
            this.ribbonPageGroupTransmit.ItemLinks.Add(this.barButtonItemTransmitReceiveData);
            this.ribbonPageGroupTransmit.Name = "ribbonPageGroupTransmit";
            this.ribbonPageGroupTransmit.ShowCaptionButton = false;
            this.ribbonPageGroupTransmit.Text = "Transmit";
            // 
            // ribbonPageGroupEditSort
            // 
            this.ribbonPageGroupEditSort.ItemLinks.Add(this.barButtonItemSortByName);
            this.ribbonPageGroupEditSort.ItemLinks.Add(this.barButtonItemSortByNumber);
            this.ribbonPageGroupEditSort.Name = "ribbonPageGroupEditSort";
            this.ribbonPageGroupEditSort.ShowCaptionButton = false;
            this.ribbonPageGroupEditSort.Text = "Sort";
            // 
            // ribbonPageGroupPageUpDown
            // 
            this.ribbonPageGroupPageUpDown.ItemLinks.Add(this.barButtonItemPageUp);
            this.ribbonPageGroupPageUpDown.ItemLinks.Add(this.barButtonItemPageDown);
            this.ribbonPageGroupPageUpDown.Name = "ribbonPageGroupPageUpDown";
            this.ribbonPageGroupPageUpDown.ShowCaptionButton = false;
            this.ribbonPageGroupPageUpDown.Text = "Screen";
            this.ribbonPageGroupPageUpDown.Visible = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.statusBarInformation);
            this.ribbonStatusBar.ItemLinks.Add(this.statusBarVersion);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 659);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(584, 23);
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Money Twins";
            // 
            // imageCollectionRecentDocs
            // 
            this.imageCollectionRecentDocs.ImageSize = new System.Drawing.Size(15, 15);
            this.imageCollectionRecentDocs.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionRecentDocs.ImageStream")));
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 682);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Location = new System.Drawing.Point(100, 10);
            this.MinimumSize = new System.Drawing.Size(320, 500);
            this.Name = "frmMain";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Obvabex System";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuApplication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionRecentDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTransmit;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTransmitSendData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTransmitReceiveData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditAddResident;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditRemoveResident;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditRemoveAllResidents;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditResident;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditWelcomeScreen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSortByName;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSortByNumber;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEditSort;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewFile;
        private DevExpress.XtraBars.BarButtonItem barButtonOpenBuildingFile;
        private DevExpress.Utils.ImageCollection imageCollectionSmall;
        private DevExpress.Utils.ImageCollection imageCollectionLarge;
        private DevExpress.Utils.ImageCollection imageCollectionRecentDocs;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCloseBuilding;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFileBuilding;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFileSaveAs;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFilePrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFilePrintPeview;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPageUpDown;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPageUp;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPageDown;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu mnuApplication;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportToExcel;
        private DevExpress.XtraBars.BarStaticItem statusBarInformation;
        private DevExpress.XtraBars.BarStaticItem statusBarVersion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportFromExcel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndoChanges;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenBackup;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBuildingFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditGeneralVariables;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    }
}
