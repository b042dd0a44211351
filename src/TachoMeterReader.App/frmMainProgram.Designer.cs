namespace TachoMeterReader.App
{
    public partial class frmMainProgram : DevExpress.XtraEditors.XtraForm
    {
        #region VS Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainProgram));
            this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
            this.tabBasicInfo = new DevExpress.XtraTab.XtraTabPage();
            this.memoSizeLabel = new DevExpress.XtraEditors.LabelControl();
            this.memoSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.elapsedLabel = new DevExpress.XtraEditors.LabelControl();
            this.stopButton = new DevExpress.XtraEditors.SimpleButton();
            this.startButton = new DevExpress.XtraEditors.SimpleButton();
            this.basicNoteLabel = new DevExpress.XtraEditors.LabelControl();
            this.basicNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.basicCodeLabel = new DevExpress.XtraEditors.LabelControl();
            this.basicModelLabel = new DevExpress.XtraEditors.LabelControl();
            this.basicSerialLabel = new DevExpress.XtraEditors.LabelControl();
            this.basicDateLabel = new DevExpress.XtraEditors.LabelControl();
            this.basicOwnerLabel = new DevExpress.XtraEditors.LabelControl();
            this.basicPlateLabel = new DevExpress.XtraEditors.LabelControl();
            this.basicDriverLabel = new DevExpress.XtraEditors.LabelControl();
            this.basicCompanyLabel = new DevExpress.XtraEditors.LabelControl();
            this.importPicture = new System.Windows.Forms.PictureBox();
            this.captionLabel = new DevExpress.XtraEditors.LabelControl();
            this.vehicleLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.startTimeLabel = new DevExpress.XtraEditors.LabelControl();
            this.endTimeLabel = new DevExpress.XtraEditors.LabelControl();
            this.totalDistanceLabel = new DevExpress.XtraEditors.LabelControl();
            this.maxSpeedLabel = new DevExpress.XtraEditors.LabelControl();
            this.avgSpeedLabel = new DevExpress.XtraEditors.LabelControl();
            this.driveTimeLabel = new DevExpress.XtraEditors.LabelControl();
            this.restTimeLabel = new DevExpress.XtraEditors.LabelControl();
            this.applyButton = new DevExpress.XtraEditors.SimpleButton();
            this.portLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateModeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.modeLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dateCaptionLabel = new DevExpress.XtraEditors.LabelControl();
            this.browseButton = new DevExpress.XtraEditors.SimpleButton();
            this.portCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.baudLabel = new DevExpress.XtraEditors.LabelControl();
            this.dataBitsLabel = new DevExpress.XtraEditors.LabelControl();
            this.parityLabel = new DevExpress.XtraEditors.LabelControl();
            this.tabWorkingTime = new DevExpress.XtraTab.XtraTabPage();
            this.pollCountCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.mapStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.speedLabel = new DevExpress.XtraEditors.LabelControl();
            this.lastUpdateLabel = new DevExpress.XtraEditors.LabelControl();
            this.workCountLabel = new DevExpress.XtraEditors.LabelControl();
            this.exportBasicButton = new DevExpress.XtraEditors.SimpleButton();
            this.settingsGrid = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.tabStops = new DevExpress.XtraTab.XtraTabPage();
            this.rpmLabel = new DevExpress.XtraEditors.LabelControl();
            this.importButton = new DevExpress.XtraEditors.SimpleButton();
            this.workingTimeGrid = new DevExpress.XtraGrid.GridControl();
            this.workingTimeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.basicIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.basicNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.basicTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.basicValueColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.basicUnitColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.basicNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.basicDateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabGps = new DevExpress.XtraTab.XtraTabPage();
            this.fuelLabel = new DevExpress.XtraEditors.LabelControl();
            this.openFolderButton = new DevExpress.XtraEditors.SimpleButton();
            this.exportWorkButton = new DevExpress.XtraEditors.SimpleButton();
            this.stopGrid = new DevExpress.XtraGrid.GridControl();
            this.stopGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.workStartColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.workEndColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.workDurationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.workStateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.workDistanceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.workDriverColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.workNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabVelocity = new DevExpress.XtraTab.XtraTabPage();
            this.tempLabel = new DevExpress.XtraEditors.LabelControl();
            this.saveButton = new DevExpress.XtraEditors.SimpleButton();
            this.resetButton = new DevExpress.XtraEditors.SimpleButton();
            this.gpsGrid = new DevExpress.XtraGrid.GridControl();
            this.gpsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stopStartColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stopEndColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stopDurationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stopLocationColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stopReasonColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stopSpeedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stopCountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stopNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabOverVelocity = new DevExpress.XtraTab.XtraTabPage();
            this.pressureLabel = new DevExpress.XtraEditors.LabelControl();
            this.stopFilterCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.stopExportButton = new DevExpress.XtraEditors.SimpleButton();
            this.velocityGrid = new DevExpress.XtraGrid.GridControl();
            this.velocityGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.velocityFlagColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.velocityNoteColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.velocityIndexColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpsTimeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpsPositionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.velocityCountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabDrivers = new DevExpress.XtraTab.XtraTabPage();
            this.voltageLabel = new DevExpress.XtraEditors.LabelControl();
            this.gpsExportButton = new DevExpress.XtraEditors.SimpleButton();
            this.gpsStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.speedLimitCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.velocityExportButton = new DevExpress.XtraEditors.SimpleButton();
            this.overVelocityGrid = new DevExpress.XtraGrid.GridControl();
            this.overVelocityGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.velocityTimeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.velocitySpeedColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.velocityRpmColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.velocityDistanceColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.velocityGearColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.velocityStateColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabImport = new DevExpress.XtraTab.XtraTabPage();
            this.mapControl = new TachoMeterReader.App.Control.Map.MapControl();
            this.drawTrackButton = new DevExpress.XtraEditors.SimpleButton();
            this.drawStopsButton = new DevExpress.XtraEditors.SimpleButton();
            this.exportOverVelocityButton = new DevExpress.XtraEditors.SimpleButton();
            this.tabMemo = new DevExpress.XtraTab.XtraTabPage();
            this.logMemo = new DevExpress.XtraEditors.MemoEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.toolBar = new DevExpress.XtraBars.Bar();
            this.statusItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.timeItem = new DevExpress.XtraBars.BarStaticItem();
            this.toolInfoItem = new DevExpress.XtraBars.BarStaticItem();
            this.dockTop = new DevExpress.XtraBars.BarDockControl();
            this.dockBottom = new DevExpress.XtraBars.BarDockControl();
            this.dockLeft = new DevExpress.XtraBars.BarDockControl();
            this.dockRight = new DevExpress.XtraBars.BarDockControl();
            this.tabSettings = new DevExpress.XtraTab.XtraTabPage();
            this.memoTitleLabel = new System.Windows.Forms.Label();
            this.memoDateLabel = new System.Windows.Forms.Label();
            this.memoAuthorLabel = new System.Windows.Forms.Label();
            this.memoCategoryLabel = new System.Windows.Forms.Label();
            this.memoPriorityLabel = new System.Windows.Forms.Label();
            this.memoTagLabel = new System.Windows.Forms.Label();
            this.memoCountLabel = new DevExpress.XtraEditors.LabelControl();
            this.summaryMaxLabel = new System.Windows.Forms.Label();
            this.summaryNoteLabel = new System.Windows.Forms.Label();
            this.summaryTimeLabel = new System.Windows.Forms.Label();
            this.summaryAvgLabel = new System.Windows.Forms.Label();
            this.summaryTitleLabel = new System.Windows.Forms.Label();
            this.summaryCountLabel = new System.Windows.Forms.Label();
            this.summaryDistanceLabel = new System.Windows.Forms.Label();
            this.logoPicture = new System.Windows.Forms.PictureBox();
            this.statusTimer = new System.Windows.Forms.Timer(this.components);
            this.statusItem = new DevExpress.XtraBars.BarStaticItem();
            this.clockItem = new DevExpress.XtraBars.BarStaticItem();
            this.exportFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.pollTimer = new System.Windows.Forms.Timer(this.components);
            this.uiTimer = new System.Windows.Forms.Timer(this.components);
            this.fileFeedTimer = new System.Windows.Forms.Timer(this.components);
            this.memoStateLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
            this.mainTabs.SuspendLayout();
            this.tabBasicInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.importPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateModeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.portCombo.Properties)).BeginInit();
            this.tabWorkingTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pollCountCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGrid)).BeginInit();
            this.tabStops.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workingTimeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workingTimeGridView)).BeginInit();
            this.tabGps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopGridView)).BeginInit();
            this.tabVelocity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpsGridView)).BeginInit();
            this.tabOverVelocity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopFilterCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velocityGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velocityGridView)).BeginInit();
            this.tabDrivers.SuspendLayout();
            this.tabImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedLimitCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overVelocityGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overVelocityGridView)).BeginInit();
            this.tabMemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.tabSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTabs
            // 
            this.mainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabs.Location = new System.Drawing.Point(10, 119);
            this.mainTabs.Name = "xtraTabMain";
            this.mainTabs.SelectedTabPage = this.tabBasicInfo;
            this.mainTabs.Size = new System.Drawing.Size(1005, 473);
            this.mainTabs.TabIndex = 10;
            this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBasicInfo,
            this.tabWorkingTime,
            this.tabStops,
            this.tabGps,
            this.tabVelocity,
            this.tabOverVelocity,
            this.tabDrivers,
            this.tabImport,
            this.tabMemo,
            this.tabSettings});
            // 
            // tabBasicInfo
            // 
            this.tabBasicInfo.Controls.Add(this.memoSizeLabel);
            this.tabBasicInfo.Controls.Add(this.memoSaveButton);
            this.tabBasicInfo.Controls.Add(this.elapsedLabel);
            this.tabBasicInfo.Controls.Add(this.stopButton);
            this.tabBasicInfo.Controls.Add(this.startButton);
            this.tabBasicInfo.Controls.Add(this.basicNoteLabel);
            this.tabBasicInfo.Controls.Add(this.basicNameLabel);
            this.tabBasicInfo.Controls.Add(this.basicCodeLabel);
            this.tabBasicInfo.Controls.Add(this.basicModelLabel);
            this.tabBasicInfo.Controls.Add(this.basicSerialLabel);
            this.tabBasicInfo.Controls.Add(this.basicDateLabel);
            this.tabBasicInfo.Controls.Add(this.basicOwnerLabel);
            this.tabBasicInfo.Controls.Add(this.basicPlateLabel);
            this.tabBasicInfo.Controls.Add(this.basicDriverLabel);
            this.tabBasicInfo.Controls.Add(this.basicCompanyLabel);
            this.tabBasicInfo.Controls.Add(this.importPicture);
            this.tabBasicInfo.Controls.Add(this.captionLabel);
            this.tabBasicInfo.Controls.Add(this.vehicleLabel);
            this.tabBasicInfo.Controls.Add(this.dateLabel);
            this.tabBasicInfo.Controls.Add(this.startTimeLabel);
            this.tabBasicInfo.Controls.Add(this.endTimeLabel);
            this.tabBasicInfo.Controls.Add(this.totalDistanceLabel);
            this.tabBasicInfo.Controls.Add(this.maxSpeedLabel);
            this.tabBasicInfo.Controls.Add(this.avgSpeedLabel);
            this.tabBasicInfo.Controls.Add(this.driveTimeLabel);
            this.tabBasicInfo.Controls.Add(this.restTimeLabel);
            this.tabBasicInfo.Controls.Add(this.applyButton);
            this.tabBasicInfo.Controls.Add(this.portLabel);
            this.tabBasicInfo.Controls.Add(this.dateModeCombo);
            this.tabBasicInfo.Controls.Add(this.modeLabel);
            this.tabBasicInfo.Controls.Add(this.dateEdit);
            this.tabBasicInfo.Controls.Add(this.dateCaptionLabel);
            this.tabBasicInfo.Controls.Add(this.browseButton);
            this.tabBasicInfo.Controls.Add(this.portCombo);
            this.tabBasicInfo.Controls.Add(this.baudLabel);
            this.tabBasicInfo.Controls.Add(this.dataBitsLabel);
            this.tabBasicInfo.Controls.Add(this.parityLabel);
            this.tabBasicInfo.Name = "xtraTabPageSiniflama";
            this.tabBasicInfo.Size = new System.Drawing.Size(999, 445);
            this.tabBasicInfo.Text = "Metroloji Kurumu MEM Cihaz Ýþlemleri";
            // 
            // memoSizeLabel
            // 
            this.memoSizeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.memoSizeLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.memoSizeLabel.Location = new System.Drawing.Point(15, 12);
            this.memoSizeLabel.Name = "labelControl33";
            this.memoSizeLabel.Size = new System.Drawing.Size(432, 18);
            this.memoSizeLabel.TabIndex = 58;
            this.memoSizeLabel.Text = "Cihaz Býlgisayara Baðlandýðýnda Cihazdan ve SAM Kartýndan Bilgi Okunmaktadýr...";
            // 
            // memoSaveButton
            // 
            this.memoSaveButton.Image = ((System.Drawing.Image)(resources.GetObject("btnIslem3.Image")));
            this.memoSaveButton.Location = new System.Drawing.Point(305, 128);
            this.memoSaveButton.Name = "btnIslem3";
            this.memoSaveButton.Size = new System.Drawing.Size(112, 35);
            this.memoSaveButton.TabIndex = 57;
            this.memoSaveButton.Text = "&Sýfýrla";
            this.memoSaveButton.Visible = false;
            this.memoSaveButton.Click += new System.EventHandler(this.OnResetClick);
            // 
            // elapsedLabel
            // 
            this.elapsedLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.elapsedLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.elapsedLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.elapsedLabel.LineVisible = true;
            this.elapsedLabel.Location = new System.Drawing.Point(10, 178);
            this.elapsedLabel.Name = "labelControl30";
            this.elapsedLabel.Size = new System.Drawing.Size(420, 18);
            this.elapsedLabel.TabIndex = 56;
            this.elapsedLabel.Text = " Cihaz Bilgileri ";
            this.elapsedLabel.Visible = false;
            // 
            // stopButton
            // 
            this.stopButton.Enabled = false;
            this.stopButton.Image = ((System.Drawing.Image)(resources.GetObject("btnIslem.Image")));
            this.stopButton.Location = new System.Drawing.Point(305, 98);
            this.stopButton.Name = "btnIslem";
            this.stopButton.Size = new System.Drawing.Size(112, 35);
            this.stopButton.TabIndex = 53;
            this.stopButton.Text = "&Bilgi Oku";
            this.stopButton.Visible = false;
            // 
            // startButton
            // 
            this.startButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.startButton.Location = new System.Drawing.Point(305, 68);
            this.startButton.Name = "simpleButton3";
            this.startButton.Size = new System.Drawing.Size(112, 35);
            this.startButton.TabIndex = 50;
            this.startButton.Text = "&Açýlýþ";
            this.startButton.Click += new System.EventHandler(this.LoadSerialPortNames);
            // 
            // basicNoteLabel
            // 
            this.basicNoteLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.basicNoteLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.basicNoteLabel.Location = new System.Drawing.Point(100, 367);
            this.basicNoteLabel.Name = "labelControl19";
            this.basicNoteLabel.Size = new System.Drawing.Size(4, 18);
            this.basicNoteLabel.TabIndex = 38;
            this.basicNoteLabel.Text = "-";
            // 
            // basicNameLabel
            // 
            this.basicNameLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.basicNameLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.basicNameLabel.Location = new System.Drawing.Point(100, 342);
            this.basicNameLabel.Name = "labelControl16";
            this.basicNameLabel.Size = new System.Drawing.Size(4, 18);
            this.basicNameLabel.TabIndex = 40;
            this.basicNameLabel.Text = "-";
            // 
            // basicCodeLabel
            // 
            this.basicCodeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.basicCodeLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.basicCodeLabel.Location = new System.Drawing.Point(100, 317);
            this.basicCodeLabel.Name = "labelControl14";
            this.basicCodeLabel.Size = new System.Drawing.Size(4, 18);
            this.basicCodeLabel.TabIndex = 42;
            this.basicCodeLabel.Text = "-";
            // 
            // basicModelLabel
            // 
            this.basicModelLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.basicModelLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.basicModelLabel.Location = new System.Drawing.Point(100, 292);
            this.basicModelLabel.Name = "labelControl17";
            this.basicModelLabel.Size = new System.Drawing.Size(4, 18);
            this.basicModelLabel.TabIndex = 44;
            this.basicModelLabel.Text = "-";
            // 
            // basicSerialLabel
            // 
            this.basicSerialLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.basicSerialLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.basicSerialLabel.Location = new System.Drawing.Point(100, 267);
            this.basicSerialLabel.Name = "labelControl18";
            this.basicSerialLabel.Size = new System.Drawing.Size(4, 18);
            this.basicSerialLabel.TabIndex = 46;
            this.basicSerialLabel.Text = "-";
            // 
            // basicDateLabel
            // 
            this.basicDateLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.basicDateLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.basicDateLabel.Location = new System.Drawing.Point(100, 242);
            this.basicDateLabel.Name = "labelControl22";
            this.basicDateLabel.Size = new System.Drawing.Size(4, 18);
            this.basicDateLabel.TabIndex = 48;
            this.basicDateLabel.Text = "-";
            // 
            // basicOwnerLabel
            // 
            this.basicOwnerLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.basicOwnerLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.basicOwnerLabel.Location = new System.Drawing.Point(100, 217);
            this.basicOwnerLabel.Name = "labelControl23";
            this.basicOwnerLabel.Size = new System.Drawing.Size(4, 18);
            this.basicOwnerLabel.TabIndex = 50;
            this.basicOwnerLabel.Text = "-";
            // 
            // basicPlateLabel
            // 
            this.basicPlateLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.basicPlateLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.basicPlateLabel.Location = new System.Drawing.Point(86, 342);
            this.basicPlateLabel.Name = "labelControl24";
            this.basicPlateLabel.Size = new System.Drawing.Size(11, 18);
            this.basicPlateLabel.TabIndex = 52;
            this.basicPlateLabel.Text = "-";
            // 
            // basicDriverLabel
            // 
            this.basicDriverLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.basicDriverLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.basicDriverLabel.Location = new System.Drawing.Point(86, 367);
            this.basicDriverLabel.Name = "labelControl25";
            this.basicDriverLabel.Size = new System.Drawing.Size(11, 18);
            this.basicDriverLabel.TabIndex = 54;
            this.basicDriverLabel.Text = "-";
            // 
            // basicCompanyLabel
            // 
            this.basicCompanyLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.basicCompanyLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.basicCompanyLabel.Location = new System.Drawing.Point(100, 192);
            this.basicCompanyLabel.Name = "basicCompanyLabel";
            this.basicCompanyLabel.Size = new System.Drawing.Size(4, 18);
            this.basicCompanyLabel.TabIndex = 37;
            this.basicCompanyLabel.Text = "-";
            // 
            // importPicture
            // 
            this.importPicture.Image = ((System.Drawing.Image)(resources.GetObject("picCihaz.Image")));
            this.importPicture.Location = new System.Drawing.Point(434, 68);
            this.importPicture.Name = "picCihaz";
            this.importPicture.Size = new System.Drawing.Size(248, 350);
            this.importPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.importPicture.TabIndex = 56;
            this.importPicture.TabStop = false;
            // 
            // captionLabel
            // 
            this.captionLabel.Location = new System.Drawing.Point(10, 367);
            this.captionLabel.Name = "labelControl9";
            this.captionLabel.Size = new System.Drawing.Size(190, 18);
            this.captionLabel.TabIndex = 38;
            this.captionLabel.Text = "Sensör Tipi Serial Numarasý:";
            // 
            // vehicleLabel
            // 
            this.vehicleLabel.Location = new System.Drawing.Point(54, 342);
            this.vehicleLabel.Name = "labelControl12";
            this.vehicleLabel.Size = new System.Drawing.Size(26, 18);
            this.vehicleLabel.TabIndex = 40;
            this.vehicleLabel.Text = "PIN:";
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(21, 317);
            this.dateLabel.Name = "labelControl15";
            this.dateLabel.Size = new System.Drawing.Size(59, 18);
            this.dateLabel.TabIndex = 42;
            this.dateLabel.Text = "SAM VRN";
            // 
            // startTimeLabel
            // 
            this.startTimeLabel.Location = new System.Drawing.Point(18, 292);
            this.startTimeLabel.Name = "labelControl13";
            this.startTimeLabel.Size = new System.Drawing.Size(62, 18);
            this.startTimeLabel.TabIndex = 44;
            this.startTimeLabel.Text = "CIHAZ VRN";
            // 
            // endTimeLabel
            // 
            this.endTimeLabel.Location = new System.Drawing.Point(59, 267);
            this.endTimeLabel.Name = "labelControl10";
            this.endTimeLabel.Size = new System.Drawing.Size(21, 18);
            this.endTimeLabel.TabIndex = 46;
            this.endTimeLabel.Text = "Ayar:";
            // 
            // totalDistanceLabel
            // 
            this.totalDistanceLabel.Location = new System.Drawing.Point(35, 242);
            this.totalDistanceLabel.Name = "labelControl5";
            this.totalDistanceLabel.Size = new System.Drawing.Size(45, 18);
            this.totalDistanceLabel.TabIndex = 48;
            this.totalDistanceLabel.Text = "Öðretme";
            // 
            // maxSpeedLabel
            // 
            this.maxSpeedLabel.Location = new System.Drawing.Point(38, 217);
            this.maxSpeedLabel.Name = "labelControl7";
            this.maxSpeedLabel.Size = new System.Drawing.Size(42, 18);
            this.maxSpeedLabel.TabIndex = 50;
            this.maxSpeedLabel.Text = "Onay :";
            // 
            // avgSpeedLabel
            // 
            this.avgSpeedLabel.Location = new System.Drawing.Point(37, 192);
            this.avgSpeedLabel.Name = "labelControl6";
            this.avgSpeedLabel.Size = new System.Drawing.Size(43, 18);
            this.avgSpeedLabel.TabIndex = 52;
            this.avgSpeedLabel.Text = "Üretici";
            // 
            // driveTimeLabel
            // 
            this.driveTimeLabel.Location = new System.Drawing.Point(437, 49);
            this.driveTimeLabel.Name = "labelControl26";
            this.driveTimeLabel.Size = new System.Drawing.Size(268, 18);
            this.driveTimeLabel.TabIndex = 54;
            this.driveTimeLabel.Text = "KOMUT UYGULANDIÐINDA CÝHAZIN DURUMU";
            // 
            // restTimeLabel
            // 
            this.restTimeLabel.Location = new System.Drawing.Point(437, 424);
            this.restTimeLabel.Name = "restTimeLabel";
            this.restTimeLabel.Size = new System.Drawing.Size(60, 18);
            this.restTimeLabel.TabIndex = 55;
            this.restTimeLabel.Text = "Durum:";
            // 
            // applyButton
            // 
            this.applyButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.Image")));
            this.applyButton.Location = new System.Drawing.Point(305, 38);
            this.applyButton.Name = "simpleButton5";
            this.applyButton.Size = new System.Drawing.Size(112, 24);
            this.applyButton.TabIndex = 9;
            this.applyButton.Text = "Doðrula";
            this.applyButton.Click += new System.EventHandler(this.OnReadDataClick);
            // 
            // portLabel
            // 
            this.portLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.portLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.portLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.portLabel.LineVisible = true;
            this.portLabel.Location = new System.Drawing.Point(10, 12);
            this.portLabel.Name = "labelControl3";
            this.portLabel.Size = new System.Drawing.Size(5, 18);
            this.portLabel.TabIndex = 6;
            this.portLabel.Text = ":";
            // 
            // dateModeCombo
            // 
            this.dateModeCombo.Location = new System.Drawing.Point(122, 10);
            this.dateModeCombo.Name = "comboCOMPort";
            this.dateModeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateModeCombo.Properties.Items.AddRange(new object[] {
            "Bilgi Oku",
            "Dosya Aktar",
            "Üretici Bilgileri",
            "Dijital Takograf Listeleri",
            "Okunan Cihazlar",
            "Faaliyet Bilgileri"});
            this.dateModeCombo.Size = new System.Drawing.Size(200, 24);
            this.dateModeCombo.TabIndex = 7;
            this.dateModeCombo.SelectedIndexChanged += new System.EventHandler(this.DateModeChanged);
            this.dateModeCombo.BringToFront();
            // 
            // modeLabel
            // 
            this.modeLabel.Location = new System.Drawing.Point(70, 38);
            this.modeLabel.Name = "labelControl11";
            this.modeLabel.Size = new System.Drawing.Size(10, 18);
            this.modeLabel.TabIndex = 8;
            this.modeLabel.Text = "-";
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(122, 38);
            this.dateEdit.Name = "dateEdit1";
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Size = new System.Drawing.Size(113, 24);
            this.dateEdit.TabIndex = 10;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.OnDateChanged);
            // 
            // dateCaptionLabel
            // 
            this.dateCaptionLabel.Location = new System.Drawing.Point(10, 98);
            this.dateCaptionLabel.Name = "labelControl21";
            this.dateCaptionLabel.Size = new System.Drawing.Size(0, 18);
            this.dateCaptionLabel.TabIndex = 12;
            this.dateCaptionLabel.Text = "Tarih:";
            // 
            // browseButton
            // 
            this.browseButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton12.Image")));
            this.browseButton.Location = new System.Drawing.Point(305, 158);
            this.browseButton.Name = "simpleButton12";
            this.browseButton.Size = new System.Drawing.Size(111, 35);
            this.browseButton.TabIndex = 51;
            this.browseButton.Text = "&Kapanýþ";
            this.browseButton.Click += new System.EventHandler(this.OnOpenPortClick);
            // 
            // portCombo
            // 
            this.portCombo.EditValue = "30EBD003";
            this.portCombo.Location = new System.Drawing.Point(122, 108);
            this.portCombo.Name = "comboCihaz";
            this.portCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.portCombo.Properties.Items.AddRange(new object[] {
            "30EBD003",
            "3102E2DA",
            "30EBD00B"});
            this.portCombo.Size = new System.Drawing.Size(176, 24);
            this.portCombo.TabIndex = 16;
            // 
            // baudLabel
            // 
            this.baudLabel.Location = new System.Drawing.Point(23, 13);
            this.baudLabel.Name = "labelControl2";
            this.baudLabel.Size = new System.Drawing.Size(94, 18);
            this.baudLabel.TabIndex = 7;
            this.baudLabel.Text = "Cihaz Bilgileri";
            // 
            // dataBitsLabel
            // 
            this.dataBitsLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.dataBitsLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.dataBitsLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.dataBitsLabel.LineVisible = true;
            this.dataBitsLabel.Location = new System.Drawing.Point(10, 608);
            this.dataBitsLabel.Name = "labelControl20";
            this.dataBitsLabel.Size = new System.Drawing.Size(0, 18);
            this.dataBitsLabel.TabIndex = 57;
            this.dataBitsLabel.Text = " Baðlantý Bilgileri ";
            // 
            // parityLabel
            // 
            this.parityLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.parityLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.parityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.parityLabel.LineVisible = true;
            this.parityLabel.Location = new System.Drawing.Point(69, 110);
            this.parityLabel.Name = "labelControl38";
            this.parityLabel.Size = new System.Drawing.Size(11, 18);
            this.parityLabel.TabIndex = 58;
            this.parityLabel.Text = ":";
            // 
            // tabWorkingTime
            // 
            this.tabWorkingTime.Controls.Add(this.pollCountCombo);
            this.tabWorkingTime.Controls.Add(this.mapStatusLabel);
            this.tabWorkingTime.Controls.Add(this.speedLabel);
            this.tabWorkingTime.Controls.Add(this.lastUpdateLabel);
            this.tabWorkingTime.Controls.Add(this.workCountLabel);
            this.tabWorkingTime.Controls.Add(this.exportBasicButton);
            this.tabWorkingTime.Controls.Add(this.settingsGrid);
            this.tabWorkingTime.Name = "xtraTabDosyaaktar";
            this.tabWorkingTime.Size = new System.Drawing.Size(999, 445);
            this.tabWorkingTime.Text = "Dosya Aktar";
            // 
            // pollCountCombo
            // 
            this.pollCountCombo.Location = new System.Drawing.Point(415, 8);
            this.pollCountCombo.Name = "comboOkunanCihaz";
            this.pollCountCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pollCountCombo.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.pollCountCombo.Size = new System.Drawing.Size(176, 24);
            this.pollCountCombo.TabIndex = 16;
            // 
            // mapStatusLabel
            // 
            this.mapStatusLabel.Location = new System.Drawing.Point(360, 11);
            this.mapStatusLabel.Name = "labelControl39";
            this.mapStatusLabel.Size = new System.Drawing.Size(11, 18);
            this.mapStatusLabel.TabIndex = 67;
            this.mapStatusLabel.Text = ":";
            // 
            // speedLabel
            // 
            this.speedLabel.Location = new System.Drawing.Point(314, 11);
            this.speedLabel.Name = "labelControl36";
            this.speedLabel.Size = new System.Drawing.Size(37, 18);
            this.speedLabel.TabIndex = 66;
            this.speedLabel.Text = "Cihaz:";
            // 
            // lastUpdateLabel
            // 
            this.lastUpdateLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lastUpdateLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lastUpdateLabel.Location = new System.Drawing.Point(23, 10);
            this.lastUpdateLabel.Name = "labelControl34";
            this.lastUpdateLabel.Size = new System.Drawing.Size(163, 18);
            this.lastUpdateLabel.TabIndex = 17;
            this.lastUpdateLabel.Text = "Cihaz Ýndirme Ýþlemleri";
            // 
            // workCountLabel
            // 
            this.workCountLabel.Location = new System.Drawing.Point(10, 48);
            this.workCountLabel.Name = "labelControl35";
            this.workCountLabel.Size = new System.Drawing.Size(166, 18);
            this.workCountLabel.TabIndex = 64;
            this.workCountLabel.Text = "Sensörden Veri ndir Bilgileri";
            // 
            // exportBasicButton
            // 
            this.exportBasicButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportBasicButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton13.Image")));
            this.exportBasicButton.Location = new System.Drawing.Point(623, 8);
            this.exportBasicButton.Name = "simpleButton13";
            this.exportBasicButton.Size = new System.Drawing.Size(109, 24);
            this.exportBasicButton.TabIndex = 19;
            this.exportBasicButton.Text = "DosyaAktar";
            this.exportBasicButton.Click += new System.EventHandler(this.OnStartPollingClick);
            // 
            // settingsGrid
            // 
            this.settingsGrid.Location = new System.Drawing.Point(10, 72);
            this.settingsGrid.Name = "propertyGridControl1";
            this.settingsGrid.OptionsView.MinRowAutoHeight = 25;
            this.settingsGrid.Size = new System.Drawing.Size(803, 320);
            this.settingsGrid.TabIndex = 2;
            // 
            // tabStops
            // 
            this.tabStops.Controls.Add(this.rpmLabel);
            this.tabStops.Controls.Add(this.importButton);
            this.tabStops.Controls.Add(this.workingTimeGrid);
            this.tabStops.Name = "xtraTabUretici";
            this.tabStops.Size = new System.Drawing.Size(999, 445);
            this.tabStops.Text = "Üretici Bilgileri";
            // 
            // rpmLabel
            // 
            this.rpmLabel.Location = new System.Drawing.Point(10, 10);
            this.rpmLabel.Name = "labelControl42";
            this.rpmLabel.Size = new System.Drawing.Size(155, 18);
            this.rpmLabel.TabIndex = 62;
            this.rpmLabel.Text = "Üretici Bilgileri Listesi...";
            // 
            // importButton
            // 
            this.importButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.importButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.importButton.Location = new System.Drawing.Point(882, 406);
            this.importButton.Name = "simpleButton2";
            this.importButton.Size = new System.Drawing.Size(107, 30);
            this.importButton.TabIndex = 60;
            this.importButton.Text = "Excel";
            this.importButton.Click += new System.EventHandler(this.OnPreviewWorkingTimeClick);
            // 
            // workingTimeGrid
            // 
            this.workingTimeGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.workingTimeGrid.Location = new System.Drawing.Point(10, 36);
            this.workingTimeGrid.MainView = this.workingTimeGridView;
            this.workingTimeGrid.Name = "gridControl1";
            this.workingTimeGrid.Size = new System.Drawing.Size(979, 364);
            this.workingTimeGrid.TabIndex = 57;
            this.workingTimeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.workingTimeGridView});
            // 
            // workingTimeGridView
            // 
            this.workingTimeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.basicIdColumn,
            this.basicNameColumn,
            this.basicTypeColumn,
            this.basicValueColumn,
            this.basicUnitColumn,
            this.basicNoteColumn,
            this.basicDateColumn});
            this.workingTimeGridView.GridControl = this.workingTimeGrid;
            this.workingTimeGridView.Name = "gridView1";
            this.workingTimeGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.WorkingTimeCellValue);
            // 
            // basicIdColumn
            // 
            this.basicIdColumn.AppearanceCell.Options.UseTextOptions = true;
            this.basicIdColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.basicIdColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.basicIdColumn.AppearanceHeader.Options.UseFont = true;
            this.basicIdColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.basicIdColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.basicIdColumn.Caption = "No";
            this.basicIdColumn.FieldName = "STT";
            this.basicIdColumn.MaxWidth = 30;
            this.basicIdColumn.MinWidth = 30;
            this.basicIdColumn.Name = "No";
            this.basicIdColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.basicIdColumn.Visible = true;
            this.basicIdColumn.VisibleIndex = 0;
            this.basicIdColumn.Width = 30;
            // 
            // basicNameColumn
            // 
            this.basicNameColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.basicNameColumn.AppearanceHeader.Options.UseFont = true;
            this.basicNameColumn.Caption = "Seri No";
            this.basicNameColumn.FieldName = "DriverName";
            this.basicNameColumn.Name = "DeviceSerial";
            this.basicNameColumn.Visible = true;
            this.basicNameColumn.VisibleIndex = 1;
            this.basicNameColumn.Width = 127;
            // 
            // basicTypeColumn
            // 
            this.basicTypeColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.basicTypeColumn.AppearanceHeader.Options.UseFont = true;
            this.basicTypeColumn.Caption = "UretimYeri";
            this.basicTypeColumn.FieldName = "DriverLicense";
            this.basicTypeColumn.Name = "URETIM_YERI";
            this.basicTypeColumn.Visible = true;
            this.basicTypeColumn.VisibleIndex = 2;
            this.basicTypeColumn.Width = 198;
            // 
            // basicValueColumn
            // 
            this.basicValueColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.basicValueColumn.AppearanceHeader.Options.UseFont = true;
            this.basicValueColumn.Caption = "Ünvaný";
            this.basicValueColumn.FieldName = "ngayBatDau";
            this.basicValueColumn.Name = "gridColumn4";
            this.basicValueColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.basicValueColumn.Visible = true;
            this.basicValueColumn.VisibleIndex = 3;
            this.basicValueColumn.Width = 230;
            // 
            // basicUnitColumn
            // 
            this.basicUnitColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.basicUnitColumn.AppearanceHeader.Options.UseFont = true;
            this.basicUnitColumn.Caption = "Cihaz Versiyonu";
            this.basicUnitColumn.FieldName = "ngayKetThuc";
            this.basicUnitColumn.Name = "CIHAZ_VERSIYONU";
            this.basicUnitColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.basicUnitColumn.Visible = true;
            this.basicUnitColumn.VisibleIndex = 4;
            this.basicUnitColumn.Width = 211;
            // 
            // basicNoteColumn
            // 
            this.basicNoteColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.basicNoteColumn.AppearanceHeader.Options.UseFont = true;
            this.basicNoteColumn.Caption = "SAM Versiyonu";
            this.basicNoteColumn.FieldName = "start_point";
            this.basicNoteColumn.Name = "gridColumn7";
            this.basicNoteColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.basicNoteColumn.Visible = true;
            this.basicNoteColumn.VisibleIndex = 5;
            this.basicNoteColumn.Width = 193;
            // 
            // basicDateColumn
            // 
            this.basicDateColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.basicDateColumn.AppearanceHeader.Options.UseFont = true;
            this.basicDateColumn.Caption = "Tarih";
            this.basicDateColumn.FieldName = "end_point";
            this.basicDateColumn.Name = "TARIH";
            this.basicDateColumn.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.basicDateColumn.Visible = true;
            this.basicDateColumn.VisibleIndex = 6;
            this.basicDateColumn.Width = 120;
            // 
            // tabGps
            // 
            this.tabGps.Controls.Add(this.fuelLabel);
            this.tabGps.Controls.Add(this.openFolderButton);
            this.tabGps.Controls.Add(this.exportWorkButton);
            this.tabGps.Controls.Add(this.stopGrid);
            this.tabGps.Name = "xtraTabCihaz";
            this.tabGps.Size = new System.Drawing.Size(999, 445);
            this.tabGps.Text = "Dijital Takograf Listeleri";
            // 
            // fuelLabel
            // 
            this.fuelLabel.Location = new System.Drawing.Point(10, 10);
            this.fuelLabel.Name = "labelControl43";
            this.fuelLabel.Size = new System.Drawing.Size(129, 18);
            this.fuelLabel.TabIndex = 63;
            this.fuelLabel.Text = "Dijital Takograf Listesi";
            // 
            // openFolderButton
            // 
            this.openFolderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.openFolderButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.openFolderButton.Location = new System.Drawing.Point(882, 406);
            this.openFolderButton.Name = "simpleButton1";
            this.openFolderButton.Size = new System.Drawing.Size(107, 30);
            this.openFolderButton.TabIndex = 61;
            this.openFolderButton.Text = "Kapanýþ";
            this.openFolderButton.Click += new System.EventHandler(this.ExportStopsToKml);
            // 
            // exportWorkButton
            // 
            this.exportWorkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.exportWorkButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.exportWorkButton.Location = new System.Drawing.Point(8, 406);
            this.exportWorkButton.Name = "simpleButton4";
            this.exportWorkButton.Size = new System.Drawing.Size(107, 30);
            this.exportWorkButton.TabIndex = 59;
            this.exportWorkButton.Text = "Excel";
            this.exportWorkButton.Click += new System.EventHandler(this.OnPreviewStopClick);
            // 
            // stopGrid
            // 
            this.stopGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stopGrid.Location = new System.Drawing.Point(10, 36);
            this.stopGrid.MainView = this.stopGridView;
            this.stopGrid.Name = "gridControl2";
            this.stopGrid.Size = new System.Drawing.Size(979, 364);
            this.stopGrid.TabIndex = 57;
            this.stopGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.stopGridView});
            // 
            // stopGridView
            // 
            this.stopGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.workStartColumn,
            this.workEndColumn,
            this.workDurationColumn,
            this.workStateColumn,
            this.workDistanceColumn,
            this.workDriverColumn,
            this.workNoteColumn});
            this.stopGridView.GridControl = this.stopGrid;
            this.stopGridView.Name = "gridView2";
            this.stopGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.StopTimeCellValue);
            // 
            // workStartColumn
            // 
            this.workStartColumn.AppearanceCell.Options.UseTextOptions = true;
            this.workStartColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.workStartColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.workStartColumn.AppearanceHeader.Options.UseFont = true;
            this.workStartColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.workStartColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.workStartColumn.Caption = "No";
            this.workStartColumn.FieldName = "STT";
            this.workStartColumn.MaxWidth = 30;
            this.workStartColumn.MinWidth = 30;
            this.workStartColumn.Name = "gridColumn8";
            this.workStartColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.workStartColumn.Visible = true;
            this.workStartColumn.VisibleIndex = 0;
            this.workStartColumn.Width = 30;
            // 
            // workEndColumn
            // 
            this.workEndColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.workEndColumn.AppearanceHeader.Options.UseFont = true;
            this.workEndColumn.Caption = "Seri No";
            this.workEndColumn.FieldName = "DeviceSerial";
            this.workEndColumn.Name = "gridColumn9";
            this.workEndColumn.Width = 115;
            // 
            // workDurationColumn
            // 
            this.workDurationColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.workDurationColumn.AppearanceHeader.Options.UseFont = true;
            this.workDurationColumn.Caption = "UretimYeri";
            this.workDurationColumn.FieldName = "URETIM_YERI";
            this.workDurationColumn.Name = "gridColumn10";
            this.workDurationColumn.Width = 152;
            // 
            // workStateColumn
            // 
            this.workStateColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.workStateColumn.AppearanceHeader.Options.UseFont = true;
            this.workStateColumn.Caption = "Üretici";
            this.workStateColumn.FieldName = "ngayBatDau";
            this.workStateColumn.Name = "gridColumn11";
            this.workStateColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.workStateColumn.Visible = true;
            this.workStateColumn.VisibleIndex = 1;
            this.workStateColumn.Width = 198;
            // 
            // workDistanceColumn
            // 
            this.workDistanceColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.workDistanceColumn.AppearanceHeader.Options.UseFont = true;
            this.workDistanceColumn.Caption = "Cihaz Tipi";
            this.workDistanceColumn.FieldName = "TotalTime";
            this.workDistanceColumn.Name = "gridColumn12";
            this.workDistanceColumn.Visible = true;
            this.workDistanceColumn.VisibleIndex = 2;
            this.workDistanceColumn.Width = 217;
            // 
            // workDriverColumn
            // 
            this.workDriverColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.workDriverColumn.AppearanceHeader.Options.UseFont = true;
            this.workDriverColumn.Caption = "Onaýlama Ver";
            this.workDriverColumn.FieldName = "Lat";
            this.workDriverColumn.Name = "gridColumn14";
            this.workDriverColumn.Visible = true;
            this.workDriverColumn.VisibleIndex = 3;
            this.workDriverColumn.Width = 110;
            // 
            // workNoteColumn
            // 
            this.workNoteColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.workNoteColumn.AppearanceHeader.Options.UseFont = true;
            this.workNoteColumn.Caption = "Sensöre Veri Ýndir";
            this.workNoteColumn.FieldName = "Lng";
            this.workNoteColumn.Name = "gridColumn16";
            this.workNoteColumn.Visible = true;
            this.workNoteColumn.VisibleIndex = 4;
            this.workNoteColumn.Width = 179;
            // 
            // tabVelocity
            // 
            this.tabVelocity.Controls.Add(this.tempLabel);
            this.tabVelocity.Controls.Add(this.saveButton);
            this.tabVelocity.Controls.Add(this.resetButton);
            this.tabVelocity.Controls.Add(this.gpsGrid);
            this.tabVelocity.Name = "xtraTabOkunanCihaz";
            this.tabVelocity.Size = new System.Drawing.Size(999, 445);
            this.tabVelocity.Text = "Okunan Cihazlar";
            // 
            // tempLabel
            // 
            this.tempLabel.Location = new System.Drawing.Point(10, 10);
            this.tempLabel.Name = "labelControl41";
            this.tempLabel.Size = new System.Drawing.Size(128, 18);
            this.tempLabel.TabIndex = 63;
            this.tempLabel.Text = "Okunan Cihaz Listesi";
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton6.Image")));
            this.saveButton.Location = new System.Drawing.Point(882, 406);
            this.saveButton.Name = "simpleButton6";
            this.saveButton.Size = new System.Drawing.Size(107, 30);
            this.saveButton.TabIndex = 61;
            this.saveButton.Text = "Kapanýþ";
            this.saveButton.Click += new System.EventHandler(this.OnExportKmlClick);
            // 
            // resetButton
            // 
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.resetButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton7.Image")));
            this.resetButton.Location = new System.Drawing.Point(8, 406);
            this.resetButton.Name = "simpleButton7";
            this.resetButton.Size = new System.Drawing.Size(107, 30);
            this.resetButton.TabIndex = 59;
            this.resetButton.Text = "Excel";
            this.resetButton.Click += new System.EventHandler(this.OnPreviewGpsClick);
            // 
            // gpsGrid
            // 
            this.gpsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpsGrid.Location = new System.Drawing.Point(10, 36);
            this.gpsGrid.MainView = this.gpsGridView;
            this.gpsGrid.Name = "gridControl3";
            this.gpsGrid.Size = new System.Drawing.Size(979, 364);
            this.gpsGrid.TabIndex = 57;
            this.gpsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gpsGridView});
            // 
            // gpsGridView
            // 
            this.gpsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.stopStartColumn,
            this.stopEndColumn,
            this.stopDurationColumn,
            this.stopLocationColumn,
            this.stopReasonColumn,
            this.stopSpeedColumn,
            this.stopCountColumn,
            this.stopNoteColumn});
            this.gpsGridView.GridControl = this.gpsGrid;
            this.gpsGridView.Name = "gridView3";
            this.gpsGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GpsCellValue);
            // 
            // stopStartColumn
            // 
            this.stopStartColumn.AppearanceCell.Options.UseTextOptions = true;
            this.stopStartColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stopStartColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.stopStartColumn.AppearanceHeader.Options.UseFont = true;
            this.stopStartColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.stopStartColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stopStartColumn.Caption = "No";
            this.stopStartColumn.FieldName = "STT";
            this.stopStartColumn.MaxWidth = 30;
            this.stopStartColumn.MinWidth = 30;
            this.stopStartColumn.Name = "gridColumn17";
            this.stopStartColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.stopStartColumn.Visible = true;
            this.stopStartColumn.VisibleIndex = 0;
            this.stopStartColumn.Width = 30;
            // 
            // stopEndColumn
            // 
            this.stopEndColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.stopEndColumn.AppearanceHeader.Options.UseFont = true;
            this.stopEndColumn.Caption = "Seri No";
            this.stopEndColumn.FieldName = "DeviceSerial";
            this.stopEndColumn.Name = "gridColumn18";
            this.stopEndColumn.Width = 256;
            // 
            // stopDurationColumn
            // 
            this.stopDurationColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.stopDurationColumn.AppearanceHeader.Options.UseFont = true;
            this.stopDurationColumn.Caption = "UretimYeri";
            this.stopDurationColumn.FieldName = "URETIM_YERI";
            this.stopDurationColumn.Name = "gridColumn19";
            this.stopDurationColumn.Width = 371;
            // 
            // stopLocationColumn
            // 
            this.stopLocationColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.stopLocationColumn.AppearanceHeader.Options.UseFont = true;
            this.stopLocationColumn.Caption = "SAM VRN";
            this.stopLocationColumn.FieldName = "ngayBatDau";
            this.stopLocationColumn.Name = "gridColumn20";
            this.stopLocationColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.stopLocationColumn.Visible = true;
            this.stopLocationColumn.VisibleIndex = 1;
            this.stopLocationColumn.Width = 174;
            // 
            // stopReasonColumn
            // 
            this.stopReasonColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.stopReasonColumn.AppearanceHeader.Options.UseFont = true;
            this.stopReasonColumn.Caption = "Cihaz Tipi";
            this.stopReasonColumn.FieldName = "Lat";
            this.stopReasonColumn.Name = "gridColumn21";
            this.stopReasonColumn.Visible = true;
            this.stopReasonColumn.VisibleIndex = 2;
            this.stopReasonColumn.Width = 170;
            // 
            // stopSpeedColumn
            // 
            this.stopSpeedColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.stopSpeedColumn.AppearanceHeader.Options.UseFont = true;
            this.stopSpeedColumn.Caption = "Onaýlama Ver";
            this.stopSpeedColumn.FieldName = "Lng";
            this.stopSpeedColumn.Name = "gridColumn22";
            this.stopSpeedColumn.Visible = true;
            this.stopSpeedColumn.VisibleIndex = 3;
            this.stopSpeedColumn.Width = 87;
            // 
            // stopCountColumn
            // 
            this.stopCountColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.stopCountColumn.AppearanceHeader.Options.UseFont = true;
            this.stopCountColumn.Caption = "Okunma Tarihi";
            this.stopCountColumn.FieldName = "GPSVelocity";
            this.stopCountColumn.Name = "stopCountColumn";
            this.stopCountColumn.Visible = true;
            this.stopCountColumn.VisibleIndex = 4;
            this.stopCountColumn.Width = 120;
            // 
            // stopNoteColumn
            // 
            this.stopNoteColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.stopNoteColumn.AppearanceHeader.Options.UseFont = true;
            this.stopNoteColumn.Caption = "Açýklama";
            this.stopNoteColumn.FieldName = "PulseVelocity";
            this.stopNoteColumn.Name = "stopNoteColumn";
            this.stopNoteColumn.Visible = true;
            this.stopNoteColumn.VisibleIndex = 5;
            this.stopNoteColumn.Width = 150;
            // 
            // tabOverVelocity
            // 
            this.tabOverVelocity.Controls.Add(this.pressureLabel);
            this.tabOverVelocity.Controls.Add(this.stopFilterCombo);
            this.tabOverVelocity.Controls.Add(this.stopExportButton);
            this.tabOverVelocity.Controls.Add(this.velocityGrid);
            this.tabOverVelocity.Name = "xtraTabFaaliyet";
            this.tabOverVelocity.Size = new System.Drawing.Size(999, 445);
            this.tabOverVelocity.Text = "Okunan Faaliyet Bilgileri";
            // 
            // pressureLabel
            // 
            this.pressureLabel.Location = new System.Drawing.Point(10, 10);
            this.pressureLabel.Name = "labelControl40";
            this.pressureLabel.Size = new System.Drawing.Size(148, 18);
            this.pressureLabel.TabIndex = 63;
            this.pressureLabel.Text = "Faaliyet Bilgileri Listesi";
            // 
            // stopFilterCombo
            // 
            this.stopFilterCombo.Location = new System.Drawing.Point(361, 8);
            this.stopFilterCombo.Name = "stopFilterCombo";
            this.stopFilterCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stopFilterCombo.Properties.Items.AddRange(new object[] {
            "Tüm Faaliyetler",
            "Son Faaliyetler"});
            this.stopFilterCombo.Size = new System.Drawing.Size(176, 24);
            this.stopFilterCombo.TabIndex = 64;
            // 
            // stopExportButton
            // 
            this.stopExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.stopExportButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton9.Image")));
            this.stopExportButton.Location = new System.Drawing.Point(8, 406);
            this.stopExportButton.Name = "simpleButton9";
            this.stopExportButton.Size = new System.Drawing.Size(107, 30);
            this.stopExportButton.TabIndex = 59;
            this.stopExportButton.Text = "Excel";
            this.stopExportButton.Click += new System.EventHandler(this.OnPreviewVelocityClick);
            // 
            // velocityGrid
            // 
            this.velocityGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.velocityGrid.Location = new System.Drawing.Point(10, 36);
            this.velocityGrid.MainView = this.velocityGridView;
            this.velocityGrid.Name = "gridControl4";
            this.velocityGrid.Size = new System.Drawing.Size(979, 364);
            this.velocityGrid.TabIndex = 57;
            this.velocityGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.velocityGridView});
            // 
            // velocityGridView
            // 
            this.velocityGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.velocityFlagColumn,
            this.velocityNoteColumn,
            this.velocityIndexColumn,
            this.gpsTimeColumn,
            this.gpsPositionColumn,
            this.velocityCountColumn});
            this.velocityGridView.GridControl = this.velocityGrid;
            this.velocityGridView.Name = "gridView4";
            this.velocityGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.VelocityCellValue);
            // 
            // velocityFlagColumn
            // 
            this.velocityFlagColumn.AppearanceCell.Options.UseTextOptions = true;
            this.velocityFlagColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.velocityFlagColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.velocityFlagColumn.AppearanceHeader.Options.UseFont = true;
            this.velocityFlagColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.velocityFlagColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.velocityFlagColumn.Caption = "No";
            this.velocityFlagColumn.FieldName = "STT";
            this.velocityFlagColumn.MaxWidth = 30;
            this.velocityFlagColumn.MinWidth = 30;
            this.velocityFlagColumn.Name = "gridColumn23";
            this.velocityFlagColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.velocityFlagColumn.Visible = true;
            this.velocityFlagColumn.VisibleIndex = 0;
            this.velocityFlagColumn.Width = 30;
            // 
            // velocityNoteColumn
            // 
            this.velocityNoteColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.velocityNoteColumn.AppearanceHeader.Options.UseFont = true;
            this.velocityNoteColumn.Caption = "Seri No";
            this.velocityNoteColumn.FieldName = "DeviceSerial";
            this.velocityNoteColumn.Name = "gridColumn24";
            // 
            // velocityIndexColumn
            // 
            this.velocityIndexColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.velocityIndexColumn.AppearanceHeader.Options.UseFont = true;
            this.velocityIndexColumn.Caption = "UretimYeri";
            this.velocityIndexColumn.FieldName = "URETIM_YERI";
            this.velocityIndexColumn.Name = "gridColumn25";
            // 
            // gpsTimeColumn
            // 
            this.gpsTimeColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gpsTimeColumn.AppearanceHeader.Options.UseFont = true;
            this.gpsTimeColumn.Caption = "SAM VRN";
            this.gpsTimeColumn.FieldName = "ngayBatDau";
            this.gpsTimeColumn.Name = "gridColumn26";
            this.gpsTimeColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gpsTimeColumn.Visible = true;
            this.gpsTimeColumn.VisibleIndex = 1;
            this.gpsTimeColumn.Width = 161;
            // 
            // gpsPositionColumn
            // 
            this.gpsPositionColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gpsPositionColumn.AppearanceHeader.Options.UseFont = true;
            this.gpsPositionColumn.Caption = "Bitiþ Günü";
            this.gpsPositionColumn.FieldName = "ListVelocity";
            this.gpsPositionColumn.Name = "gridColumn27";
            this.gpsPositionColumn.Visible = true;
            this.gpsPositionColumn.VisibleIndex = 2;
            this.gpsPositionColumn.Width = 141;
            // 
            // velocityCountColumn
            // 
            this.velocityCountColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.velocityCountColumn.AppearanceHeader.Options.UseFont = true;
            this.velocityCountColumn.Caption = "Kart Dizi No";
            this.velocityCountColumn.FieldName = "CardSeriesNumber";
            this.velocityCountColumn.Name = "gridColumn28";
            this.velocityCountColumn.Width = 115;
            // 
            // tabDrivers
            // 
            this.tabDrivers.Controls.Add(this.voltageLabel);
            this.tabDrivers.Controls.Add(this.gpsExportButton);
            this.tabDrivers.Controls.Add(this.exportOverVelocityButton);
            this.tabDrivers.Controls.Add(this.gpsStatusLabel);
            this.tabDrivers.Controls.Add(this.speedLimitCombo);
            this.tabDrivers.Controls.Add(this.velocityExportButton);
            this.tabDrivers.Controls.Add(this.overVelocityGrid);
            this.tabDrivers.Name = "xtraTabMesafe";
            this.tabDrivers.Size = new System.Drawing.Size(999, 445);
            this.tabDrivers.Text = "Mesafe Bilgileri";
            // 
            // voltageLabel
            // 
            this.voltageLabel.Location = new System.Drawing.Point(10, 10);
            this.voltageLabel.Name = "labelControl44";
            this.voltageLabel.Size = new System.Drawing.Size(136, 18);
            this.voltageLabel.TabIndex = 65;
            this.voltageLabel.Text = "Mesafe Bilgileri Listesi";
            // 
            // gpsExportButton
            // 
            this.gpsExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gpsExportButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton10.Image")));
            this.gpsExportButton.Location = new System.Drawing.Point(882, 406);
            this.gpsExportButton.Name = "simpleButton10";
            this.gpsExportButton.Size = new System.Drawing.Size(107, 30);
            this.gpsExportButton.TabIndex = 61;
            this.gpsExportButton.Text = "Hesapla";
            this.gpsExportButton.Click += new System.EventHandler(this.OnCalculateOverVelocityClick);
            // 
            // exportOverVelocityButton
            // 
            this.exportOverVelocityButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.exportOverVelocityButton.Location = new System.Drawing.Point(769, 406);
            this.exportOverVelocityButton.Name = "exportOverVelocityButton";
            this.exportOverVelocityButton.Size = new System.Drawing.Size(107, 30);
            this.exportOverVelocityButton.TabIndex = 62;
            this.exportOverVelocityButton.Text = "Xuất KML";
            this.exportOverVelocityButton.Click += new System.EventHandler(this.ExportOverVelocityToKml);
            // 
            // gpsStatusLabel
            // 
            this.gpsStatusLabel.Location = new System.Drawing.Point(319, 10);
            this.gpsStatusLabel.Name = "labelControl1";
            this.gpsStatusLabel.Size = new System.Drawing.Size(36, 18);
            this.gpsStatusLabel.TabIndex = 64;
            this.gpsStatusLabel.Text = "Plaka:";
            // 
            // speedLimitCombo
            // 
            this.speedLimitCombo.Location = new System.Drawing.Point(361, 8);
            this.speedLimitCombo.Name = "comboPlaka";
            this.speedLimitCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speedLimitCombo.Properties.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11"});
            this.speedLimitCombo.Size = new System.Drawing.Size(176, 24);
            this.speedLimitCombo.TabIndex = 63;
            // 
            // velocityExportButton
            // 
            this.velocityExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.velocityExportButton.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton11.Image")));
            this.velocityExportButton.Location = new System.Drawing.Point(8, 406);
            this.velocityExportButton.Name = "simpleButton11";
            this.velocityExportButton.Size = new System.Drawing.Size(107, 30);
            this.velocityExportButton.TabIndex = 59;
            this.velocityExportButton.Text = "Excel";
            this.velocityExportButton.Click += new System.EventHandler(this.OnPreviewOverVelocityClick);
            // 
            // overVelocityGrid
            // 
            this.overVelocityGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.overVelocityGrid.Location = new System.Drawing.Point(10, 36);
            this.overVelocityGrid.MainView = this.overVelocityGridView;
            this.overVelocityGrid.Name = "gridControl5";
            this.overVelocityGrid.Size = new System.Drawing.Size(979, 364);
            this.overVelocityGrid.TabIndex = 57;
            this.overVelocityGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.overVelocityGridView});
            // 
            // overVelocityGridView
            // 
            this.overVelocityGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.velocityTimeColumn,
            this.velocitySpeedColumn,
            this.velocityRpmColumn,
            this.velocityDistanceColumn,
            this.velocityGearColumn,
            this.velocityStateColumn});
            this.overVelocityGridView.GridControl = this.overVelocityGrid;
            this.overVelocityGridView.Name = "gridView5";
            this.overVelocityGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.OverVelocityCellValue);
            // 
            // velocityTimeColumn
            // 
            this.velocityTimeColumn.AppearanceCell.Options.UseTextOptions = true;
            this.velocityTimeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.velocityTimeColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.velocityTimeColumn.AppearanceHeader.Options.UseFont = true;
            this.velocityTimeColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.velocityTimeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.velocityTimeColumn.Caption = "No";
            this.velocityTimeColumn.FieldName = "STT";
            this.velocityTimeColumn.MaxWidth = 30;
            this.velocityTimeColumn.MinWidth = 30;
            this.velocityTimeColumn.Name = "gridColumn31";
            this.velocityTimeColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.velocityTimeColumn.Visible = true;
            this.velocityTimeColumn.VisibleIndex = 0;
            this.velocityTimeColumn.Width = 30;
            // 
            // velocitySpeedColumn
            // 
            this.velocitySpeedColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.velocitySpeedColumn.AppearanceHeader.Options.UseFont = true;
            this.velocitySpeedColumn.Caption = "Seri No";
            this.velocitySpeedColumn.FieldName = "DriverName";
            this.velocitySpeedColumn.Name = "gridColumn32";
            this.velocitySpeedColumn.Width = 170;
            // 
            // velocityRpmColumn
            // 
            this.velocityRpmColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.velocityRpmColumn.AppearanceHeader.Options.UseFont = true;
            this.velocityRpmColumn.Caption = "UretimYeri";
            this.velocityRpmColumn.FieldName = "URETIM_YERI";
            this.velocityRpmColumn.Name = "gridColumn33";
            this.velocityRpmColumn.Width = 300;
            // 
            // velocityDistanceColumn
            // 
            this.velocityDistanceColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.velocityDistanceColumn.AppearanceHeader.Options.UseFont = true;
            this.velocityDistanceColumn.Caption = "Ünvaný";
            this.velocityDistanceColumn.FieldName = "ngayBatDau";
            this.velocityDistanceColumn.Name = "gridColumn34";
            this.velocityDistanceColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.velocityDistanceColumn.Visible = true;
            this.velocityDistanceColumn.VisibleIndex = 1;
            this.velocityDistanceColumn.Width = 246;
            // 
            // velocityGearColumn
            // 
            this.velocityGearColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.velocityGearColumn.AppearanceHeader.Options.UseFont = true;
            this.velocityGearColumn.Caption = "SAM Versiyonu";
            this.velocityGearColumn.FieldName = "ngayKetThuc";
            this.velocityGearColumn.Name = "gridColumn35";
            this.velocityGearColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.velocityGearColumn.Visible = true;
            this.velocityGearColumn.VisibleIndex = 2;
            this.velocityGearColumn.Width = 104;
            // 
            // velocityStateColumn
            // 
            this.velocityStateColumn.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.velocityStateColumn.AppearanceHeader.Options.UseFont = true;
            this.velocityStateColumn.Caption = "Bitiþ KM";
            this.velocityStateColumn.FieldName = "MaxVelocity";
            this.velocityStateColumn.Name = "gridColumn36";
            this.velocityStateColumn.Visible = true;
            this.velocityStateColumn.VisibleIndex = 3;
            this.velocityStateColumn.Width = 176;
            // 
            // tabImport
            // 
            this.tabImport.Controls.Add(this.mapControl);
            this.tabImport.Controls.Add(this.drawTrackButton);
            this.tabImport.Controls.Add(this.drawStopsButton);
            this.tabImport.Name = "xtraTabTamamlayiciFaaliyet";
            this.tabImport.Size = new System.Drawing.Size(999, 445);
            this.tabImport.Text = "Tamamlayýcý Faaliyet Bilgileri";
            // 
            // mapControl
            // 
            this.mapControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mapControl.Location = new System.Drawing.Point(10, 10);
            this.mapControl.Name = "mapControl";
            this.mapControl.Size = new System.Drawing.Size(979, 390);
            this.mapControl.TabIndex = 0;
            // 
            // drawTrackButton
            // 
            this.drawTrackButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.drawTrackButton.Location = new System.Drawing.Point(769, 406);
            this.drawTrackButton.Name = "drawTrackButton";
            this.drawTrackButton.Size = new System.Drawing.Size(107, 30);
            this.drawTrackButton.TabIndex = 1;
            this.drawTrackButton.Text = "Vẽ hành trình";
            this.drawTrackButton.Click += new System.EventHandler(this.OnDrawTrackClick);
            // 
            // drawStopsButton
            // 
            this.drawStopsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.drawStopsButton.Location = new System.Drawing.Point(882, 406);
            this.drawStopsButton.Name = "drawStopsButton";
            this.drawStopsButton.Size = new System.Drawing.Size(107, 30);
            this.drawStopsButton.TabIndex = 2;
            this.drawStopsButton.Text = "Vẽ điểm dừng";
            this.drawStopsButton.Click += new System.EventHandler(this.DrawStopRoute);
            // 
            // tabMemo
            // 
            this.tabMemo.Controls.Add(this.logMemo);
            this.tabMemo.Name = "xtraTabFormat";
            this.tabMemo.Size = new System.Drawing.Size(999, 445);
            this.tabMemo.Text = "Format";
            // 
            // logMemo
            // 
            this.logMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logMemo.Location = new System.Drawing.Point(10, 8);
            this.logMemo.MenuManager = this.barManager;
            this.logMemo.Name = "memoEdit1";
            this.logMemo.Size = new System.Drawing.Size(979, 428);
            this.logMemo.TabIndex = 0;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar});
            this.barManager.DockControls.Add(this.dockTop);
            this.barManager.DockControls.Add(this.dockBottom);
            this.barManager.DockControls.Add(this.dockLeft);
            this.barManager.DockControls.Add(this.dockRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.statusItem2,
            this.toolInfoItem,
            this.timeItem});
            this.barManager.MaxItemId = 3;
            this.barManager.StatusBar = this.toolBar;
            // 
            // toolBar
            // 
            this.toolBar.BarName = "StatusBar";
            this.toolBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.toolBar.DockCol = 0;
            this.toolBar.DockRow = 0;
            this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.statusItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.timeItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolInfoItem)});
            this.toolBar.OptionsBar.AllowQuickCustomization = false;
            this.toolBar.OptionsBar.DrawDragBorder = false;
            this.toolBar.OptionsBar.UseWholeRow = true;
            this.toolBar.Text = "StatusBar";
            // 
            // statusItem2
            // 
            this.statusItem2.Caption = "Buradan ÜlaþTýrma Merkezi Baðlýyor.";
            this.statusItem2.Id = 0;
            this.statusItem2.Name = "barStaticItem1";
            this.statusItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // timeItem
            // 
            this.timeItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.timeItem.Id = 1;
            this.timeItem.Name = "barStaticItem2";
            this.timeItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // toolInfoItem
            // 
            this.toolInfoItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.toolInfoItem.Caption = "Selin Aydemir";
            this.toolInfoItem.Id = 2;
            this.toolInfoItem.Name = "barStaticItem3";
            this.toolInfoItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // dockTop
            // 
            this.dockTop.CausesValidation = false;
            this.dockTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockTop.Location = new System.Drawing.Point(0, 0);
            this.dockTop.Size = new System.Drawing.Size(1024, 0);
            // 
            // dockBottom
            // 
            this.dockBottom.CausesValidation = false;
            this.dockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockBottom.Location = new System.Drawing.Point(0, 594);
            this.dockBottom.Size = new System.Drawing.Size(1024, 23);
            // 
            // dockLeft
            // 
            this.dockLeft.CausesValidation = false;
            this.dockLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockLeft.Location = new System.Drawing.Point(0, 0);
            this.dockLeft.Size = new System.Drawing.Size(0, 594);
            // 
            // dockRight
            // 
            this.dockRight.CausesValidation = false;
            this.dockRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockRight.Location = new System.Drawing.Point(1024, 0);
            this.dockRight.Size = new System.Drawing.Size(0, 594);
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.memoStateLabel);
            this.tabSettings.Controls.Add(this.memoTitleLabel);
            this.tabSettings.Controls.Add(this.memoDateLabel);
            this.tabSettings.Controls.Add(this.memoAuthorLabel);
            this.tabSettings.Controls.Add(this.memoCategoryLabel);
            this.tabSettings.Controls.Add(this.memoPriorityLabel);
            this.tabSettings.Controls.Add(this.memoTagLabel);
            this.tabSettings.Controls.Add(this.memoCountLabel);
            this.tabSettings.Controls.Add(this.summaryMaxLabel);
            this.tabSettings.Controls.Add(this.summaryNoteLabel);
            this.tabSettings.Controls.Add(this.summaryTimeLabel);
            this.tabSettings.Controls.Add(this.summaryAvgLabel);
            this.tabSettings.Controls.Add(this.summaryTitleLabel);
            this.tabSettings.Controls.Add(this.summaryCountLabel);
            this.tabSettings.Controls.Add(this.summaryDistanceLabel);
            this.tabSettings.Name = "xtraTabUlastirmaMerkezi";
            this.tabSettings.Size = new System.Drawing.Size(999, 445);
            this.tabSettings.Text = "ÜTNIC";
            // 
            // memoTitleLabel
            // 
            this.memoTitleLabel.AutoSize = true;
            this.memoTitleLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.memoTitleLabel.Location = new System.Drawing.Point(200, 361);
            this.memoTitleLabel.Name = "label15";
            this.memoTitleLabel.Size = new System.Drawing.Size(73, 14);
            this.memoTitleLabel.TabIndex = 17;
            this.memoTitleLabel.Text = "29.12.2021";
            // 
            // memoDateLabel
            // 
            this.memoDateLabel.AutoSize = true;
            this.memoDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.memoDateLabel.Location = new System.Drawing.Point(200, 341);
            this.memoDateLabel.Name = "label14";
            this.memoDateLabel.Size = new System.Drawing.Size(24, 14);
            this.memoDateLabel.TabIndex = 18;
            this.memoDateLabel.Text = "1.3";
            // 
            // memoAuthorLabel
            // 
            this.memoAuthorLabel.AutoSize = true;
            this.memoAuthorLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.memoAuthorLabel.Location = new System.Drawing.Point(200, 301);
            this.memoAuthorLabel.Name = "label13";
            this.memoAuthorLabel.Size = new System.Drawing.Size(34, 14);
            this.memoAuthorLabel.TabIndex = 19;
            this.memoAuthorLabel.Text = "172";
            // 
            // memoCategoryLabel
            // 
            this.memoCategoryLabel.AutoSize = true;
            this.memoCategoryLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.memoCategoryLabel.Location = new System.Drawing.Point(200, 281);
            this.memoCategoryLabel.Name = "label12";
            this.memoCategoryLabel.Size = new System.Drawing.Size(74, 14);
            this.memoCategoryLabel.TabIndex = 20;
            this.memoCategoryLabel.Text = "21.11.2024";
            // 
            // memoPriorityLabel
            // 
            this.memoPriorityLabel.AutoSize = true;
            this.memoPriorityLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.memoPriorityLabel.Location = new System.Drawing.Point(200, 261);
            this.memoPriorityLabel.Name = "label11";
            this.memoPriorityLabel.Size = new System.Drawing.Size(15, 14);
            this.memoPriorityLabel.TabIndex = 21;
            this.memoPriorityLabel.Text = "0";
            // 
            // memoTagLabel
            // 
            this.memoTagLabel.AutoSize = true;
            this.memoTagLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.memoTagLabel.Location = new System.Drawing.Point(192, 150);
            this.memoTagLabel.Name = "label10";
            this.memoTagLabel.Size = new System.Drawing.Size(140, 14);
            this.memoTagLabel.TabIndex = 22;
            this.memoTagLabel.Text = "39000 - 39099 (Özel)";
            // 
            // memoCountLabel
            // 
            this.memoCountLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.memoCountLabel.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.memoCountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.memoCountLabel.LineVisible = true;
            this.memoCountLabel.Location = new System.Drawing.Point(40, 150);
            this.memoCountLabel.Name = "labelControl8";
            this.memoCountLabel.Size = new System.Drawing.Size(119, 18);
            this.memoCountLabel.TabIndex = 23;
            this.memoCountLabel.Text = "Üretici Sýnýf No :";
            // 
            // summaryMaxLabel
            // 
            this.summaryMaxLabel.AutoSize = true;
            this.summaryMaxLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.summaryMaxLabel.Location = new System.Drawing.Point(113, 289);
            this.summaryMaxLabel.Name = "label8";
            this.summaryMaxLabel.Size = new System.Drawing.Size(61, 16);
            this.summaryMaxLabel.TabIndex = 23;
            this.summaryMaxLabel.Text = "VRN No:";
            // 
            // summaryNoteLabel
            // 
            this.summaryNoteLabel.AutoSize = true;
            this.summaryNoteLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.summaryNoteLabel.Location = new System.Drawing.Point(131, 309);
            this.summaryNoteLabel.Name = "label7";
            this.summaryNoteLabel.Size = new System.Drawing.Size(43, 16);
            this.summaryNoteLabel.TabIndex = 25;
            this.summaryNoteLabel.Text = "PIN No:";
            // 
            // summaryTimeLabel
            // 
            this.summaryTimeLabel.AutoSize = true;
            this.summaryTimeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.summaryTimeLabel.Location = new System.Drawing.Point(35, 269);
            this.summaryTimeLabel.Name = "label9";
            this.summaryTimeLabel.Size = new System.Drawing.Size(139, 16);
            this.summaryTimeLabel.TabIndex = 27;
            this.summaryTimeLabel.Text = "Cihaz Kullanýcý Sayýsý:";
            // 
            // summaryAvgLabel
            // 
            this.summaryAvgLabel.AutoSize = true;
            this.summaryAvgLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.summaryAvgLabel.Location = new System.Drawing.Point(23, 309);
            this.summaryAvgLabel.Name = "label6";
            this.summaryAvgLabel.Size = new System.Drawing.Size(151, 16);
            this.summaryAvgLabel.TabIndex = 29;
            this.summaryAvgLabel.Text = "Tip Onay Doðrulama No:";
            // 
            // summaryTitleLabel
            // 
            this.summaryTitleLabel.AutoSize = true;
            this.summaryTitleLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.summaryTitleLabel.Location = new System.Drawing.Point(3, 349);
            this.summaryTitleLabel.Name = "label4";
            this.summaryTitleLabel.Size = new System.Drawing.Size(171, 16);
            this.summaryTitleLabel.TabIndex = 31;
            this.summaryTitleLabel.Text = "Cihaz Tip Onay Uzantýsý:";
            // 
            // summaryCountLabel
            // 
            this.summaryCountLabel.AutoSize = true;
            this.summaryCountLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.summaryCountLabel.Location = new System.Drawing.Point(151, 329);
            this.summaryCountLabel.Name = "label5";
            this.summaryCountLabel.Size = new System.Drawing.Size(23, 16);
            this.summaryCountLabel.TabIndex = 33;
            this.summaryCountLabel.Text = "Ver:";
            // 
            // summaryDistanceLabel
            // 
            this.summaryDistanceLabel.AutoSize = true;
            this.summaryDistanceLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.summaryDistanceLabel.Location = new System.Drawing.Point(137, 229);
            this.summaryDistanceLabel.Name = "label3";
            this.summaryDistanceLabel.Size = new System.Drawing.Size(37, 16);
            this.summaryDistanceLabel.TabIndex = 35;
            this.summaryDistanceLabel.Text = "Ayar:";
            // 
            // logoPicture
            // 
            this.logoPicture.Image = global::TachoMeterReader.App.Properties.LocalizedResources.Banner;
            this.logoPicture.Location = new System.Drawing.Point(41, 12);
            this.logoPicture.Name = "picDalsaTro5";
            this.logoPicture.Size = new System.Drawing.Size(316, 64);
            this.logoPicture.TabIndex = 40;
            this.logoPicture.TabStop = false;
            // 
            // statusTimer
            // 
            this.statusTimer.Enabled = true;
            this.statusTimer.Interval = 500;
            this.statusTimer.Tick += new System.EventHandler(this.OnStatusTimerTick);
            // 
            // statusItem
            // 
            this.statusItem.Caption = "(sn)Seri No";
            this.statusItem.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem4.Glyph")));
            this.statusItem.Id = 3;
            this.statusItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem4.LargeGlyph")));
            this.statusItem.Name = "barStaticItem4";
            this.statusItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // clockItem
            // 
            this.clockItem.Caption = "barStaticItem5";
            this.clockItem.Id = 4;
            this.clockItem.Name = "barStaticItem5";
            this.clockItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // pollTimer
            // 
            this.pollTimer.Interval = 500;
            this.pollTimer.Tick += new System.EventHandler(this.OnPollTimerTick);
            // 
            // uiTimer
            // 
            this.uiTimer.Enabled = true;
            this.uiTimer.Interval = 1100;
            this.uiTimer.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // fileFeedTimer
            // 
            this.fileFeedTimer.Enabled = true;
            this.fileFeedTimer.Tick += new System.EventHandler(this.FlushPendingText);
            // 
            // memoStateLabel
            // 
            this.memoStateLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.memoStateLabel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoStateLabel.Location = new System.Drawing.Point(10, 608);
            this.memoStateLabel.Name = "labelControl4";
            this.memoStateLabel.Size = new System.Drawing.Size(0, 18);
            this.memoStateLabel.TabIndex = 59;
            this.memoStateLabel.Text = "Cihaz Býlgisayara Baðlandýðýnda Cihazdan ve SAM Kartýndan Bilgi Okunmaktadýr...";
            // 
            // frmMainProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 617);
            this.Controls.Add(this.logoPicture);
            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.dockLeft);
            this.Controls.Add(this.dockRight);
            this.Controls.Add(this.dockBottom);
            this.Controls.Add(this.dockTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMainProgram";
            this.Text = "DalsaTro - Dijital Takograf UYGULAMASI";
            this.Load += new System.EventHandler(this.OnMainFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
            this.mainTabs.ResumeLayout(false);
            this.tabBasicInfo.ResumeLayout(false);
            this.tabBasicInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.importPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateModeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.portCombo.Properties)).EndInit();
            this.tabWorkingTime.ResumeLayout(false);
            this.tabWorkingTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pollCountCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsGrid)).EndInit();
            this.tabStops.ResumeLayout(false);
            this.tabStops.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workingTimeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workingTimeGridView)).EndInit();
            this.tabGps.ResumeLayout(false);
            this.tabGps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopGridView)).EndInit();
            this.tabVelocity.ResumeLayout(false);
            this.tabVelocity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpsGridView)).EndInit();
            this.tabOverVelocity.ResumeLayout(false);
            this.tabOverVelocity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopFilterCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velocityGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velocityGridView)).EndInit();
            this.tabDrivers.ResumeLayout(false);
            this.tabDrivers.PerformLayout();
            this.tabImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.speedLimitCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overVelocityGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overVelocityGridView)).EndInit();
            this.tabMemo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
