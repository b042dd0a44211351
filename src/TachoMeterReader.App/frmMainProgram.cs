/*
 * Reads device text from a serial port or from fed file text, cuts it into frames, checks each
 * frame's checksum and parses it into basic info, working times, stops, GPS points or per-second
 * speeds. The constructor starts three endless background tasks that share state through fields.
 * ReadSerialLoop appends raw text to pendingBuffer and unsavedText and calls
 * ExtractFramesFromBuffer to move complete frames into receivedFrames. ProcessReceivedFrames
 * validates and parses those frames every 500 ms and removes the ones it handled. WriteLogLoop
 * appends unsavedText to logFilePath. bufferLock guards the buffers and the frame removal, and the
 * form-side helpers configure the port, enable tabs by mode and reset data sets before rebinding
 * the grids.
 */
namespace TachoMeterReader.App
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.IO.Ports;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using DevExpress.XtraVerticalGrid;
    using TachoMeterReader.App.Control.Map;
    using TachoMeterReader.Entities;
    using TachoMeterReader.Utils;

    public partial class frmMainProgram : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Parsed result lists. ProcessReceivedFrames fills them on a background task, and the grid
        /// and export handlers read them on the UI thread.
        /// </summary>
        private List<WorkingTime> workingTimes = new List<WorkingTime>();
        private List<StopInfor> stopInfos = new List<StopInfor>();
        private List<GPSTracking> gpsTrackings = new List<GPSTracking>();
        private List<VelocityPerSeconds> velocityPerSeconds = new List<VelocityPerSeconds>();
        private BasicInfor basicInfo = new BasicInfor();
        private List<OverVelocity> overVelocities = new List<OverVelocity>();
        private List<DriverByTime> driverTimes = new List<DriverByTime>();
        /// <summary>
        /// Speed limit passed to VelocityPerSeconds.Parse and to FindOverVelocityIntervals.
        /// </summary>
        private int velocityLimit = 1325;
        private string connectedReplyText = "yyyy年MM月dd日";
        private StringBuilder logText = new StringBuilder();
        private List<string> statusMessages = new List<string>();
        private CommonPara parseCounters = new CommonPara();
        private DeviceInfo displaySettings = new DeviceInfo();
        /// <summary>
        /// Base date given to each record's Parse; OnResetClick replaces it with the date editor's
        /// value.
        /// </summary>
        private DateTime baseDateTime = new DateTime(2010, 5, 30, 0, 0, 0);
        /// <summary>
        /// Raw received text not yet cut into frames; ExtractFramesFromBuffer consumes it from the
        /// front.
        /// </summary>
        private string pendingBuffer = string.Empty;
        /// <summary>
        /// Raw received text that WriteLogLoop has not yet appended to the log file.
        /// </summary>
        private string unsavedText = string.Empty;
        /// <summary>
        /// Shared lock object for pendingBuffer, unsavedText, consumedText and removals from
        /// receivedFrames.
        /// </summary>
        private object bufferLock = string.Empty;
        /// <summary>
        /// Text that marks the start of a frame inside pendingBuffer.
        /// </summary>
        private string frameHeader = "6103";
        /// <summary>
        /// Complete frames waiting for ProcessReceivedFrames, which removes them from the front
        /// after handling them.
        /// </summary>
        private List<string> receivedFrames = new List<string>();
        /// <summary>
        /// Messages for the log memo; OnTimerTick moves them out in batches.
        /// </summary>
        private List<string> errorLog = new List<string>();
        private bool hasBasicInfo = false;
        /// <summary>
        /// Status-bar caption. The parser replaces it with a bracketed record-type tag, and
        /// OnTimerTick copies it to statusItem2.
        /// </summary>
        private string currentRecordType = "[ERROR]Time of (recieved: PC or local port) + Inserted.txt";
        /// <summary>
        /// Characters received from the port and from the file feed since the last reset.
        /// </summary>
        private long byteCount = 0;
        private DateTime lastReceiveTime = System.DateTime.Now;
        private int responseTickCount = 0;
        private System.Windows.Forms.Timer responseTimer;
        ///<summary>
        /// Ghi file data
        ///</summary>
        private string logFilePath = string.Empty;
        private int recordLimit;
        private string lastStatus = string.Empty;
        private int pollTickCount;
        private DateTime lastFlushTime = DateTime.Now;
        /// <summary>
        /// Starts true, so FlushPendingText does nothing until OnResetClick loads a file and clears
        /// the flag.
        /// </summary>
        private bool fileConsumed = true;
        /// <summary>
        /// Loaded file text that has not yet been fed.
        /// </summary>
        private string pendingText = string.Empty;
        /// <summary>
        /// Fed text waiting for ReadSerialLoop to move it into pendingBuffer and unsavedText.
        /// </summary>
        private string consumedText = string.Empty;

        private IContainer components = null;
        private XtraTabControl mainTabs;
        private XtraTabPage tabBasicInfo;
        private XtraTabPage tabWorkingTime;
        private XtraTabPage tabStops;
        private XtraTabPage tabGps;
        private XtraTabPage tabVelocity;
        private XtraTabPage tabOverVelocity;
        private XtraTabPage tabDrivers;
        private XtraTabPage tabSettings;
        private PictureBox logoPicture;
        private LabelControl captionLabel;
        private LabelControl vehicleLabel;
        private LabelControl dateLabel;
        private LabelControl startTimeLabel;
        private LabelControl endTimeLabel;
        private LabelControl totalDistanceLabel;
        private LabelControl maxSpeedLabel;
        private LabelControl avgSpeedLabel;
        private LabelControl driveTimeLabel;
        private LabelControl restTimeLabel;
        private SimpleButton applyButton;
        private LabelControl portLabel;
        private ComboBoxEdit dateModeCombo;
        private LabelControl modeLabel;
        private DateEdit dateEdit;
        private LabelControl dateCaptionLabel;
        private SimpleButton browseButton;
        private ComboBoxEdit portCombo;
        private LabelControl baudLabel;
        private LabelControl dataBitsLabel;
        private LabelControl parityLabel;
        private XtraTabPage tabImport;
        private PictureBox importPicture;
        private SimpleButton importButton;
        private GridControl workingTimeGrid;
        private GridView workingTimeGridView;
        private LabelControl basicNameLabel;
        private LabelControl basicCodeLabel;
        private LabelControl basicModelLabel;
        private LabelControl basicSerialLabel;
        private LabelControl basicDateLabel;
        private LabelControl basicOwnerLabel;
        private LabelControl basicPlateLabel;
        private LabelControl basicDriverLabel;
        private LabelControl basicCompanyLabel;
        private LabelControl basicNoteLabel;
        private LabelControl lastUpdateLabel;
        private LabelControl workCountLabel;
        private SimpleButton exportBasicButton;
        private PropertyGridControl settingsGrid;
        private GridColumn basicIdColumn;
        private GridColumn basicNameColumn;
        private GridColumn basicTypeColumn;
        private GridColumn basicValueColumn;
        private GridColumn basicUnitColumn;
        private GridColumn basicNoteColumn;
        private GridColumn basicDateColumn;
        private SimpleButton exportWorkButton;
        private GridControl stopGrid;
        private GridView stopGridView;
        private GridColumn workStartColumn;
        private GridColumn workEndColumn;
        private GridColumn workDurationColumn;
        private GridColumn workStateColumn;
        private GridColumn workDistanceColumn;
        private GridColumn workDriverColumn;
        private GridColumn workNoteColumn;
        private SimpleButton saveButton;
        private SimpleButton resetButton;
        private GridControl gpsGrid;
        private GridView gpsGridView;
        private GridColumn stopStartColumn;
        private GridColumn stopEndColumn;
        private GridColumn stopDurationColumn;
        private GridColumn stopLocationColumn;
        private GridColumn stopReasonColumn;
        private GridColumn stopSpeedColumn;
        private GridColumn stopCountColumn;
        private GridColumn stopNoteColumn;
        private ComboBoxEdit stopFilterCombo;
        private SimpleButton stopExportButton;
        private GridControl velocityGrid;
        private GridView velocityGridView;
        private GridColumn gpsTimeColumn;
        private GridColumn gpsPositionColumn;
        private SimpleButton gpsExportButton;
        private LabelControl gpsStatusLabel;
        private ComboBoxEdit speedLimitCombo;
        private SimpleButton velocityExportButton;
        private GridControl overVelocityGrid;
        private GridView overVelocityGridView;
        private GridColumn velocityTimeColumn;
        private GridColumn velocitySpeedColumn;
        private GridColumn velocityRpmColumn;
        private GridColumn velocityDistanceColumn;
        private GridColumn velocityGearColumn;
        private GridColumn velocityStateColumn;
        private GridColumn velocityFlagColumn;
        private GridColumn velocityNoteColumn;
        private GridColumn velocityIndexColumn;
        private GridColumn velocityCountColumn;
        private System.Windows.Forms.Timer statusTimer;
        private BarStaticItem statusItem;
        private BarStaticItem clockItem;
        private FolderBrowserDialog exportFolderDialog;
        private SimpleButton openFolderButton;
        private Label summaryTitleLabel;
        private Label summaryCountLabel;
        private Label summaryDistanceLabel;
        private Label summaryTimeLabel;
        private Label summaryAvgLabel;
        private Label summaryMaxLabel;
        private Label summaryNoteLabel;
        private SimpleButton startButton;
        private LabelControl elapsedLabel;
        private SimpleButton stopButton;
        private LabelControl speedLabel;
        private LabelControl rpmLabel;
        private LabelControl fuelLabel;
        private LabelControl tempLabel;
        private LabelControl pressureLabel;
        private LabelControl voltageLabel;
        private MapControl mapControl;
        private SimpleButton drawTrackButton;
        private SimpleButton drawStopsButton;
        private SimpleButton exportOverVelocityButton;
        private LabelControl mapStatusLabel;
        private ComboBoxEdit pollCountCombo;
        private System.Windows.Forms.Timer pollTimer;
        private BarManager barManager;
        private Bar toolBar;
        private BarStaticItem statusItem2;
        private BarStaticItem timeItem;
        private BarStaticItem toolInfoItem;
        private BarDockControl dockTop;
        private BarDockControl dockBottom;
        private BarDockControl dockLeft;
        private BarDockControl dockRight;
        private System.Windows.Forms.Timer uiTimer;
        private SimpleButton memoSaveButton;
        private System.Windows.Forms.Timer fileFeedTimer;
        private XtraTabPage tabMemo;
        private MemoEdit logMemo;
        private Label memoTitleLabel;
        private Label memoDateLabel;
        private Label memoAuthorLabel;
        private Label memoCategoryLabel;
        private Label memoPriorityLabel;
        private Label memoTagLabel;
        private LabelControl memoCountLabel;
        private LabelControl memoSizeLabel;
        private LabelControl memoStateLabel;

        /// <summary>
        /// Builds the form, shows displaySettings in the settings grid and binds every grid. It
        /// then starts three background tasks that loop forever. They start before the Load handler
        /// configures serialPort, and ReadSerialLoop tests IsOpen on every pass, so it idles on the
        /// port until the port is open.
        /// </summary>
        public frmMainProgram()
        {
            this.InitializeComponent();
            this.settingsGrid.SelectedObject = this.displaySettings;

            this.InitializeAllData();

            Task taskReceiveData = new Task(this.ReadSerialLoop);
            taskReceiveData.Start();

            Task taskWriteLog = new Task(this.WriteLogLoop);
            taskWriteLog.Start();

            Task taskProcessFrames = new Task(this.ProcessReceivedFrames);
            taskProcessFrames.Start();
        }

        /// <summary>
        /// Static placeholder port at 9600 baud with 8 data bits, no parity and one stop bit;
        /// ConfigureSerialPort replaces it.
        /// </summary>
        private static SerialPort serialPort = new SerialPort(
            "COM0",
            9600,
            Parity.None,
            8,
            StopBits.One);

        /// <summary>
        /// Feeds the whole of Parameter.ini, resolved against the current directory, to
        /// ProcessReceivedBuffer. The error flag passed by ref is not read afterwards.
        /// </summary>
        private void LoadConfigFile()
        {
            using (StreamReader sr = new StreamReader("Parameter.ini"))
            {
                bool haveError = false;
                this.ProcessReceivedBuffer(new StringBuilder(sr.ReadToEnd()), ref haveError);
            }
        }

        /// <summary>
        /// Rebinds the five result grids and the parser settings view from the current lists; the
        /// constructor and the periodic timer refresh both call it.
        /// </summary>
        private void InitializeAllData()
        {
            this.BindGpsTrackingGrid();
            this.BindStopGrid();
            this.BindVelocityGrid();
            this.BindWorkingTimeGrid();
            this.BindOverVelocityGrid();
            this.ShowParserSettings();
        }

        #region Control

        /// <summary>
        /// Disables the result tabs, initialises Parameters, fills the port list with the port
        /// names the system reports, sets the default selections and configures serialPort from the
        /// chosen port.
        /// </summary>
        private void OnMainFormLoad(object sender, EventArgs e)
        {
            this.DisableTabPages();
            Parameters.InitParameters();

            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            this.portCombo.Properties.Items.Clear();
            foreach (string p in ports)
            {
                this.portCombo.Properties.Items.Add(p);
            }
            // The first port is selected here only when at least one port exists.
            if (this.portCombo.Properties.Items.Count > 0) this.portCombo.SelectedIndex = 0;

            this.speedLimitCombo.SelectedIndex = 4;
            this.portCombo.SelectedIndex = 0;
            this.speedLimitCombo.SelectedIndex = 4;
            this.stopFilterCombo.SelectedIndex = 1;
            this.dateModeCombo.SelectedIndex = 0;
            this.dateEdit.DateTime = System.DateTime.Today;
            this.pollCountCombo.SelectedIndex = 0;

            this.ConfigureSerialPort();
        }

        /// <summary>
        /// Replaces the static port with a new one named after the selected port text, or "COM0"
        /// when the list is empty, at 9600 baud, 8 data bits, no parity and one stop bit. The port
        /// is not opened here.
        /// </summary>
        private void ConfigureSerialPort()
        {
            serialPort = new SerialPort();

            if (this.portCombo.Properties.Items.Count > 0) serialPort.PortName = this.portCombo.Text;
            else serialPort.PortName = "COM0";

            serialPort.BaudRate = 9600;
            serialPort.DataBits = 8;
            serialPort.StopBits = StopBits.One;
            serialPort.Parity = Parity.None;
        }

        /// <summary>
        /// Enables tabs after a reset. Tabs 0 and 5 are enabled only while hasBasicInfo is false,
        /// and the date mode then enables further tabs. Mode 0 enables every tab from index 1
        /// onward, so with hasBasicInfo true tab 5 is first disabled and then re-enabled by the
        /// loop, while tab 0 stays disabled. Modes 1 to 4 enable the tab with the same index, and
        /// mode 1 also selects it. Mode 5 enables tabs 6 and 7, and other indexes enable nothing
        /// more.
        /// </summary>
        private void ApplyTabAvailability()
        {
            this.mainTabs.TabPages[5].PageEnabled = !this.hasBasicInfo;
            this.mainTabs.TabPages[0].PageEnabled = !this.hasBasicInfo;

            switch (this.dateModeCombo.SelectedIndex)
            {
                case 0:
                    for (int i = 1; i < this.mainTabs.TabPages.Count; i++)
                        this.mainTabs.TabPages[i].PageEnabled = true;
                    break;

                case 1:
                    this.mainTabs.TabPages[1].PageEnabled = true;
                    this.mainTabs.SelectedTabPageIndex = 1;
                    break;

                case 2:
                    this.mainTabs.TabPages[2].PageEnabled = true;
                    break;

                case 3:
                    this.mainTabs.TabPages[3].PageEnabled = true;
                    break;

                case 4:
                    this.mainTabs.TabPages[4].PageEnabled = true;
                    break;

                case 5:
                    this.mainTabs.TabPages[6].PageEnabled = true;
                    this.mainTabs.TabPages[7].PageEnabled = true;
                    break;
            }
        }

        #endregion Control

        #region Check Value - Control

        /// <summary>
        /// Checksum test. It sums the character codes from the start of the frame up to and
        /// including the first '*', keeps the low 8 bits, and accepts the frame when its text
        /// contains that sum in decimal followed by ')'. For example, "A*" sums to 65 + 42 = 107,
        /// so the frame must contain "107)". A frame without '*' fails.
        /// </summary>
        private bool IsValidFrame(string strReceivedData)
        {
            int indxStar = strReceivedData.IndexOf("*");
            if (indxStar == -1) return false;
            char[] arr = strReceivedData.ToCharArray();
            int iSum = 0x00;
            for (int i = 0; i < indxStar + 1; i++)
                iSum += System.Convert.ToByte(arr[i]);
            // Keeps the sum in 0 to 255; for example, 300 becomes 300 & 0xff = 44.
            iSum = iSum & 0xff;
            if (strReceivedData.Contains(iSum.ToString() + ")")) return true;
            return false;
        }

        #endregion Check Value - Control

        #region HandlingReceiveData - List<string>

        /// <summary>
        /// Endless parse loop with a 500 ms pause between passes. Each pass snapshots the frame
        /// count and, for each frame, checks the checksum, reads the record type and mode, cuts out
        /// the payload and hands it to the matching entity's Parse. Successes go into the result
        /// lists and failures are counted in parseCounters. After the batch, type 2 frames or any
        /// nonzero mode rebuild the driver timeline, and type 5 frames or any nonzero mode
        /// recompute the over-speed intervals.
        /// </summary>
        private void ProcessReceivedFrames()
        {
            while (true)
            {
                int iCountList = 0;
                int index = 0;
                try
                {
                    // Only frames present at this point are handled; frames that ReadSerialLoop
                    // adds during the pass wait for the next one.
                    iCountList = this.receivedFrames.Count;
                    bool bSpecialExportClctionData = false;
                    bool bSpeedReport = false;

                    if (iCountList > 0)
                    {
                        for (index = 0; index < iCountList; index++)
                        {
                            string currentData = this.receivedFrames[index];
                            if (string.IsNullOrEmpty(currentData)) continue;

                            if (IsValidFrame(currentData) == false)
                            {
                                this.errorLog.Add("EX- Bad Data:\t" + currentData);
                                this.parseCounters.ErrorInfo += 1;
                                continue;
                            }

                            // The frame is split on single spaces, so index 1 holds the record
                            // type and index 2 the mode. A frame with fewer fields throws
                            // IndexOutOfRangeException, which the catch turns into a bad-data
                            // entry.
                            string[] arrayType = currentData.Split(new char[] { ' ' });
                            int iCurrentTypeData = 0;
                            try
                            {
                                iCurrentTypeData = int.Parse(arrayType[1]);
                                // Types above 5 are rejected. 0 and negative values pass this test
                                // but match no case below, so they only affect the flags and the
                                // status tags.
                                if (iCurrentTypeData > 5)
                                {
                                    this.errorLog.Add("EX- Bad Data:\t" + currentData);
                                    this.parseCounters.ErrorInfo += 1;
                                    continue;
                                }
                            }
                            catch
                            {
                                this.errorLog.Add("EX- Bad Data:\t" + currentData);
                                this.parseCounters.ErrorInfo += 1;
                                continue;
                            }

                            int iDataSpecialMode = 0;
                            try
                            {
                                iDataSpecialMode = int.Parse(arrayType[2]);
                            }
                            catch
                            {
                                this.errorLog.Add("EX- Bad Data:\t" + currentData);
                                this.parseCounters.ErrorInfo += 1;
                                continue;
                            }

                            if (iDataSpecialMode != 0 || iCurrentTypeData == 2) bSpecialExportClctionData = true;
                            if (iDataSpecialMode != 0 || iCurrentTypeData == 5) bSpeedReport = true;

                            // Only frames that passed the checksum, type and mode checks refresh
                            // the timeout that OnTimerTick tests.
                            this.lastReceiveTime = System.DateTime.Now;

                            int iPos = currentData.IndexOf("6103");
                            if (iPos == -1)
                            {
                                this.errorLog.Add("EX- Bad data:\t" + currentData);
                                this.parseCounters.ErrorInfo += 1;
                                continue;
                            }

                            int idxEnd = currentData.IndexOf("*", iPos);
                            if (idxEnd == -1)
                            {
                                this.errorLog.Add("EX- Bad data:\t" + currentData);
                                this.parseCounters.ErrorInfo += 1;
                                continue;
                            }

                            // The payload starts six characters after the header's position and
                            // ends just before the '*'. For example, a header at 0 and a '*' at 20
                            // give Substring(6, 14).
                            currentData = currentData.Substring(iPos + 6, idxEnd - iPos - 6);

                            switch (iCurrentTypeData)
                            {
                                case 1:
                                    this.parseCounters.CountBasicInfo += 1;
                                    // Basic info is parsed into the single basicInfo object
                                    // instead of being added to a list.
                                    if (this.basicInfo.Parse(currentData))
                                    {
                                        this.parseCounters.SuccessInfo += 1;
                                    }
                                    else
                                    {
                                        this.parseCounters.ErrorInfo += 1;
                                    }
                                    this.hasBasicInfo = false;
                                    this.currentRecordType = "[BASIC]" + "Time of (recieved: PC or local port) + Inserted.txt";
                                    break;

                                case 2:
                                    WorkingTime tmpWorkInfor = new WorkingTime();

                                    if (tmpWorkInfor.Parse(currentData, this.baseDateTime))
                                    {
                                        this.workingTimes.Add(tmpWorkInfor);
                                        this.parseCounters.SuccessInfo += 1;
                                    }
                                    else
                                    {
                                        this.parseCounters.ErrorInfo += 1;
                                        this.errorLog.Add("EX- Bad data:\t" + currentData);
                                    }
                                    this.currentRecordType = "[WORK]" + "Time of (recieved: PC or local port) + Inserted.txt";
                                    break;

                                case 3:
                                    StopInfor tmpStopInfor = new StopInfor();
                                    if (tmpStopInfor.Parse(currentData, this.baseDateTime))
                                    {
                                        this.stopInfos.Add(tmpStopInfor);
                                        this.parseCounters.SuccessInfo += 1;
                                    }
                                    else
                                    {
                                        this.parseCounters.ErrorInfo += 1;
                                        this.errorLog.Add("EX- Bad data:\t" + currentData);
                                    }
                                    this.currentRecordType = "[STOP]" + "Time of (recieved: PC or local port) + Inserted.txt";
                                    break;

                                case 4:
                                    GPSTracking tmpGpsInfor = new GPSTracking();
                                    if (tmpGpsInfor.Parse(currentData, this.baseDateTime))
                                    {
                                        this.gpsTrackings.Add(tmpGpsInfor);
                                        this.parseCounters.SuccessInfo += 1;
                                    }
                                    else
                                    {
                                        this.parseCounters.ErrorInfo += 1;
                                        this.errorLog.Add("EX- Bad data:\t" + currentData);
                                    }
                                    this.currentRecordType = "[GPS]" + "Time of (recieved: PC or local port) + Inserted.txt";
                                    break;

                                case 5:
                                    VelocityPerSeconds tmpVelocity = new VelocityPerSeconds();
                                    if (tmpVelocity.Parse(currentData, this.velocityLimit, this.baseDateTime))
                                    {
                                        this.velocityPerSeconds.Add(tmpVelocity);
                                        this.parseCounters.SuccessInfo += 1;
                                    }
                                    else
                                    {
                                        this.parseCounters.ErrorInfo += 1;
                                        this.errorLog.Add("EX- Bad data:\t" + currentData);
                                    }
                                    this.currentRecordType = "[SPECIAL REPORT]" + "Time of (recieved: PC or local port) + Inserted.txt";
                                    break;
                            }

                            // These tags are applied in order after the switch, so the last match
                            // wins. With a nonzero mode all four match and currentRecordType ends
                            // with "[GPS REPORT]"; with mode 0 and type 3 it ends with "[STOP
                            // REPORT]". Each match also queues a "[Packaged]" line for the memo.
                            if (iDataSpecialMode != 0 || iCurrentTypeData == 2)
                            {
                                this.currentRecordType = "[EXPORT COLLECTION DATA]" + "Time of (recieved: PC or local port) + Inserted.txt";
                                this.errorLog.Add(string.Format("[Packaged] {0} {1}", this.currentRecordType, System.DateTime.Now));
                            }

                            if (iDataSpecialMode != 0 || iCurrentTypeData == 5)
                            {
                                this.currentRecordType = "[SPECIAL REPORT]" + "Time of (recieved: PC or local port) + Inserted.txt";
                                this.errorLog.Add(string.Format("[Packaged] {0} {1}", this.currentRecordType, System.DateTime.Now));
                            }

                            if (iDataSpecialMode != 0 || iCurrentTypeData == 3)
                            {
                                this.currentRecordType = "[STOP REPORT]" + "Time of (recieved: PC or local port) + Inserted.txt";
                                this.errorLog.Add(string.Format("[Packaged] {0} {1}", this.currentRecordType, System.DateTime.Now));
                            }

                            if (iDataSpecialMode != 0 || iCurrentTypeData == 4)
                            {
                                this.currentRecordType = "[GPS REPORT]" + "Time of (recieved: PC or local port) + Inserted.txt";
                                this.errorLog.Add(string.Format("[Packaged] {0} {1}", this.currentRecordType, System.DateTime.Now));
                            }
                        }

                        // These run once per batch, after the loop, so the timeline and the
                        // intervals include every record added in this pass.
                        if (bSpecialExportClctionData)
                        {
                            this.MergeShortDriverGaps();
                            this.driverTimes = this.BuildDriverTimeline();
                        }
                        if (bSpeedReport) this.overVelocities = this.FindOverVelocityIntervals(this.velocityPerSeconds, this.velocityLimit);
                    }
                }
                catch (Exception) { }
                finally
                {
                    // Bo cac khung da xu ly, ca khung gay loi, de khong them lai ban ghi
                    int iHandled = Math.Min(index + 1, iCountList);
                    // After a full pass index equals iCountList, so the whole snapshot is removed.
                    // If an exception escapes at frame k (0-based), for instance from a Parse, k +
                    // 1 frames are removed. With an empty snapshot index + 1 is 1, but Min gives
                    // 0, so nothing is removed.
                    if (iHandled > 0)
                    {
                        // Removal takes bufferLock, the same lock ExtractFramesFromBuffer holds
                        // while adding, so RemoveRange and Add do not interleave.
                        lock (this.bufferLock)
                        {
                            this.receivedFrames.RemoveRange(0, iHandled);
                        }
                    }
                }

                System.Threading.Thread.Sleep(500);
            }
        }

        #endregion HandlingReceiveData - List<string>

        #region HandlingData - string

        /// <summary>
        /// Cuts complete frames out of pendingBuffer into receivedFrames. Text before the first
        /// header is discarded, and a frame runs from the header through the '*' plus the seven
        /// characters after it. The method is called both inside and outside an existing bufferLock
        /// hold; lock is re-entrant for the same thread, so the nested call does not block.
        /// </summary>
        private void ExtractFramesFromBuffer()
        {
            int idxBeginWith = -1;
            int idxEndWith = -1;

            lock (this.bufferLock)
            {
                while (true)
                {
                    idxBeginWith = this.pendingBuffer.IndexOf(this.frameHeader);
                    if (idxBeginWith == -1) break;
                    if (idxBeginWith > 0)
                    {
                        // Drops everything in front of the header, such as noise or the tail of an
                        // earlier partial frame.
                        this.pendingBuffer = this.pendingBuffer.Remove(0, idxBeginWith);
                        idxBeginWith = 0;
                    }

                    idxEndWith = this.pendingBuffer.IndexOf("*", idxBeginWith);
                    // With no '*' yet the frame is incomplete, so it stays buffered until more
                    // text arrives.
                    if (idxEndWith == -1) break;

                    // A length of idxEnd − idxBegin + 8 takes the '*' and seven trailing
                    // characters; for example, a header at 0 and a '*' at 30 give 38 characters.
                    // If fewer than seven characters follow the '*', Substring throws before
                    // anything is removed. The frame then stays in pendingBuffer, and the caller's
                    // catch lets the next pass retry.
                    string txtReceived = this.pendingBuffer.Substring(idxBeginWith, idxEndWith - idxBeginWith + 8);
                    this.pendingBuffer = this.pendingBuffer.Remove(0, idxEndWith + 8);
                    receivedFrames.Add(txtReceived);
                }
            }
        }

        /// <summary>
        /// Every 500 ms, appends unsavedText to logFilePath and creates the file if it is absent.
        /// While logFilePath is empty, the FileStream constructor throws and the empty catch keeps
        /// the text for a later pass.
        /// </summary>
        private void WriteLogLoop()
        {
            while (true)
            {
                try
                {
                    if (string.IsNullOrEmpty(unsavedText) == false)
                    {
                        using (FileStream fileStream = new FileStream(
                            logFilePath,
                            FileMode.Append))
                        {
                            using (StreamWriter writer = new StreamWriter(fileStream))
                            {
                                // Writing and clearing happen under the same lock, so text that
                                // ReadSerialLoop appends cannot slip in between the write and the
                                // clear and be lost.
                                lock (this.bufferLock)
                                {
                                    writer.Write(unsavedText);
                                    unsavedText = string.Empty;
                                }
                                writer.Close();
                            }
                        }
                    }
                }
                catch
                {
                }

                System.Threading.Thread.Sleep(500);
            }
        }

        #endregion HandlingData - string

        #region GetData From comport (COM0)

        /// <summary>
        /// Every 100 ms, moves fed file text and serial input into pendingBuffer and unsavedText,
        /// then extracts frames.
        /// </summary>
        private void ReadSerialLoop()
        {
            while (true)
            {
                try
                {
                    // consumedText is taken only while fileConsumed is true, and it is emptied
                    // even when it yields no text.
                    if (this.fileConsumed)
                    {
                        lock (this.bufferLock)
                        {
                            string fileData = string.Empty;
                            if (string.IsNullOrEmpty(this.consumedText) == false) fileData = this.consumedText;
                            this.consumedText = string.Empty;
                            this.byteCount += fileData.Length;
                            this.pendingBuffer += fileData;
                            this.unsavedText += fileData;
                            this.ExtractFramesFromBuffer();
                        }
                    }

                    // The port is ignored until something opens it.
                    if (serialPort.IsOpen)
                    {
                        if (serialPort.BytesToRead > 0)
                        {
                            // ReadExisting returns everything currently buffered as text.
                            // byteCount is updated before the lock is taken.
                            string receivedData = serialPort.ReadExisting();
                            this.byteCount += receivedData.Length;
                            lock (this.bufferLock)
                            {
                                this.pendingBuffer += receivedData;
                                this.unsavedText += receivedData;
                            }
                        }
                        // Extraction runs on every pass while the port is open, even without new
                        // data, so frames completed in earlier passes are still picked up.
                        this.ExtractFramesFromBuffer();
                    }
                }
                catch
                {
                }
                System.Threading.Thread.Sleep(100);
            }
        }
        #endregion GetData From comport (COM0)

        #region Function

        /// <summary>
        /// Disables tabs 1 through Count − 2; the first and last tabs keep their state.
        /// </summary>
        private void DisableTabPages()
        {
            for (int i = 1; i < this.mainTabs.TabPages.Count - 1; i++)
            {
                this.mainTabs.TabPages[i].PageEnabled = false;
            }
        }

        private void ClearLabelTexts()
        {
            this.basicCompanyLabel.Text = string.Empty;
            this.basicDriverLabel.Text = string.Empty;
            this.basicPlateLabel.Text = string.Empty;
            this.basicNoteLabel.Text = string.Empty;
            this.basicOwnerLabel.Text = string.Empty;
            this.basicSerialLabel.Text = string.Empty;
            this.basicCodeLabel.Text = string.Empty;
            this.basicDateLabel.Text = string.Empty;
            this.basicModelLabel.Text = string.Empty;
            this.basicNameLabel.Text = string.Empty;
        }

        /// <summary>
        /// Method "ResetDataByType" used to clear data form to next execution
        /// </summary>
        /// <param name="intType"></param>
        private void ResetDataByType(int intType)
        {
            // Counters, log text and status messages restart for every type.
            this.parseCounters = new CommonPara();
            this.logText = new StringBuilder();
            this.statusMessages = new List<string>();
            this.lastStatus = string.Empty;

            // Type 6 registers the status entries "[1]" to "[5]"; any other type registers only
            // its own entry, e.g. 3 gives "[3]".
            if (intType == 6)
            {
                for (int i = 1; i < 6; i++)
                {
                    this.statusMessages.Add("[" + i + "]");
                }
            }
            else
            {
                this.statusMessages.Add("[" + intType + "]");
            }

            // Clears the data of the chosen type: 1 basic info, 2 working and driver times, 3
            // stops, 4 GPS points, 5 speeds and over-speed intervals, and 0 everything. Type 6 and
            // any other value clear nothing.
            switch (intType)
            {
                case 1:
                    this.basicInfo = new BasicInfor();
                    break;

                case 4:
                    this.gpsTrackings.Clear();
                    break;

                case 3:
                    this.stopInfos.Clear();
                    break;

                case 5:
                    this.overVelocities.Clear();
                    this.velocityPerSeconds.Clear();
                    break;

                case 2:
                    this.driverTimes.Clear();
                    this.workingTimes.Clear();
                    break;

                case 0:
                    this.workingTimes.Clear();
                    this.stopInfos.Clear();
                    this.gpsTrackings.Clear();
                    this.velocityPerSeconds.Clear();
                    this.basicInfo = new BasicInfor();
                    this.overVelocities.Clear();
                    this.driverTimes.Clear();
                    break;
            }
            // The grids are rebound so that cleared lists show as empty.
            this.BindGpsTrackingGrid();
            this.BindStopGrid();
            this.BindVelocityGrid();
            this.BindWorkingTimeGrid();
            this.BindOverVelocityGrid();
            this.ShowParserSettings();
        }

        #endregion Function
    }
}
