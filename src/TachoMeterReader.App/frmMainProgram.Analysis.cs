/*
 * Handles what the tachograph reader form does with the device's data: serial port commands,
 * parsing the text it returns, derived results, grids, map and export. OnReadDataClick and the
 * polling handlers send request commands over the serial port. ProcessAndRefreshAll saves the
 * accumulated logText to the file chosen in OnReadDataClick, then parses it line by line into
 * parseCounters and basicInfo. Parsing also merges working-time entries and finds over-speed
 * intervals. The results are then bound to the grids, labels and settings grid. All of these share
 * the form's fields: the lists workingTimes, velocityPerSeconds, overVelocities, gpsTrackings and
 * stopInfos, plus serialPort and the two timers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

using TachoMeterReader.Entities;
using TachoMeterReader.Utils;

namespace TachoMeterReader.App
{
    public partial class frmMainProgram : XtraForm
    {
        //-----------------------------------------------------------------------------------------------------------

        private bool ProcessReceivedBuffer(StringBuilder str, ref bool haveError)
        {
            // Appends the raw text to a log file in the startup folder, named with today's date,
            // before any parsing; File.AppendText creates the file if it does not exist yet.
            string fileName = string.Format("Bien_ban_phan_tich_thanh_cong_{0}.txt", DateTime.Today.ToString("dd-MM-yyyy"));
            string logPath = Path.Combine(Application.StartupPath, fileName);
            using (StreamWriter tw = File.AppendText(logPath))
            {
                tw.Write(string.Format("Phan tich {0} {1}", DateTime.Now.ToString("HH:mm:ss"), str));
            }
            statusItem2.Caption = "_C. Phân tích báo bản";

            string strData = str.ToString().Trim();
            // Everything up to and including the first CRLF is treated as a header and dropped.
            // With no CRLF at all, nothing is parsed and false is returned. Example: "H\r\nA\r\nB"
            // leaves "A\r\nB", which splits into "A\r" and "B", so each piece except the last
            // keeps its trailing '\r'.
            int indexChar = strData.IndexOf("\r\n");
            if (indexChar >= 0)
            {
                string data = strData.Remove(0, indexChar + 2);
                string[] arrCommonInfo = data.Split(new char[] { '\n' });
                if (arrCommonInfo.Length > 0)
                {
                    for (int o = 0; o < arrCommonInfo.Length; o++)
                    {
                        if (string.IsNullOrEmpty(arrCommonInfo[o]))
                        {
                            continue;
                        }

                        CommonInfor infor = new CommonInfor(arrCommonInfo[o]);
                        // Each non-empty line overwrites haveError, so after the loop it reflects
                        // only the last non-empty line.
                        if (infor.DataLength == 260)
                            haveError = true;
                        else
                            haveError = false;
                        // Only BasicInfo lines are parsed, into basicInfo. Other well-formed types
                        // only raise SuccessInfo, and malformed lines raise ErrorInfo.
                        if (infor.IsFormat)
                        {
                            parseCounters.SuccessInfo = parseCounters.SuccessInfo + 1;
                            switch (infor.DataType)
                            {
                                case TypeOfData.BasicInfo:
                                    parseCounters.CountBasicInfo = parseCounters.CountBasicInfo + 1;
                                    basicInfo.Parse(infor.Content);
                                    break;
                            }
                        }
                        else
                        {
                            parseCounters.ErrorInfo = parseCounters.ErrorInfo + 1;
                        }
                    }
                    // Runs once after all lines are counted. It uses the current workingTimes,
                    // velocityPerSeconds and velocityLimit. True is returned even when every line
                    // was malformed.
                    MergeShortDriverGaps();
                    overVelocities = FindOverVelocityIntervals(velocityPerSeconds, velocityLimit);
                    ClearSessionState();
                    return true;
                }
            }
            return false;
        }

        private bool ProcessReceivedText(string str, ref bool haveError)
        {
            string fileName = string.Format("Bien_ban_phan_tich_thanh_cong_{0}.txt", DateTime.Today.ToString("dd-MM-yyyy"));
            string logPath = Path.Combine(Application.StartupPath, fileName);
            using (StreamWriter tw = File.AppendText(logPath))
            {
                tw.Write(string.Format("Phan tich {0} {1}", DateTime.Now.ToString("HH:mm:ss"), str));
            }
            // Same parsing as ProcessReceivedBuffer, but the caption also shows the poll count
            // text. Afterwards it does not merge working times or recompute over-speed intervals.
            statusItem2.Caption = string.Format("_C. Phân tích báo bản [ {0} ]", pollCountCombo.Text);

            string strData = str.ToString().Trim();
            int indexChar = strData.IndexOf("\r\n");
            if (indexChar >= 0)
            {
                string data = strData.Remove(0, indexChar + 2);
                string[] arrCommonInfo = data.Split(new char[] { '\n' });
                if (arrCommonInfo.Length > 0)
                {
                    for (int o = 0; o < arrCommonInfo.Length; o++)
                    {
                        if (string.IsNullOrEmpty(arrCommonInfo[o]))
                        {
                            continue;
                        }

                        CommonInfor infor = new CommonInfor(arrCommonInfo[o]);
                        if (infor.DataLength == 260)
                            haveError = true;
                        else
                            haveError = false;
                        if (infor.IsFormat)
                        {
                            parseCounters.SuccessInfo = parseCounters.SuccessInfo + 1;
                            if (infor.DataType == TypeOfData.BasicInfo)
                            {
                                parseCounters.CountBasicInfo = parseCounters.CountBasicInfo + 1;
                                basicInfo.Parse(infor.Content);
                            }
                        }
                        else
                        {
                            parseCounters.ErrorInfo = parseCounters.ErrorInfo + 1;
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Two neighbouring entries merge when they have the same DriverLicense and the next one
        /// starts less than 15 minutes after the current one ends. An overlap gives a negative gap,
        /// so it also merges. The later entry takes over the earlier one's start time and start
        /// coordinates, and the earlier index is queued for removal. Example: A 08:00-09:00 and B
        /// 09:10-10:00 for one licence are 10 minutes apart, so B becomes 08:00-10:00 with
        /// TotalTime 120 and A is removed.
        /// </summary>
        private void MergeShortDriverGaps()
        {
            if (workingTimes.Count == 0)
                return;

            List<int> lstIndexToDelete = new List<int>();

            for (int i = 0; i < workingTimes.Count - 1; i++)
            {
                if (workingTimes[i].DriverLicense == workingTimes[i + 1].DriverLicense && (workingTimes[i + 1].TimeStart - workingTimes[i].TimeEnd).TotalMinutes < 15.0)
                {
                    int j = i + 1;
                    //Thoi gian nghi giai lao
                    workingTimes[j].TimeStart = workingTimes[i].TimeStart;
                    workingTimes[j].LatStart = workingTimes[i].LatStart;
                    workingTimes[j].LngStart = workingTimes[i].LngStart;
                    // The cast truncates to whole minutes. Because entry j is updated before it is
                    // compared with j+1, a chain A, B, C collapses into C.
                    workingTimes[j].TotalTime = (int)(workingTimes[j].TimeEnd - workingTimes[i].TimeStart).TotalMinutes;

                    lstIndexToDelete.Add(i);
                }
            }

            if (lstIndexToDelete.Count > 0)
            {
                // Removes from the highest index down, so the indices still to be removed do not
                // shift.
                for (int k = lstIndexToDelete.Count - 1; k >= 0; k--)
                {
                    workingTimes.RemoveAt(lstIndexToDelete[k]);
                }
            }
        }

        /// <summary>
        /// Turns workingTimes into consecutive driver segments. A new segment starts only where the
        /// licence differs from the previous entry, so the same driver returning later gets a
        /// separate segment. An empty workingTimes gives an empty list.
        /// </summary>
        private List<DriverByTime> BuildDriverTimeline()
        {
            List<DriverByTime> timeline = new List<DriverByTime>();
            DriverInfo driver = new DriverInfo();
            for (int i = 0; i < workingTimes.Count; i++)
            {
                if (driver.DriverLicense != workingTimes[i].DriverLicense)
                {
                    driver = new DriverInfo();
                    driver.DriverLicense = workingTimes[i].DriverLicense;
                    driver.DriverName = workingTimes[i].DriverName;
                    driver.ID = workingTimes[i].ID;
                    // Closes the previous segment at the moment the new driver's entry starts.
                    if (timeline.Count > 0)
                        timeline[timeline.Count - 1].TimeEnd = workingTimes[i].TimeStart;
                    // The first segment is widened back to midnight of its start date.
                    if (i == 0)
                        timeline.Add(new DriverByTime { TimeStart = workingTimes[i].TimeStart.Date, WorkingDriver = driver });
                    else
                        timeline.Add(new DriverByTime { TimeStart = workingTimes[i].TimeStart, WorkingDriver = driver });
                }
                // Runs on every iteration; the segment that is last when the loop ends finishes at
                // midnight after the date of the last entry's start.
                if (timeline.Count > 0)
                    timeline[timeline.Count - 1].TimeEnd = workingTimes[workingTimes.Count - 1].TimeStart.Date.AddDays(1.0);
            }
            return timeline;
        }

        /// <summary>
        /// Scans the segments in order using half-open ranges [TimeStart, TimeEnd) and returns the
        /// first match, or null when no segment covers the time.
        /// </summary>
        private DriverInfo FindDriverAtTime(List<DriverByTime> lst, DateTime time)
        {
            foreach (DriverByTime item in lst)
            {
                if (item.TimeStart <= time && time < item.TimeEnd)
                    return item.WorkingDriver;
            }
            return null;
        }

        private void ClearSessionState()
        {
        }

        /// <summary>
        /// Sample k of an entry is timed at entry.Time plus k seconds. An interval opens at the
        /// first sample strictly above vel and closes at the first sample that is not above it;
        /// that closing time is the interval's end. MaxVel tracks the highest speed seen in
        /// between. Example: vel 60, Time 10:00:00, speeds [50,70,80,55] gives 10:00:01 to 10:00:03
        /// with max 80.
        /// </summary>
        private List<OverVelocity> FindOverVelocityIntervals(List<VelocityPerSeconds> data, int vel)
        {
            List<OverVelocity> lst = new List<OverVelocity>();
            bool overvel = false;
            bool pre_overvel = false;
            int MaxVel = 0;
            DateTime timePre = DateTime.Now;

            for (int i = 0; i < data.Count; i++)
            {
                for (int k = 0; k < data[i].ListVelocity.Count; k++)
                {
                    if (data[i].ListVelocity[k] > vel)
                    {
                        overvel = true;
                        if (pre_overvel == false)
                        {
                            timePre = data[i].Time.AddSeconds(k);
                            MaxVel = data[i].ListVelocity[k];
                        }
                        else
                        {
                            if (MaxVel < data[i].ListVelocity[k])
                                MaxVel = data[i].ListVelocity[k];
                        }
                    }
                    else
                    {
                        overvel = false;
                        if (pre_overvel)
                            lst.Add(new OverVelocity(timePre, data[i].Time.AddSeconds(k), MaxVel));
                    }

                    // pre_overvel carries over between entries, so a run that spans two entries
                    // becomes one interval even if their times are not contiguous.
                    pre_overvel = overvel;
                }
            }

            // A run still open after the last sample ends at the last entry's Time plus its sample
            // count in seconds. An empty list never sets pre_overvel, so data[data.Count - 1] is
            // not reached.
            if (pre_overvel)
                lst.Add(new OverVelocity(timePre, data[data.Count - 1].Time.AddSeconds(data[data.Count - 1].ListVelocity.Count), MaxVel));

            return lst;
        }

        private void BindGpsTrackingGrid()
        {
            // Each Bind method rebinds its grid to the field's current list. This matters because
            // fields such as overVelocities are replaced with new list objects rather than
            // refilled.
            gpsGrid.DataSource = gpsTrackings;
            gpsGrid.RefreshDataSource();
        }

        private void BindStopGrid()
        {
            stopGrid.DataSource = stopInfos;
            stopGrid.RefreshDataSource();
        }

        private void BindVelocityGrid()
        {
            velocityGrid.DataSource = velocityPerSeconds;
            velocityGrid.RefreshDataSource();
        }

        private void BindWorkingTimeGrid()
        {
            workingTimeGrid.DataSource = workingTimes;
            workingTimeGrid.RefreshDataSource();
        }

        private void BindOverVelocityGrid()
        {
            overVelocityGrid.DataSource = overVelocities;
            overVelocityGrid.RefreshDataSource();
        }

        private void ShowParserSettings()
        {
            // Wraps basicInfo in a new DeviceInfo each call and shows it in the property grid.
            displaySettings = new DeviceInfo(basicInfo);
            settingsGrid.SelectedObject = displaySettings;
        }

        private void UpdateStatusLabels()
        {
            // The byte count and the error and success counts are updated on every call. The
            // remaining labels depend on dateModeCombo: index 0 updates all of them, indices 1 to
            // 5 update only the label for that data type, and any other index updates none of
            // them.
            basicCompanyLabel.Text = BytesToString(byteCount);
            basicDateLabel.Text = parseCounters.ErrorInfo.ToString() + " bản ghi";
            basicOwnerLabel.Text = parseCounters.SuccessInfo.ToString() + " bản ghi";
            switch (dateModeCombo.SelectedIndex)
            {
                case 0:
                    basicDriverLabel.Text = parseCounters.CountBasicInfo.ToString() + " bản ghi";
                    basicPlateLabel.Text = gpsTrackings.Count.ToString() + " bản ghi";
                    basicSerialLabel.Text = workingTimes.Count.ToString() + " bản ghi";
                    basicCodeLabel.Text = velocityPerSeconds.Count.ToString() + " bản ghi";
                    basicModelLabel.Text = stopInfos.Count.ToString() + " bản ghi";
                    basicNameLabel.Text = overVelocities.Count.ToString() + " bản ghi -> V > " + speedLimitCombo.Text + " km/h";
                    break;
                case 1:
                    basicDriverLabel.Text = parseCounters.CountBasicInfo.ToString() + " bản ghi";
                    break;
                case 2:
                    basicSerialLabel.Text = workingTimes.Count.ToString() + " bản ghi";
                    break;
                case 3:
                    basicModelLabel.Text = stopInfos.Count.ToString() + " bản ghi";
                    break;
                case 4:
                    basicPlateLabel.Text = gpsTrackings.Count.ToString() + " bản ghi";
                    break;
                case 5:
                    basicCodeLabel.Text = velocityPerSeconds.Count.ToString() + " bản ghi";
                    basicNameLabel.Text = overVelocities.Count.ToString() + " bản ghi -> V > " + speedLimitCombo.Text + " km/h";
                    break;
            }
        }

        private void AppendLogToFile()
        {
            try
            {
                // Passing false to StreamWriter overwrites logFilePath rather than appending. The
                // whole logText is written with every CRLF removed.
                using (StreamWriter sw = new StreamWriter(logFilePath, false))
                {
                    string sb = logText.ToString();
                    sb = sb.Replace("\r\n", "");
                    sw.Write(sb);
                    sw.Flush();
                    sw.Close();
                }
            }
            catch
            {
                // Any failure, including an unset or invalid logFilePath, is swallowed after an
                // error message box.
                XtraMessageBox.Show(Constants._MESS_CREARTE_FILE_FAIL, Constants._MESS_CAP, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ProcessAndRefreshAll()
        {
            bool haveError = false;
            basicNoteLabel.Text = DateTime.Now.ToString("HH:mm:ss");
            // The raw text is written to disk before it is parsed.
            AppendLogToFile();
            bool parsed = ProcessReceivedBuffer(logText, ref haveError);
            statusItem2.Caption = "_C. Phân tích báo bản";
            UpdateStatusLabels();
            BindGpsTrackingGrid();
            BindStopGrid();
            BindVelocityGrid();
            BindWorkingTimeGrid();
            BindOverVelocityGrid();
            ShowParserSettings();
            ApplyTabAvailability();
            // The poll timer restarts whether or not parsing succeeded; only the closing message
            // differs.
            pollTimer.Start();
            if (parsed)
                XtraMessageBox.Show("Phân tích thành công! Vào thẻ \"Báo Bản\" để xem.");
            else
                XtraMessageBox.Show("Không đọc được dữ liệu! Mời bạn kiểm tra lại", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //----------------Map--------------------------
        private void AddMapMarker(double lng, double lat, double accuracy, string tips)
        {
            // The parameters arrive as (lng, lat), but PointLatLng takes latitude first, hence the
            // swap. The marker has radius 4 and the map is centred on it.
            PointLatLng pointlng = new PointLatLng(lat, lng);

            GMapMarkerCircle m = new GMapMarkerCircle(pointlng, 4, tips);
            mapControl.OverlayTop.Markers.Add(m);
            mapControl.Position = pointlng;
        }

        //----Draw Points
        public void DrawPoint(clsPoint RequestPoint)
        {
            PointLatLng p1 = new PointLatLng(RequestPoint.Latitude, RequestPoint.Longitude);
            // Same as AddMapMarker but with a radius of 6, and the label comes from the point.
            GMapMarkerCircle mCenter = new GMapMarkerCircle(p1, 6, RequestPoint.Label);
            mapControl.OverlayTop.Markers.Add(mCenter);
            mapControl.Position = p1;
        }

        public void DrawLine(List<clsPoint> Lines)
        {
            //Clear all
            mapControl.OverlayTop.Markers.Clear();

            if (Lines.Count == 0)
            {
            }
            else
            {
                System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Brushes.Blue, 2f);
                // Draws one segment per consecutive pair, all sharing the same 2-pixel blue pen. A
                // single point draws no segment, but the map still centres on it. An empty list
                // leaves the map cleared with its position unchanged.
                for (int i = 0; i < Lines.Count - 1; i++)
                {
                    PointLatLng p1 = new PointLatLng(Lines[i].Latitude, Lines[i].Longitude);
                    PointLatLng p2 = new PointLatLng(Lines[i + 1].Latitude, Lines[i + 1].Longitude);
                    GMapMarkerLine l1 = new GMapMarkerLine(p1, p2, p);
                    mapControl.OverlayTop.Markers.Add(l1);
                }

                PointLatLng p0 = new PointLatLng(Lines[0].Latitude, Lines[0].Longitude);
                mapControl.Position = p0;
            }
        }

        //-------------------------------------
        public static string BytesToString(long byteCount)
        {
            string[] suf = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };
            // Zero is handled separately because Math.Log(0) is negative infinity.
            if (byteCount == 0)
                return "0" + suf[0];
            else
            {
                // Math.Abs throws OverflowException for long.MinValue.
                long abs = Math.Abs(byteCount);
                // place is floor(log base 1024 of the absolute value). Example: 1536 gives log
                // 1.058, so place is 1 and 1536/1024 rounds to 1.5, giving "1.5KB". The sign is
                // then reapplied, and the number is formatted with the current culture.
                int place = Convert.ToInt32(Math.Floor(Math.Log(abs, 1024.0)));
                double num = Math.Round(abs / Math.Pow(1024.0, place), 1);
                return (Math.Sign(byteCount) * num).ToString() + suf[place];
            }
        }

        //-------------------------------------------------------------------------------------------------------
        private void OnDateChanged(object sender, EventArgs e)
        {
            // A date change clears the labels and disables the tab pages.
            ClearLabelTexts();
            DisableTabPages();
        }

        private void LoadSerialPortNames(object sender, EventArgs e)
        {
            // Refills the combo with the current port names and selects the first one when any
            // exist.
            string[] portNames = SerialPort.GetPortNames();
            portCombo.Properties.Items.Clear();
            foreach (string portName in portNames)
            {
                portCombo.Properties.Items.Add(portName);
            }
            if (portCombo.Properties.Items.Count > 0)
                portCombo.SelectedIndex = 0;
        }

        private void OnOpenPortClick(object sender, EventArgs e)
        {
            try
            {
                // The port is closed before ConfigureSerialPort; SerialPort refuses some changes,
                // such as PortName, while it is open. The second check closes it again if
                // configuration left it open.
                if (serialPort.IsOpen)
                    serialPort.Close();
                ConfigureSerialPort();
                if (serialPort.IsOpen)
                    serialPort.Close();
                serialPort.Open();
                toolInfoItem.Caption = "_C. Phân tích báo bản";
                XtraMessageBox.Show("Kết nối thành công!", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                // Any exception during configure or open produces the same generic error and sets
                // the error caption.
                XtraMessageBox.Show("Đã xảy ra lỗi!", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                toolInfoItem.Caption = "_C. Phân tích báo bản [ Lỗi ]";
            }
        }

        private void OnStartReadingClick(object sender, EventArgs e)
        {
            try
            {
                if (serialPort.IsOpen == false)
                    serialPort.Open();
                // Sends a type-1 request for today's date, then waits for a reply by polling once
                // a second.
                string sendCommand = GlobalFunction.GetBufferSendToDevice(DateTime.Today, 1);
                serialPort.Write(sendCommand);
            }
            catch
            {
                XtraMessageBox.Show("Đã xảy ra lỗi!", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            responseTickCount = 0;
            // Any earlier response timer is disposed, together with its handler, so only one is
            // running.
            if (responseTimer != null)
                responseTimer.Dispose();
            responseTimer = new Timer();
            responseTimer.Interval = 1000;
            responseTimer.Enabled = true;
            responseTimer.Start();
            // Subscribing after Start is fine: on the UI thread the first Tick cannot run before
            // this method returns.
            responseTimer.Tick += new EventHandler(OnResponseTimerTick);
        }

        private void OnResponseTimerTick(object sender, EventArgs e)
        {
            responseTickCount = responseTickCount + 1;

            // After 20 one-second ticks the timer stops and a failure message is shown. The port
            // is still read on that tick.
            if (responseTickCount > 20)
            {
                responseTimer.Stop();
                MessageBox.Show("Không đọc được dữ liệu! Mời bạn kiểm tra lại");
            }

            int dataToRead = serialPort.BytesToRead;
            if (dataToRead > 0)
            {
                byte[] dataFirst = new byte[dataToRead];
                serialPort.Read(dataFirst, 0, dataToRead);
                // Each tick decodes only the bytes available in that tick as UTF-8; earlier chunks
                // are not kept, so the reply text must arrive within one read.
                string strValue = Encoding.UTF8.GetString(dataFirst);
                if (strValue.Contains(connectedReplyText))
                {
                    responseTimer.Stop();
                    MessageBox.Show("Kết nối thu dữ liệu với thiết bị thành công");
                }
            }
        }

        private void OnReadDataClick(object sender, EventArgs e)
        {
            try
            {
                // Starts a fresh read. It resets the byte count, records the chosen date in
                // baseDateTime, stops polling and disables the tabs until data arrives.
                byteCount = 0;
                basicNoteLabel.Text = DateTime.Now.ToString("HH:mm:ss");
                baseDateTime = dateEdit.DateTime;
                pollTimer.Stop();
                logMemo.Text = string.Format("Thời điểm cập nhật cuối {0}", DateTime.Now);

                DisableTabPages();

                //Prepare Folder contain log
                string appPath = Application.StartupPath;
                // Builds a folder path from today's date under the startup folder, creates it if
                // missing, and sets logFilePath for AppendLogToFile to use later.
                string combine = Path.Combine(appPath, DateTime.Today.ToString("yyyy/MM_MMMM/dd MMMM yyyy").Replace("M/", "MM/"));
                if (Directory.Exists(combine) == false)
                    Directory.CreateDirectory(combine);
                logFilePath = Path.Combine(combine, DateTime.Now.ToString("dd-MM-yyyy HH mm ss") + ".txt");

                // Opens the port if it is closed. On failure it only sets the error caption and
                // returns, with no message box.
                if (serialPort.IsOpen == false)
                {
                    try
                    {
                        serialPort.Open();
                        if (serialPort.IsOpen)
                        {
                            toolInfoItem.Caption = "_C. Phân tích báo bản";
                        }
                        else
                        {
                            toolInfoItem.Caption = "_C. Phân tích báo bản [ Lỗi ]";
                            return;
                        }
                    }
                    catch
                    {
                        toolInfoItem.Caption = "_C. Phân tích báo bản [ Lỗi ]";
                        return;
                    }
                }

                // The selected index of dateModeCombo is used directly as the request type. Stored
                // data for that type is reset before the command is written.
                int dataType = dateModeCombo.SelectedIndex;
                string sendCommand = GlobalFunction.GetBufferSendToDevice(dateEdit.DateTime, dataType);
                ResetDataByType(dataType);
                serialPort.Write(sendCommand);
                lastUpdateLabel.Text = DateTime.Now.ToString("HH:mm:ss");
                ApplyTabAvailability();
            }
            catch
            {
                XtraMessageBox.Show("Không thể gửi lệnh! Mời bạn kiểm tra lại kết nối và thiết bị đã được kích hoạt chưa", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                toolInfoItem.Caption = "_C. Phân tích báo bản [ Lỗi ]";
            }
        }

        private void OnStatusTimerTick(object sender, EventArgs e)
        {
            UpdateStatusLabels();
        }

        private void OnPollTimerTick(object sender, EventArgs e)
        {
            // The timer is stopped while the tick is handled and restarted at the end. If
            // int.Parse throws on non-numeric combo text, the exception leaves the timer stopped.
            pollTimer.Stop();

            mainTabs.TabPages[1].PageEnabled = true;
            pollTickCount = pollTickCount + 1;

            // With the combo at "5", a type-1 request is re-sent on every fifth tick, but only
            // while the port is open.
            if (pollTickCount >= int.Parse(pollCountCombo.Text))
            {
                // Lap lai lan doc cu
                pollTickCount = 0;
                int dataType = 1;
                string sendCommand = GlobalFunction.GetBufferSendToDevice(dateEdit.DateTime, dataType);
                if (serialPort.IsOpen)
                {
                    serialPort.Write(sendCommand);
                    lastUpdateLabel.Text = DateTime.Now.ToString("HH:mm:ss");
                }
            }

            pollTimer.Start();
        }

        private void OnStartPollingClick(object sender, EventArgs e)
        {
            try
            {
                // The timer starts before the immediate type-1 request. If the port is closed,
                // nothing is sent and no message appears.
                pollTimer.Start();
                int dataType = 1;
                string sendCommand = GlobalFunction.GetBufferSendToDevice(dateEdit.DateTime, dataType);
                ResetDataByType(dataType);

                if (serialPort.IsOpen)
                {
                    serialPort.Write(sendCommand);
                    lastUpdateLabel.Text = DateTime.Now.ToString("HH:mm:ss");
                }
            }
            catch
            {
                XtraMessageBox.Show("Không thể gửi lệnh! Mời bạn kiểm tra lại kết nối và thiết bị đã được kích hoạt chưa", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                toolInfoItem.Caption = "_C. Phân tích báo bản [ Lỗi ]";
            }
        }

        private void OnCalculateOverVelocityClick(object sender, EventArgs e)
        {
            // int.Parse is outside any try, so non-numeric combo text throws here.
            velocityLimit = int.Parse(speedLimitCombo.Text);
            if (velocityPerSeconds == null || velocityPerSeconds.Count == 0)
            {
                XtraMessageBox.Show("Không tìm thấy giá trị vận tốc trong Báo bản hiện tại!", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                //Calculate over velocity list
                overVelocities = FindOverVelocityIntervals(velocityPerSeconds, velocityLimit);

                for (int i = 0; i < overVelocities.Count; i++)
                {
                    // Each interval gets the driver whose segment in driverTimes covers its start.
                    // driverTimes is used as it stands, and a null result is still passed to
                    // Parse.
                    DriverInfo driver = FindDriverAtTime(driverTimes, overVelocities[i].TimeStart);
                    overVelocities[i].Parse(driver);
                }

                BindOverVelocityGrid();
                basicNameLabel.Text = overVelocities.Count.ToString() + " bản ghi -> V > " + speedLimitCombo.Text + " km/h";
                XtraMessageBox.Show("Áp dụng cấu hình mới thành công!", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void OnPreviewWorkingTimeClick(object sender, EventArgs e)
        {
            try
            {
                // Each preview handler opens the grid's print preview and reports any exception's
                // message in a box.
                workingTimeGrid.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnPreviewStopClick(object sender, EventArgs e)
        {
            try
            {
                stopGrid.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnPreviewGpsClick(object sender, EventArgs e)
        {
            try
            {
                gpsGrid.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnPreviewVelocityClick(object sender, EventArgs e)
        {
            try
            {
                velocityGrid.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnPreviewOverVelocityClick(object sender, EventArgs e)
        {
            try
            {
                overVelocityGrid.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                // Unlike the other previews, this one shows the full exception text in a plain
                // MessageBox.
                MessageBox.Show(ex.ToString());
            }
        }

        private void OnExportKmlClick(object sender, EventArgs e)
        {
            if (gpsTrackings.Count == 0)
            {
                XtraMessageBox.Show("Không có dữ liệu vị trí. Tắt tất cả các chương trình SMS khác và thử lại!", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (exportFolderDialog.ShowDialog() == DialogResult.OK)
            {
                string path = exportFolderDialog.SelectedPath;
                // The export file name is fixed, so only the folder is chosen. An existing file is
                // deleted only after the user confirms; otherwise the export is abandoned.
                path = Path.Combine(path, "Trace.kml");

                if (File.Exists(path))
                {
                    if (XtraMessageBox.Show("Tệp đã tồn tại, Bạn có muốn ghi đè?", "Thông báo!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete(path);
                    else
                        return;
                }

                // The boolean result of the export call decides which message is shown.
                if (ExportToKML.VeDuLieuHanhTrinh(gpsTrackings, path))
                    XtraMessageBox.Show("Xuất ra file thành công", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    XtraMessageBox.Show("Phát sinh lỗi trong quá trình ghi file", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnDrawTrackClick(object sender, EventArgs e)
        {
            if (gpsTrackings.Count == 0)
            {
                XtraMessageBox.Show("Không có dữ liệu vị trí. Tắt tất cả các chương trình SMS khác và thử lại!", "Thông báo!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                List<clsPoint> lstPoints = new List<clsPoint>();
                foreach (GPSTracking item in gpsTrackings)
                {
                    // Points with a latitude or longitude of exactly 0.0 are skipped. If every
                    // point is skipped, DrawLine receives an empty list and simply clears the map.
                    if (item.Lat != 0.0 && item.Lng != 0.0)
                    {
                        clsPoint point = new clsPoint();
                        point.Latitude = item.Lat;
                        point.Longitude = item.Lng;
                        // Each point is labelled with its timestamp in day-month-year 24-hour
                        // form.
                        point.Label = item.Time.ToString("dd-MM-yyyy HH:mm:ss");
                        lstPoints.Add(point);
                    }
                }

                DrawLine(lstPoints);
            }
        }
    }
}
