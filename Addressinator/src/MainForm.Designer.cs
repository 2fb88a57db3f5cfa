namespace Addressinator
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mnu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportDesigner = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPickListDisplayFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFormatLastFirstMiddle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFormatFirstMiddleLast = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFormatCompanyLastFirstMiddle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFormatCompanyFirstMiddleLast = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmailSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportContacts = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewContact = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewContactDuplicate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyNameAndAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContactPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMapOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecordHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteContact = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewSearchGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddAllCurrentContactsToGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGroupPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportGroupContacts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteGroupContacts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnutbSearch = new System.Windows.Forms.ToolStripTextBox();
            this.mnuClearSearchResults = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnucbGroups = new System.Windows.Forms.ToolStripComboBox();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.lblTask = new System.Windows.Forms.Label();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.cbContacts = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.tab = new System.Windows.Forms.TabControl();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.splitPage1Outer = new System.Windows.Forms.SplitContainer();
            this.splitPage1LeftSide = new System.Windows.Forms.SplitContainer();
            this.splitPage1RightSide = new System.Windows.Forms.SplitContainer();
            this.tab2 = new System.Windows.Forms.TabPage();
            this.splitPage2Outer = new System.Windows.Forms.SplitContainer();
            this.splitPage2Left = new System.Windows.Forms.SplitContainer();
            this.splitPage2Right = new System.Windows.Forms.SplitContainer();
            this.tabGroups = new System.Windows.Forms.TabPage();
            this.dgvGroupMembership = new System.Windows.Forms.DataGridView();
            this.iltabs = new System.Windows.Forms.ImageList(this.components);
            this.pnlNavigation = new System.Windows.Forms.Panel();
            this.pnlMemoGroups = new System.Windows.Forms.Panel();
            this.edMemo = new System.Windows.Forms.TextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.pnlNameAddress = new System.Windows.Forms.Panel();
            this.splitNameAddressOuter = new System.Windows.Forms.SplitContainer();
            this.splitNameAddressLeft = new System.Windows.Forms.SplitContainer();
            this.lblCompany = new System.Windows.Forms.Label();
            this.btnName = new System.Windows.Forms.Button();
            this.cbCompany = new System.Windows.Forms.ComboBox();
            this.edName = new System.Windows.Forms.TextBox();
            this.splitNameAddressRight = new System.Windows.Forms.SplitContainer();
            this.btnAddress = new System.Windows.Forms.Button();
            this.edAddress = new System.Windows.Forms.TextBox();
            this.pnlTabContainer = new System.Windows.Forms.Panel();
            this.pnlOuter = new System.Windows.Forms.Panel();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.mnuContextCustomize = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCustomizeField = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.tab.SuspendLayout();
            this.tab1.SuspendLayout();
            this.splitPage1Outer.Panel1.SuspendLayout();
            this.splitPage1Outer.Panel2.SuspendLayout();
            this.splitPage1Outer.SuspendLayout();
            this.splitPage1LeftSide.SuspendLayout();
            this.splitPage1RightSide.SuspendLayout();
            this.tab2.SuspendLayout();
            this.splitPage2Outer.Panel1.SuspendLayout();
            this.splitPage2Outer.Panel2.SuspendLayout();
            this.splitPage2Outer.SuspendLayout();
            this.splitPage2Left.SuspendLayout();
            this.splitPage2Right.SuspendLayout();
            this.tabGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupMembership)).BeginInit();
            this.pnlNavigation.SuspendLayout();
            this.pnlMemoGroups.SuspendLayout();
            this.pnlNameAddress.SuspendLayout();
            this.splitNameAddressOuter.Panel1.SuspendLayout();
            this.splitNameAddressOuter.Panel2.SuspendLayout();
            this.splitNameAddressOuter.SuspendLayout();
            this.splitNameAddressLeft.Panel1.SuspendLayout();
            this.splitNameAddressLeft.Panel2.SuspendLayout();
            this.splitNameAddressLeft.SuspendLayout();
            this.splitNameAddressRight.Panel1.SuspendLayout();
            this.splitNameAddressRight.Panel2.SuspendLayout();
            this.splitNameAddressRight.SuspendLayout();
            this.pnlTabContainer.SuspendLayout();
            this.pnlOuter.SuspendLayout();
            this.mnuContextCustomize.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnu
            // 
            this.mnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.contactToolStripMenuItem,
            this.mnuUndo,
            this.mnuGroup,
            this.mnutbSearch,
            this.mnuClearSearchResults,
            this.helpToolStripMenuItem,
            this.mnucbGroups});
            this.mnu.Location = new System.Drawing.Point(0, 0);
            this.mnu.Name = "mnu";
            this.mnu.Size = new System.Drawing.Size(624, 27);
            this.mnu.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReportDesigner,
            this.mnuOptions,
            this.mnuImport,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 23);
            // 
            // mnuReportDesigner
            // 
            this.mnuReportDesigner.Image = ((System.Drawing.Image)(resources.GetObject("mnuReportDesigner.Image")));
            this.mnuReportDesigner.Name = "mnuReportDesigner";
            this.mnuReportDesigner.Size = new System.Drawing.Size(157, 22);
            this.mnuReportDesigner.Click += new System.EventHandler(this.mnuReportDesigner_Click);
            // 
            // mnuOptions
            // 
            this.mnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPickListDisplayFormat,
            this.mnuEmailSettings,
            this.mnuUsers});
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Size = new System.Drawing.Size(157, 22);
            // 
            // mnuPickListDisplayFormat
            // 
            this.mnuPickListDisplayFormat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFormatLastFirstMiddle,
            this.mnuFormatFirstMiddleLast,
            this.mnuFormatCompanyLastFirstMiddle,
            this.mnuFormatCompanyFirstMiddleLast});
            this.mnuPickListDisplayFormat.Name = "mnuPickListDisplayFormat";
            this.mnuPickListDisplayFormat.Size = new System.Drawing.Size(162, 22);
            this.mnuPickListDisplayFormat.DropDownOpening += new System.EventHandler(this.mnuPickListDisplayFormat_DropDownOpening);
            this.mnuPickListDisplayFormat.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuPickListDisplayFormat_DropDownItemClicked);
            // 
            // mnuFormatLastFirstMiddle
            // 
            this.mnuFormatLastFirstMiddle.Checked = true;
            this.mnuFormatLastFirstMiddle.CheckOnClick = true;
            this.mnuFormatLastFirstMiddle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuFormatLastFirstMiddle.Name = "mnuFormatLastFirstMiddle";
            this.mnuFormatLastFirstMiddle.Size = new System.Drawing.Size(210, 22);
            this.mnuFormatLastFirstMiddle.Tag = "4";
            // 
            // mnuFormatFirstMiddleLast
            // 
            this.mnuFormatFirstMiddleLast.CheckOnClick = true;
            this.mnuFormatFirstMiddleLast.Name = "mnuFormatFirstMiddleLast";
            this.mnuFormatFirstMiddleLast.Size = new System.Drawing.Size(210, 22);
            this.mnuFormatFirstMiddleLast.Tag = "3";
            // 
            // mnuFormatCompanyLastFirstMiddle
            // 
            this.mnuFormatCompanyLastFirstMiddle.CheckOnClick = true;
            this.mnuFormatCompanyLastFirstMiddle.Name = "mnuFormatCompanyLastFirstMiddle";
            this.mnuFormatCompanyLastFirstMiddle.Size = new System.Drawing.Size(210, 22);
            this.mnuFormatCompanyLastFirstMiddle.Tag = "2";
            // 
            // mnuFormatCompanyFirstMiddleLast
            // 
            this.mnuFormatCompanyFirstMiddleLast.CheckOnClick = true;
            this.mnuFormatCompanyFirstMiddleLast.Name = "mnuFormatCompanyFirstMiddleLast";
            this.mnuFormatCompanyFirstMiddleLast.Size = new System.Drawing.Size(210, 22);
            this.mnuFormatCompanyFirstMiddleLast.Tag = "1";
            // 
            // mnuEmailSettings
            // 
            this.mnuEmailSettings.Name = "mnuEmailSettings";
            this.mnuEmailSettings.Size = new System.Drawing.Size(162, 22);
            this.mnuEmailSettings.Click += new System.EventHandler(this.mnuEmailSettings_Click);
            // 
            // mnuUsers
            // 
            this.mnuUsers.Name = "mnuUsers";
            this.mnuUsers.Size = new System.Drawing.Size(162, 22);
            this.mnuUsers.Click += new System.EventHandler(this.mnuUsers_Click);
            // 
            // mnuImport
            // 
            this.mnuImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImportContacts});
            this.mnuImport.Name = "mnuImport";
            this.mnuImport.Size = new System.Drawing.Size(157, 22);
            // 
            // mnuImportContacts
            // 
            this.mnuImportContacts.Name = "mnuImportContacts";
            this.mnuImportContacts.Size = new System.Drawing.Size(121, 22);
            this.mnuImportContacts.Click += new System.EventHandler(this.mnuImportContacts_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // contactToolStripMenuItem
            // 
            this.contactToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewContact,
            this.mnuNewContactDuplicate,
            this.mnuCopyNameAndAddressToolStripMenuItem,
            this.mnuContactPrint,
            this.mnuMapOnline,
            this.mnuRecordHistory,
            this.mnuDeleteContact});
            this.contactToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("contactToolStripMenuItem.Image")));
            this.contactToolStripMenuItem.Name = "contactToolStripMenuItem";
            this.contactToolStripMenuItem.Size = new System.Drawing.Size(77, 23);
            // 
            // mnuNewContact
            // 
            this.mnuNewContact.Image = ((System.Drawing.Image)(resources.GetObject("mnuNewContact.Image")));
            this.mnuNewContact.Name = "mnuNewContact";
            this.mnuNewContact.Size = new System.Drawing.Size(268, 22);
            this.mnuNewContact.Click += new System.EventHandler(this.mnuNewContact_Click);
            // 
            // mnuNewContactDuplicate
            // 
            this.mnuNewContactDuplicate.Name = "mnuNewContactDuplicate";
            this.mnuNewContactDuplicate.Size = new System.Drawing.Size(268, 22);
            this.mnuNewContactDuplicate.Click += new System.EventHandler(this.mnuNewContactDuplicate_Click);
            // 
            // mnuCopyNameAndAddressToolStripMenuItem
            // 
            this.mnuCopyNameAndAddressToolStripMenuItem.Name = "mnuCopyNameAndAddressToolStripMenuItem";
            this.mnuCopyNameAndAddressToolStripMenuItem.Size = new System.Drawing.Size(268, 22);
            this.mnuCopyNameAndAddressToolStripMenuItem.Click += new System.EventHandler(this.mnuCopyNameAndAddressToolStripMenuItem_Click);
            // 
            // mnuContactPrint
            // 
            this.mnuContactPrint.Image = ((System.Drawing.Image)(resources.GetObject("mnuContactPrint.Image")));
            this.mnuContactPrint.Name = "mnuContactPrint";
            this.mnuContactPrint.Size = new System.Drawing.Size(268, 22);
            this.mnuContactPrint.Click += new System.EventHandler(this.mnuContactPrint_Click);
            // 
            // mnuMapOnline
            // 
            this.mnuMapOnline.Name = "mnuMapOnline";
            this.mnuMapOnline.Size = new System.Drawing.Size(268, 22);
            this.mnuMapOnline.Click += new System.EventHandler(this.mnuMapOnline_Click);
            // 
            // mnuRecordHistory
            // 
            this.mnuRecordHistory.Image = ((System.Drawing.Image)(resources.GetObject("mnuRecordHistory.Image")));
            this.mnuRecordHistory.Name = "mnuRecordHistory";
            this.mnuRecordHistory.Size = new System.Drawing.Size(268, 22);
            this.mnuRecordHistory.Click += new System.EventHandler(this.mnuRecordHistory_Click);
            // 
            // mnuDeleteContact
            // 
            this.mnuDeleteContact.Image = ((System.Drawing.Image)(resources.GetObject("mnuDeleteContact.Image")));
            this.mnuDeleteContact.Name = "mnuDeleteContact";
            this.mnuDeleteContact.Size = new System.Drawing.Size(268, 22);
            this.mnuDeleteContact.Click += new System.EventHandler(this.mnuDeleteContact_Click);
            // 
            // mnuUndo
            // 
            this.mnuUndo.ForeColor = System.Drawing.SystemColors.MenuText;
            this.mnuUndo.Image = ((System.Drawing.Image)(resources.GetObject("mnuUndo.Image")));
            this.mnuUndo.Name = "mnuUndo";
            this.mnuUndo.Size = new System.Drawing.Size(64, 23);
            this.mnuUndo.Click += new System.EventHandler(this.mnuUndo_Click);
            // 
            // mnuGroup
            // 
            this.mnuGroup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewSearchGroup,
            this.mnuAddAllCurrentContactsToGroup,
            this.mnuNewGroup,
            this.mnuEditGroup,
            this.mnuGroupPrint,
            this.mnuEmail,
            this.mnuExportGroupContacts,
            this.mnuDeleteGroupContacts});
            this.mnuGroup.Image = ((System.Drawing.Image)(resources.GetObject("mnuGroup.Image")));
            this.mnuGroup.Name = "mnuGroup";
            this.mnuGroup.Size = new System.Drawing.Size(68, 23);
            // 
            // mnuNewSearchGroup
            // 
            this.mnuNewSearchGroup.Image = ((System.Drawing.Image)(resources.GetObject("mnuNewSearchGroup.Image")));
            this.mnuNewSearchGroup.Name = "mnuNewSearchGroup";
            this.mnuNewSearchGroup.Size = new System.Drawing.Size(249, 22);
            this.mnuNewSearchGroup.Visible = false;
            this.mnuNewSearchGroup.Click += new System.EventHandler(this.mnuNewSearchGroup_Click);
            // 
            // mnuAddAllCurrentContactsToGroup
            // 
            this.mnuAddAllCurrentContactsToGroup.Image = ((System.Drawing.Image)(resources.GetObject("mnuAddAllCurrentContactsToGroup.Image")));
            this.mnuAddAllCurrentContactsToGroup.Name = "mnuAddAllCurrentContactsToGroup";
            this.mnuAddAllCurrentContactsToGroup.Size = new System.Drawing.Size(249, 22);
            this.mnuAddAllCurrentContactsToGroup.Click += new System.EventHandler(this.mnuAddAllCurrentContactsToGroup_Click);
            // 
            // mnuNewGroup
            // 
            this.mnuNewGroup.Image = ((System.Drawing.Image)(resources.GetObject("mnuNewGroup.Image")));
            this.mnuNewGroup.Name = "mnuNewGroup";
            this.mnuNewGroup.Size = new System.Drawing.Size(249, 22);
            this.mnuNewGroup.Text = "New Group";
            this.mnuNewGroup.Click += new System.EventHandler(this.mnuNewGroup_Click);
            // 
            // mnuEditGroup
            // 
            this.mnuEditGroup.Name = "mnuEditGroup";
            this.mnuEditGroup.Size = new System.Drawing.Size(249, 22);
            this.mnuEditGroup.Click += new System.EventHandler(this.mnuEditGroup_Click);
            // 
            // mnuGroupPrint
            // 
            this.mnuGroupPrint.Image = ((System.Drawing.Image)(resources.GetObject("mnuGroupPrint.Image")));
            this.mnuGroupPrint.Name = "mnuGroupPrint";
            this.mnuGroupPrint.Size = new System.Drawing.Size(249, 22);
            this.mnuGroupPrint.Click += new System.EventHandler(this.mnuGroupPrint_Click);
            // 
            // mnuEmail
            // 
            this.mnuEmail.Name = "mnuEmail";
            this.mnuEmail.Size = new System.Drawing.Size(249, 22);
            this.mnuEmail.Click += new System.EventHandler(this.mnuEmail_Click);
            // 
            // mnuExportGroupContacts
            // 
            this.mnuExportGroupContacts.Name = "mnuExportGroupContacts";
            this.mnuExportGroupContacts.Size = new System.Drawing.Size(249, 22);
            this.mnuExportGroupContacts.Click += new System.EventHandler(this.mnuExportGroupContacts_Click);
            // 
            // mnuDeleteGroupContacts
            // 
            this.mnuDeleteGroupContacts.Name = "mnuDeleteGroupContacts";
            this.mnuDeleteGroupContacts.Size = new System.Drawing.Size(249, 22);
            this.mnuDeleteGroupContacts.Click += new System.EventHandler(this.mnuDeleteGroupContacts_Click);
            // 
            // mnutbSearch
            // 
            this.mnutbSearch.AcceptsReturn = true;
            this.mnutbSearch.CausesValidation = false;
            this.mnutbSearch.ForeColor = System.Drawing.SystemColors.GrayText;
            this.mnutbSearch.Name = "mnutbSearch";
            this.mnutbSearch.Size = new System.Drawing.Size(100, 23);
            this.mnutbSearch.Text = Constants.Search_Hint_Text;
            this.mnutbSearch.Enter += new System.EventHandler(this.mnutbSearch_Enter);
            this.mnutbSearch.Leave += new System.EventHandler(this.mnutbSearch_Leave);
            this.mnutbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mnutbSearch_KeyPress);
            // 
            // mnuClearSearchResults
            // 
            this.mnuClearSearchResults.Name = "mnuClearSearchResults";
            this.mnuClearSearchResults.Size = new System.Drawing.Size(83, 23);
            this.mnuClearSearchResults.Visible = false;
            this.mnuClearSearchResults.Click += new System.EventHandler(this.mnuClearSearchResults_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.licenseToolStripMenuItem,
            this.mnuAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 23);
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.licenseToolStripMenuItem.Click += new System.EventHandler(this.mnuLicense_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(186, 22);
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // mnucbGroups
            // 
            this.mnucbGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mnucbGroups.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mnucbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mnucbGroups.MaxDropDownItems = 48;
            this.mnucbGroups.Name = "mnucbGroups";
            this.mnucbGroups.Size = new System.Drawing.Size(200, 23);
            // 
            // bw
            // 
            this.bw.WorkerReportsProgress = true;
            this.bw.WorkerSupportsCancellation = true;
            this.bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_DoWork);
            this.bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            this.bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_ProgressChanged);
            // 
            // pnlProgress
            // 
            this.pnlProgress.Controls.Add(this.lblTask);
            this.pnlProgress.Controls.Add(this.pBar);
            this.pnlProgress.Controls.Add(this.btnCancel);
            this.pnlProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProgress.Location = new System.Drawing.Point(0, 349);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(624, 68);
            this.pnlProgress.TabIndex = 1;
            this.pnlProgress.Visible = false;
            // 
            // lblTask
            // 
            this.lblTask.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTask.Location = new System.Drawing.Point(0, 9);
            this.lblTask.Name = "lblTask";
            this.lblTask.Size = new System.Drawing.Size(624, 13);
            this.lblTask.TabIndex = 0;
            // 
            // pBar
            // 
            this.pBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBar.Location = new System.Drawing.Point(0, 22);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(624, 23);
            this.pBar.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(0, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(624, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Location = new System.Drawing.Point(25, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(22, 22);
            this.btnNext.TabIndex = 3;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.FlatAppearance.BorderSize = 0;
            this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Location = new System.Drawing.Point(3, 8);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(22, 22);
            this.btnPrevious.TabIndex = 4;
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // cbContacts
            // 
            this.cbContacts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbContacts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbContacts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbContacts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbContacts.Location = new System.Drawing.Point(53, 9);
            this.cbContacts.MaxDropDownItems = 32;
            this.cbContacts.Name = "cbContacts";
            this.cbContacts.Size = new System.Drawing.Size(541, 21);
            this.cbContacts.TabIndex = 6;
            this.cbContacts.SelectedIndexChanged += new System.EventHandler(this.cbContacts_SelectedIndexChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(598, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(22, 22);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tab1);
            this.tab.Controls.Add(this.tab2);
            this.tab.Controls.Add(this.tabGroups);
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.HotTrack = true;
            this.tab.ImageList = this.iltabs;
            this.tab.Location = new System.Drawing.Point(0, 0);
            this.tab.Margin = new System.Windows.Forms.Padding(0);
            this.tab.Name = "tab";
            this.tab.Padding = new System.Drawing.Point(0, 0);
            this.tab.SelectedIndex = 0;
            this.tab.ShowToolTips = true;
            this.tab.Size = new System.Drawing.Size(624, 198);
            this.tab.TabIndex = 11;
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.splitPage1Outer);
            this.tab1.ImageIndex = 0;
            this.tab1.Location = new System.Drawing.Point(4, 23);
            this.tab1.Margin = new System.Windows.Forms.Padding(0);
            this.tab1.Name = "tab1";
            this.tab1.Size = new System.Drawing.Size(616, 171);
            this.tab1.TabIndex = 0;
            this.tab1.UseVisualStyleBackColor = true;
            // 
            // splitPage1Outer
            // 
            this.splitPage1Outer.BackColor = System.Drawing.SystemColors.Control;
            this.splitPage1Outer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPage1Outer.IsSplitterFixed = true;
            this.splitPage1Outer.Location = new System.Drawing.Point(0, 0);
            this.splitPage1Outer.Margin = new System.Windows.Forms.Padding(0);
            this.splitPage1Outer.Name = "splitPage1Outer";
            // 
            // splitPage1Outer.Panel1
            // 
            this.splitPage1Outer.Panel1.Controls.Add(this.splitPage1LeftSide);
            // 
            // splitPage1Outer.Panel2
            // 
            this.splitPage1Outer.Panel2.Controls.Add(this.splitPage1RightSide);
            this.splitPage1Outer.Size = new System.Drawing.Size(616, 171);
            this.splitPage1Outer.SplitterDistance = 297;
            this.splitPage1Outer.SplitterWidth = 20;
            this.splitPage1Outer.TabIndex = 0;
            // 
            // splitPage1LeftSide
            // 
            this.splitPage1LeftSide.BackColor = System.Drawing.SystemColors.Control;
            this.splitPage1LeftSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPage1LeftSide.IsSplitterFixed = true;
            this.splitPage1LeftSide.Location = new System.Drawing.Point(0, 0);
            this.splitPage1LeftSide.Margin = new System.Windows.Forms.Padding(0);
            this.splitPage1LeftSide.Name = "splitPage1LeftSide";
            this.splitPage1LeftSide.Size = new System.Drawing.Size(297, 171);
            this.splitPage1LeftSide.SplitterDistance = 71;
            this.splitPage1LeftSide.TabIndex = 0;
            // 
            // splitPage1RightSide
            // 
            this.splitPage1RightSide.BackColor = System.Drawing.SystemColors.Control;
            this.splitPage1RightSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPage1RightSide.Location = new System.Drawing.Point(0, 0);
            this.splitPage1RightSide.Name = "splitPage1RightSide";
            this.splitPage1RightSide.Size = new System.Drawing.Size(299, 171);
            this.splitPage1RightSide.SplitterDistance = 74;
            this.splitPage1RightSide.TabIndex = 0;
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.splitPage2Outer);
            this.tab2.ImageIndex = 1;
            this.tab2.Location = new System.Drawing.Point(4, 23);
            this.tab2.Margin = new System.Windows.Forms.Padding(0);
            this.tab2.Name = "tab2";
            this.tab2.Size = new System.Drawing.Size(616, 171);
            this.tab2.TabIndex = 1;
            this.tab2.UseVisualStyleBackColor = true;
            // 
            // splitPage2Outer
            // 
            this.splitPage2Outer.BackColor = System.Drawing.SystemColors.Control;
            this.splitPage2Outer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPage2Outer.IsSplitterFixed = true;
            this.splitPage2Outer.Location = new System.Drawing.Point(0, 0);
            this.splitPage2Outer.Margin = new System.Windows.Forms.Padding(0);
            this.splitPage2Outer.Name = "splitPage2Outer";
            // 
            // splitPage2Outer.Panel1
            // 
            this.splitPage2Outer.Panel1.Controls.Add(this.splitPage2Left);
            // 
            // splitPage2Outer.Panel2
            // 
            this.splitPage2Outer.Panel2.Controls.Add(this.splitPage2Right);
            this.splitPage2Outer.Size = new System.Drawing.Size(616, 171);
            this.splitPage2Outer.SplitterDistance = 298;
            this.splitPage2Outer.SplitterWidth = 20;
            this.splitPage2Outer.TabIndex = 1;
            // 
            // splitPage2Left
            // 
            this.splitPage2Left.BackColor = System.Drawing.SystemColors.Control;
            this.splitPage2Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPage2Left.Location = new System.Drawing.Point(0, 0);
            this.splitPage2Left.Margin = new System.Windows.Forms.Padding(0);
            this.splitPage2Left.Name = "splitPage2Left";
            this.splitPage2Left.Size = new System.Drawing.Size(298, 171);
            this.splitPage2Left.SplitterDistance = 71;
            this.splitPage2Left.TabIndex = 0;
            // 
            // splitPage2Right
            // 
            this.splitPage2Right.BackColor = System.Drawing.SystemColors.Control;
            this.splitPage2Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPage2Right.Location = new System.Drawing.Point(0, 0);
            this.splitPage2Right.Margin = new System.Windows.Forms.Padding(0);
            this.splitPage2Right.Name = "splitPage2Right";
            this.splitPage2Right.Size = new System.Drawing.Size(298, 171);
            this.splitPage2Right.SplitterDistance = 74;
            this.splitPage2Right.TabIndex = 0;
            // 
            // tabGroups
            // 
            this.tabGroups.Controls.Add(this.dgvGroupMembership);
            this.tabGroups.ImageIndex = 2;
            this.tabGroups.Location = new System.Drawing.Point(4, 23);
            this.tabGroups.Margin = new System.Windows.Forms.Padding(0);
            this.tabGroups.Name = "tabGroups";
            this.tabGroups.Size = new System.Drawing.Size(616, 171);
            this.tabGroups.TabIndex = 2;
            this.tabGroups.UseVisualStyleBackColor = true;
            // 
            // dgvGroupMembership
            // 
            this.dgvGroupMembership.AllowUserToAddRows = false;
            this.dgvGroupMembership.AllowUserToDeleteRows = false;
            this.dgvGroupMembership.AllowUserToResizeRows = false;
            this.dgvGroupMembership.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvGroupMembership.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupMembership.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGroupMembership.Location = new System.Drawing.Point(0, 0);
            this.dgvGroupMembership.Name = "dgvGroupMembership";
            this.dgvGroupMembership.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvGroupMembership.Size = new System.Drawing.Size(616, 171);
            this.dgvGroupMembership.TabIndex = 0;
            this.dgvGroupMembership.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroupMembership_CellClick);
            // 
            // iltabs
            // 
            this.iltabs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iltabs.ImageStream")));
            this.iltabs.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlNavigation
            // 
            this.pnlNavigation.Controls.Add(this.btnRefresh);
            this.pnlNavigation.Controls.Add(this.cbContacts);
            this.pnlNavigation.Controls.Add(this.btnNext);
            this.pnlNavigation.Controls.Add(this.btnPrevious);
            this.pnlNavigation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNavigation.Location = new System.Drawing.Point(0, 0);
            this.pnlNavigation.Name = "pnlNavigation";
            this.pnlNavigation.Size = new System.Drawing.Size(624, 39);
            this.pnlNavigation.TabIndex = 12;
            // 
            // pnlMemoGroups
            // 
            this.pnlMemoGroups.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMemoGroups.Controls.Add(this.edMemo);
            this.pnlMemoGroups.Controls.Add(this.lblMemo);
            this.pnlMemoGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMemoGroups.Location = new System.Drawing.Point(0, 326);
            this.pnlMemoGroups.MaximumSize = new System.Drawing.Size(0, 80);
            this.pnlMemoGroups.Name = "pnlMemoGroups";
            this.pnlMemoGroups.Size = new System.Drawing.Size(624, 23);
            this.pnlMemoGroups.TabIndex = 13;
            // 
            // edMemo
            // 
            this.edMemo.AcceptsReturn = true;
            this.edMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edMemo.Location = new System.Drawing.Point(0, 13);
            this.edMemo.Multiline = true;
            this.edMemo.Name = "edMemo";
            this.edMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edMemo.Size = new System.Drawing.Size(624, 10);
            this.edMemo.TabIndex = 1;
            this.edMemo.Leave += new System.EventHandler(this.values_Leave);
            // 
            // lblMemo
            // 
            this.lblMemo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMemo.Location = new System.Drawing.Point(0, 0);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(624, 13);
            this.lblMemo.TabIndex = 0;
            // 
            // pnlNameAddress
            // 
            this.pnlNameAddress.Controls.Add(this.splitNameAddressOuter);
            this.pnlNameAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNameAddress.Location = new System.Drawing.Point(0, 39);
            this.pnlNameAddress.MaximumSize = new System.Drawing.Size(0, 120);
            this.pnlNameAddress.MinimumSize = new System.Drawing.Size(624, 64);
            this.pnlNameAddress.Name = "pnlNameAddress";
            this.pnlNameAddress.Size = new System.Drawing.Size(624, 89);
            this.pnlNameAddress.TabIndex = 14;
            // 
            // splitNameAddressOuter
            // 
            this.splitNameAddressOuter.BackColor = System.Drawing.SystemColors.Control;
            this.splitNameAddressOuter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitNameAddressOuter.IsSplitterFixed = true;
            this.splitNameAddressOuter.Location = new System.Drawing.Point(0, 0);
            this.splitNameAddressOuter.Name = "splitNameAddressOuter";
            // 
            // splitNameAddressOuter.Panel1
            // 
            this.splitNameAddressOuter.Panel1.Controls.Add(this.splitNameAddressLeft);
            // 
            // splitNameAddressOuter.Panel2
            // 
            this.splitNameAddressOuter.Panel2.Controls.Add(this.splitNameAddressRight);
            this.splitNameAddressOuter.Size = new System.Drawing.Size(624, 89);
            this.splitNameAddressOuter.SplitterDistance = 303;
            this.splitNameAddressOuter.SplitterWidth = 20;
            this.splitNameAddressOuter.TabIndex = 0;
            // 
            // splitNameAddressLeft
            // 
            this.splitNameAddressLeft.BackColor = System.Drawing.SystemColors.Control;
            this.splitNameAddressLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitNameAddressLeft.IsSplitterFixed = true;
            this.splitNameAddressLeft.Location = new System.Drawing.Point(0, 0);
            this.splitNameAddressLeft.Name = "splitNameAddressLeft";
            // 
            // splitNameAddressLeft.Panel1
            // 
            this.splitNameAddressLeft.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitNameAddressLeft.Panel1.Controls.Add(this.lblCompany);
            this.splitNameAddressLeft.Panel1.Controls.Add(this.btnName);
            // 
            // splitNameAddressLeft.Panel2
            // 
            this.splitNameAddressLeft.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitNameAddressLeft.Panel2.Controls.Add(this.cbCompany);
            this.splitNameAddressLeft.Panel2.Controls.Add(this.edName);
            this.splitNameAddressLeft.Size = new System.Drawing.Size(303, 89);
            this.splitNameAddressLeft.SplitterDistance = 75;
            this.splitNameAddressLeft.TabIndex = 0;
            // 
            // lblCompany
            // 
            this.lblCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCompany.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCompany.Location = new System.Drawing.Point(0, 37);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(72, 23);
            this.lblCompany.TabIndex = 1;
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnName
            // 
            this.btnName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnName.Location = new System.Drawing.Point(0, 1);
            this.btnName.Name = "btnName";
            this.btnName.Size = new System.Drawing.Size(72, 23);
            this.btnName.TabIndex = 0;
            this.btnName.UseVisualStyleBackColor = true;
            this.btnName.Click += new System.EventHandler(this.btnName_Click);
            // 
            // cbCompany
            // 
            this.cbCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCompany.FormattingEnabled = true;
            this.cbCompany.Location = new System.Drawing.Point(3, 34);
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.Size = new System.Drawing.Size(221, 21);
            this.cbCompany.TabIndex = 3;
            this.cbCompany.Leave += new System.EventHandler(this.values_Leave);
            // 
            // edName
            // 
            this.edName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edName.Location = new System.Drawing.Point(3, 1);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(221, 20);
            this.edName.TabIndex = 0;
            this.edName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edName_KeyDown);
            // 
            // splitNameAddressRight
            // 
            this.splitNameAddressRight.BackColor = System.Drawing.SystemColors.Control;
            this.splitNameAddressRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitNameAddressRight.IsSplitterFixed = true;
            this.splitNameAddressRight.Location = new System.Drawing.Point(0, 0);
            this.splitNameAddressRight.Name = "splitNameAddressRight";
            // 
            // splitNameAddressRight.Panel1
            // 
            this.splitNameAddressRight.Panel1.Controls.Add(this.btnAddress);
            // 
            // splitNameAddressRight.Panel2
            // 
            this.splitNameAddressRight.Panel2.Controls.Add(this.edAddress);
            this.splitNameAddressRight.Size = new System.Drawing.Size(301, 89);
            this.splitNameAddressRight.SplitterDistance = 74;
            this.splitNameAddressRight.TabIndex = 0;
            // 
            // btnAddress
            // 
            this.btnAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddress.FlatAppearance.BorderSize = 0;
            this.btnAddress.Location = new System.Drawing.Point(0, 1);
            this.btnAddress.Name = "btnAddress";
            this.btnAddress.Size = new System.Drawing.Size(72, 23);
            this.btnAddress.TabIndex = 1;
            this.btnAddress.UseVisualStyleBackColor = true;
            this.btnAddress.Click += new System.EventHandler(this.btnAddress_Click);
            // 
            // edAddress
            // 
            this.edAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edAddress.Location = new System.Drawing.Point(0, 0);
            this.edAddress.Multiline = true;
            this.edAddress.Name = "edAddress";
            this.edAddress.Size = new System.Drawing.Size(223, 89);
            this.edAddress.TabIndex = 2;
            this.edAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edAddress_KeyDown);
            // 
            // pnlTabContainer
            // 
            this.pnlTabContainer.Controls.Add(this.tab);
            this.pnlTabContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTabContainer.Location = new System.Drawing.Point(0, 128);
            this.pnlTabContainer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTabContainer.MaximumSize = new System.Drawing.Size(0, 198);
            this.pnlTabContainer.Name = "pnlTabContainer";
            this.pnlTabContainer.Size = new System.Drawing.Size(624, 198);
            this.pnlTabContainer.TabIndex = 15;
            // 
            // pnlOuter
            // 
            this.pnlOuter.Controls.Add(this.pnlMemoGroups);
            this.pnlOuter.Controls.Add(this.pnlProgress);
            this.pnlOuter.Controls.Add(this.pnlTabContainer);
            this.pnlOuter.Controls.Add(this.pnlNameAddress);
            this.pnlOuter.Controls.Add(this.pnlNavigation);
            this.pnlOuter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOuter.Location = new System.Drawing.Point(0, 27);
            this.pnlOuter.Name = "pnlOuter";
            this.pnlOuter.Size = new System.Drawing.Size(624, 417);
            this.pnlOuter.TabIndex = 16;
            // 
            // tt
            // 
            this.tt.AutoPopDelay = 5000;
            this.tt.InitialDelay = 250;
            this.tt.IsBalloon = true;
            this.tt.ReshowDelay = 100;
            // 
            // mnuContextCustomize
            // 
            this.mnuContextCustomize.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCustomizeField});
            this.mnuContextCustomize.Name = "mnuContextCustomize";
            this.mnuContextCustomize.Size = new System.Drawing.Size(140, 26);
            this.mnuContextCustomize.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuContextCustomize_ItemClicked);
            // 
            // mnuCustomizeField
            // 
            this.mnuCustomizeField.Name = "mnuCustomizeField";
            this.mnuCustomizeField.Size = new System.Drawing.Size(139, 22);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 444);
            this.Controls.Add(this.pnlOuter);
            this.Controls.Add(this.mnu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnu;
            this.MaximumSize = new System.Drawing.Size(1023, 599);
            this.MinimumSize = new System.Drawing.Size(639, 479);
            this.Name = "MainForm";
            this.Text = Constants.Application_Name;
            this.ResizeBegin += new System.EventHandler(this.MainForm_ResizeBegin);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.mnu.ResumeLayout(false);
            this.mnu.PerformLayout();
            this.pnlProgress.ResumeLayout(false);
            this.tab.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            this.splitPage1Outer.Panel1.ResumeLayout(false);
            this.splitPage1Outer.Panel2.ResumeLayout(false);
            this.splitPage1Outer.ResumeLayout(false);
            this.splitPage1LeftSide.ResumeLayout(false);
            this.splitPage1RightSide.ResumeLayout(false);
            this.tab2.ResumeLayout(false);
            this.splitPage2Outer.Panel1.ResumeLayout(false);
            this.splitPage2Outer.Panel2.ResumeLayout(false);
            this.splitPage2Outer.ResumeLayout(false);
            this.splitPage2Left.ResumeLayout(false);
            this.splitPage2Right.ResumeLayout(false);
            this.tabGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupMembership)).EndInit();
            this.pnlNavigation.ResumeLayout(false);
            this.pnlMemoGroups.ResumeLayout(false);
            this.pnlMemoGroups.PerformLayout();
            this.pnlNameAddress.ResumeLayout(false);
            this.splitNameAddressOuter.Panel1.ResumeLayout(false);
            this.splitNameAddressOuter.Panel2.ResumeLayout(false);
            this.splitNameAddressOuter.ResumeLayout(false);
            this.splitNameAddressLeft.Panel1.ResumeLayout(false);
            this.splitNameAddressLeft.Panel2.ResumeLayout(false);
            this.splitNameAddressLeft.Panel2.PerformLayout();
            this.splitNameAddressLeft.ResumeLayout(false);
            this.splitNameAddressRight.Panel1.ResumeLayout(false);
            this.splitNameAddressRight.Panel2.ResumeLayout(false);
            this.splitNameAddressRight.Panel2.PerformLayout();
            this.splitNameAddressRight.ResumeLayout(false);
            this.pnlTabContainer.ResumeLayout(false);
            this.pnlOuter.ResumeLayout(false);
            this.mnuContextCustomize.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnu;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuImport;
        private System.ComponentModel.BackgroundWorker bw;
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.Label lblTask;
        private System.Windows.Forms.ProgressBar pBar;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.ComboBox cbContacts;
        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tab1;
        private System.Windows.Forms.TabPage tab2;
        private System.Windows.Forms.SplitContainer splitPage1Outer;
        private System.Windows.Forms.SplitContainer splitPage1LeftSide;
        private System.Windows.Forms.SplitContainer splitPage1RightSide;
        private System.Windows.Forms.SplitContainer splitPage2Left;
        private System.Windows.Forms.SplitContainer splitPage2Outer;
        private System.Windows.Forms.SplitContainer splitPage2Right;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Panel pnlNavigation;
        private System.Windows.Forms.Panel pnlMemoGroups;
        private System.Windows.Forms.TextBox edMemo;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.TabPage tabGroups;
        private System.Windows.Forms.ImageList iltabs;
        private System.Windows.Forms.Panel pnlNameAddress;
        private System.Windows.Forms.Button btnName;
        private System.Windows.Forms.SplitContainer splitNameAddressOuter;
        private System.Windows.Forms.SplitContainer splitNameAddressLeft;
        private System.Windows.Forms.SplitContainer splitNameAddressRight;
        private System.Windows.Forms.Panel pnlTabContainer;
        private System.Windows.Forms.Panel pnlOuter;
        private System.Windows.Forms.TextBox edName;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Button btnAddress;
        private System.Windows.Forms.TextBox edAddress;
        private System.Windows.Forms.ToolStripTextBox mnutbSearch;
        private System.Windows.Forms.ComboBox cbCompany;
        private System.Windows.Forms.ToolStripMenuItem mnuUndo;
        private System.Windows.Forms.ToolStripMenuItem mnuGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuAddAllCurrentContactsToGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuNewGroup;
        private System.Windows.Forms.ToolStripMenuItem contactToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteContact;
        private System.Windows.Forms.ToolStripMenuItem mnuNewContact;
        private System.Windows.Forms.ToolStripMenuItem mnuRecordHistory;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox mnucbGroups;
        private System.Windows.Forms.ToolStripMenuItem mnuNewSearchGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuClearSearchResults;
        private System.Windows.Forms.ToolStripMenuItem mnuEditGroup;
        private System.Windows.Forms.DataGridView dgvGroupMembership;
        private System.Windows.Forms.ToolStripMenuItem mnuImportContacts;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyNameAndAddressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuContactPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuGroupPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuReportDesigner;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
        private System.Windows.Forms.ToolStripMenuItem mnuEmail;
        private System.Windows.Forms.ToolTip tt;
        private System.Windows.Forms.ToolStripMenuItem mnuExportGroupContacts;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.ToolStripMenuItem mnuEmailSettings;
        private System.Windows.Forms.ContextMenuStrip mnuContextCustomize;
        private System.Windows.Forms.ToolStripMenuItem mnuCustomizeField;
        private System.Windows.Forms.ToolStripMenuItem mnuUsers;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteGroupContacts;
        private System.Windows.Forms.ToolStripMenuItem mnuNewContactDuplicate;
        private System.Windows.Forms.ToolStripMenuItem mnuPickListDisplayFormat;
        private System.Windows.Forms.ToolStripMenuItem mnuFormatLastFirstMiddle;
        private System.Windows.Forms.ToolStripMenuItem mnuFormatFirstMiddleLast;
        private System.Windows.Forms.ToolStripMenuItem mnuFormatCompanyLastFirstMiddle;
        private System.Windows.Forms.ToolStripMenuItem mnuFormatCompanyFirstMiddleLast;
        private System.Windows.Forms.ToolStripMenuItem mnuMapOnline;
    }
}
