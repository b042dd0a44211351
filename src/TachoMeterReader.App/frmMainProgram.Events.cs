/*
 * Holds the main form's event handlers. They export stop points and over-speed intervals to KML in
 * a chosen folder, draw stop positions on the map, fill unbound grid cells, run the periodic UI
 * timer, and provide the reset and file-feed pair that starts a new session. The grid, export and
 * drawing handlers only read the lists that the background parser in the other part of the form
 * fills (stopInfos, overVelocities, workingTimes, gpsTrackings, velocityPerSeconds). OnResetClick
 * loads a file into pendingText and enables feeding. FlushPendingText then moves that text block
 * by block into consumedText for the reader loop. OnTimerTick rebinds the grids periodically and
 * drains errorLog into the log memo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using TachoMeterReader.Entities;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using  TachoMeterReader.Utils;

namespace TachoMeterReader.App
{
    public partial class frmMainProgram : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Releases the components container only on an explicit Dispose (disposing true), not from
        /// the finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Exportfile

        /// <summary>
        /// Writes stopInfos to a KML file with a fixed name inside a folder the user picks. An
        /// empty list only shows a notice. An existing file is deleted once the user agrees to
        /// overwrite it, and answering No returns before anything is written. The success or
        /// failure message follows the boolean returned by ExportToKML.VeDuLieuDungDo.
        /// </summary>
        private void ExportStopsToKml(object sender, EventArgs e)
        {
            if (stopInfos.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Chưa có dữ liệu", Constants._MESS_CAP, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (exportFolderDialog.ShowDialog() == DialogResult.OK)
                {
                    string dir = exportFolderDialog.SelectedPath;

                    // From here dir holds the full file path rather than the folder; the existence
                    // check, the delete and the export all use it.
                    dir = System.IO.Path.Combine(dir, Constants._KML_DUNGDO);
                    // Kiểm tra có file chưa
                    if (System.IO.File.Exists(dir))
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(Constants._MESS_ASK_OVERWRITE_FILE, Constants._MESS_CAP
                                                     , MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            // After this delete the exporter writes to a path with no previous
                            // file on it.
                            System.IO.File.Delete(dir);
                        }
                        else
                        {
                            return;
                        }
                    }

                    // Export to kml.
                    if (ExportToKML.VeDuLieuDungDo(stopInfos, dir))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Constants._MESS_CREARTE_FILE_SUCCESS, Constants._MESS_CAP
                                                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Constants._MESS_CREARTE_FILE_FAIL, Constants._MESS_CAP
                                                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        #region Export OverVelocity.

        /// <summary>
        /// Same flow as ExportStopsToKml, but for overVelocities, under its own fixed file name,
        /// written by ExportToKML.VeDuLieuQuaTocDo.
        /// </summary>
        private void ExportOverVelocityToKml(object sender, EventArgs e)
        {
            if (overVelocities.Count == 0)
            {
                XtraMessageBox.Show(Constants._MESS_CHUA_CO_DU_LIEU, Constants._MESS_CAP, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (exportFolderDialog.ShowDialog() == DialogResult.OK)
                {
                    string dir = exportFolderDialog.SelectedPath;
                    dir = System.IO.Path.Combine(dir, Constants._KML_QUA_TOC_DO);

                    // Kiểm tra có file chưa
                    if (System.IO.File.Exists(dir))
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(Constants._MESS_ASK_OVERWRITE_FILE, Constants._MESS_CAP
                                                                , MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            System.IO.File.Delete(dir);
                        }
                        else
                        {
                            return;
                        }
                    }
                    // Export to kml.
                    if (ExportToKML.VeDuLieuQuaTocDo(overVelocities, dir))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Constants._MESS_CREARTE_FILE_SUCCESS, Constants._MESS_CAP
                                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Constants._MESS_CREARTE_FILE_FAIL, Constants._MESS_CAP
                                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        #endregion

        #region Draw

        /// <summary>
        /// Plots stop positions as a labelled line on the map through DrawLine. Each StopInfor with
        /// a non-zero latitude and a non-zero longitude becomes a point labelled with its time as
        /// "yyyy-MM-dd HH:mm:ss". A record where either coordinate is exactly 0 is skipped, so a
        /// list made only of such records hands DrawLine an empty list.
        /// </summary>
        private void DrawStopRoute(object sender, EventArgs e)
        {
            
            if (stopInfos.Count == 0)
            {
                XtraMessageBox.Show(Constants._MESS_CHUA_CO_DU_LIEU, Constants._MESS_CAP
                                                , MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                List<clsPoint> lstPoints = new List<clsPoint>();
                foreach (StopInfor item in stopInfos)
                {
                    if (item.Lat != 0 && item.Lng != 0)
                    {
                        lstPoints.Add(new clsPoint()
                        {
                            Latitude = item.Lat,
                            Longitude = item.Lng,
                            Label = item.Time.ToString("yyyy-MM-dd HH:mm:ss")
                        });
                    }
                }
                DrawLine(lstPoints);
            }
        }

        /// <summary>
        /// Shows the no-data notice when overVelocities is empty; when it holds intervals the
        /// handler returns without further action.
        /// </summary>
        private void WarnIfNoOverVelocity(object sender, EventArgs e)
        {
            if (overVelocities.Count == 0)
            {
                XtraMessageBox.Show(Constants._MESS_CHUA_CO_DU_LIEU, Constants._MESS_CAP, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        #endregion

        #endregion

        #region RadioBoxDateChange

        /// <summary>
        /// Date mode index 0 enables the date editor and resets it to today; any other index
        /// disables it and leaves its value unchanged. In both cases the result tabs are disabled
        /// and the basic-info labels cleared, so data from the previous mode stays hidden until
        /// OnResetClick re-enables tabs through ApplyTabAvailability.
        /// </summary>
        private void DateModeChanged(object sender, EventArgs e)
        {
            if (dateModeCombo.SelectedIndex == 0)
            {
                dateEdit.Enabled = true;
                dateEdit.DateTime = DateTime.Today;
            }
            else
            {
                dateEdit.Enabled = false;
            }

            DisableTabPages();
            ClearLabelTexts();
        }

        #endregion

        #region Change Format Date and Filter

        /// <summary>
        /// Fills unbound columns of the over-speed grid. ListSourceRowIndex indexes overVelocities
        /// directly, so the grid's data source must be that list in the same order. "STT" is the
        /// 1-based row number (row index 0 shows 1). "ngayBatDau" and "ngayKetThuc" are the start
        /// and end times in Constants._FOMAT_FOR_TIME. Other field names leave e.Value untouched.
        /// </summary>
        private void OverVelocityCellValue(object sender, CustomColumnDataEventArgs e)
        {
            String fieldName = e.Column.FieldName;
            if (fieldName == "STT")
            {
                e.Value = e.ListSourceRowIndex + 1;
            }
            else if (fieldName == "ngayBatDau")
            {
                e.Value = overVelocities[e.ListSourceRowIndex].TimeStart.ToString(Constants._FOMAT_FOR_TIME);
            }
            else if (fieldName == "ngayKetThuc")
            {
                e.Value = overVelocities[e.ListSourceRowIndex].TimeEnd.ToString(Constants._FOMAT_FOR_TIME);
            }
        }

        /// <summary>
        /// Working-time grid version. Besides the row number and the times, "start_point" and
        /// "end_point" show latitude and longitude as " lat , lng" with a leading space, e.g. "
        /// 21.02 , 105.85".
        /// </summary>
        private void WorkingTimeCellValue(object sender, CustomColumnDataEventArgs e)
        {
            String fieldName = e.Column.FieldName;
            if (fieldName == "STT")
            {
                e.Value = e.ListSourceRowIndex + 1;
            }
            else if (fieldName == "ngayBatDau")
            {
                e.Value = workingTimes[e.ListSourceRowIndex].TimeStart.ToString(Constants._FOMAT_FOR_TIME);
            }
            else if (fieldName == "ngayKetThuc")
            {
                e.Value = workingTimes[e.ListSourceRowIndex].TimeEnd.ToString(Constants._FOMAT_FOR_TIME);
            }
            else if (fieldName == "start_point")
            {
                e.Value = string.Format(" {0} , {1}", workingTimes[e.ListSourceRowIndex].LatStart, workingTimes[e.ListSourceRowIndex].LngStart);
            }
            else if (fieldName == "end_point")
            {
                e.Value = string.Format(" {0} , {1}", workingTimes[e.ListSourceRowIndex].LatEnd, workingTimes[e.ListSourceRowIndex].LngEnd);
            }
        }

        /// <summary>
        /// Stop grid version. The empty catch means a row index outside stopInfos, or any other
        /// failure, leaves the cell value unset instead of throwing out of the grid event.
        /// </summary>
        private void StopTimeCellValue(object sender, CustomColumnDataEventArgs e)
        {
            try
            {
                String fieldName = e.Column.FieldName;
                if (fieldName == "STT")
                {
                    e.Value = e.ListSourceRowIndex + 1;
                }
                else if (fieldName == "ngayBatDau")
                {
                    e.Value = stopInfos[e.ListSourceRowIndex].Time.ToString(Constants._FOMAT_FOR_TIME);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// GPS grid version; it reads times from gpsTrackings by the same row index.
        /// </summary>
        private void GpsCellValue(object sender, CustomColumnDataEventArgs e)
        {
            String fieldName = e.Column.FieldName;
            if (fieldName == "STT")
            {
                e.Value = e.ListSourceRowIndex + 1;
            }
            else if (fieldName == "ngayBatDau")
            {
                e.Value = gpsTrackings[e.ListSourceRowIndex].Time.ToString(Constants._FOMAT_FOR_TIME);
            }
        }

        /// <summary>
        /// Per-second speed grid version; it reads times from velocityPerSeconds by the same row
        /// index.
        /// </summary>
        private void VelocityCellValue(object sender, CustomColumnDataEventArgs e)
        {
            String fieldName = e.Column.FieldName;
            if (fieldName == "STT")
            {
                e.Value = e.ListSourceRowIndex + 1;
            }
            else if (fieldName == "ngayBatDau")
            {
                e.Value = velocityPerSeconds[e.ListSourceRowIndex].Time.ToString(Constants._FOMAT_FOR_TIME);
            }
        }

        #endregion

        /// <summary>
        /// Refreshes the clock and the status caption on each tick. The slower work is paced by
        /// elapsed wall-clock time rather than by counting ticks.
        /// </summary>
        private void OnTimerTick(object sender, EventArgs e)
        {
            timeItem.Caption = DateTime.Now.ToString();
            statusItem2.Caption = currentRecordType;
            // Every _TIME_REFRESH_DATA seconds, measured from lastFlushTime, all grids are rebound
            // so that rows added by the background parser become visible.
            if ((System.DateTime.Now - lastFlushTime).TotalSeconds > Constants._TIME_REFRESH_DATA)
            {
                lastFlushTime = System.DateTime.Now;
                InitializeAllData();
            }
            // ProcessReceivedFrames sets lastReceiveTime for each frame that passes the checksum,
            // type and mode checks. If none arrived within _TIME_WAITING_DATA seconds, the
            // record-type caption just set is replaced by the connect-port prompt.
            if ((System.DateTime.Now - lastReceiveTime).TotalSeconds > Constants._TIME_WAITING_DATA)
            {
                statusItem2.Caption = Constants._PLEASE_CONNECT_COM;
            }
            // hasBasicInfo acts as a one-shot flag: the settings view is refreshed once and the
            // flag is cleared.
            if (hasBasicInfo)
            {
                ShowParserSettings();
                hasBasicInfo = false;
            }
            try 
            {
                // errorLog is filled by the background parser, so its count is read once and only
                // that many entries are copied and removed; entries added meanwhile stay for a
                // later tick. Nothing is moved until the count exceeds _MIN_LOG_LINES.
                int count = errorLog.Count;
                if (count > Constants._MIN_LOG_LINES)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    for (int i = 0 ; i < count ; i ++ )
                    {
                        sb.Append(errorLog[i]);
                        sb.Append(Constants._ENVIROMENT_NEWLINE);
                    }
                    // Text is appended, so the memo keeps growing across ticks until OnResetClick
                    // replaces it.
                    logMemo.Text += sb.ToString();
                    errorLog.RemoveRange(0, count);
                }
            }
            catch
            {}
        }

        /// <summary>
        /// Starts a new session. It loads a file's whole text into pendingText for FlushPendingText
        /// to feed and zeroes byteCount. It takes baseDateTime from the date editor, which is later
        /// passed to each record's Parse. It creates a dated log folder under the application
        /// folder, points logFilePath into it, clears data through ResetDataByType, re-enables tabs
        /// and restarts the memo text.
        /// </summary>
        private void OnResetClick(object sender, EventArgs e)
        {
            // With fileConsumed false, FlushPendingText moves pendingText into consumedText on
            // each call.
            fileConsumed = false;
            pendingText = File.ReadAllText(Lookups.StringTable.jr(2658));
            byteCount = 0;
            basicNoteLabel.Text = DateTime.Now.ToString(Constants._FOMAT_FOR_TIME);
            baseDateTime = dateEdit.DateTime;
            DisableTabPages();
            // The folder name is today's date, formatted and with characters replaced according to
            // string-table entries; CreateDirectory runs only when the folder does not exist yet.
            string logFolder = Path.Combine(Application.StartupPath,
                DateTime.Today.ToString(Lookups.StringTable.jr(1724)).Replace(Lookups.StringTable.jr(1745), Lookups.StringTable.jr(1748)));
            if (!Directory.Exists(logFolder))
            {
                Directory.CreateDirectory(logFolder);
            }
            // Until this assignment logFilePath is empty, so the FileStream in WriteLogLoop throws
            // and unsavedText keeps accumulating. From here on that text is appended to this file.
            logFilePath = Path.Combine(logFolder, DateTime.Now.ToString(Lookups.StringTable.jr(1751)) + Lookups.StringTable.jr(1768));
            ResetDataByType(Lookups.NumberTable.jp(1432));
            lastUpdateLabel.Text = DateTime.Now.ToString(Constants._FOMAT_FOR_TIME);
            ApplyTabAvailability();
            logMemo.Text = string.Format(Lookups.StringTable.jr(1601), DateTime.Now);
        }

        /// <summary>
        /// Moves text from the front of pendingText into consumedText, at most
        /// _FILE_READ_BLOCK_SIZE characters per call. With a block size of 1000 and 2500 pending
        /// characters, successive calls move 1000, 1000 and 500, and later calls move nothing. The
        /// method returns at once while fileConsumed is true.
        /// </summary>
        private void FlushPendingText(object sender, EventArgs e)
        {
            if (fileConsumed) return;
            int nLen = pendingText.Length;
            if (nLen > Constants._FILE_READ_BLOCK_SIZE) nLen = Constants._FILE_READ_BLOCK_SIZE;
            consumedText += pendingText.Substring(0, nLen);
            pendingText = pendingText.Remove(0, nLen);
        }
    }
}
