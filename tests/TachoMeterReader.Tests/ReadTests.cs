/*
 * A full read runs through a pseudo serial line: socat links two pseudo-terminals, the form's own
 * port opens one end, and the test answers as the device on the other. The test checks the command
 * the form writes, then sends a stream of frames with leading noise and one corrupted frame. It
 * waits while the form's loops and timers fill the lists, labels, grids, log memo and dated log
 * file. Private members are read and written by name through FormFixture, and UI work goes through
 * app.Ui. The second test points the port at a path that does not exist and expects an error in
 * the status bar.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using TachoMeterReader.Entities;
using TachoMeterReader.Utils;
using Xunit;

namespace TachoMeterReader.Tests
{
    /// <summary>Reading the device through the form's own port, loops and timers; the test answers as the device.</summary>
    [Collection("form")]
    public class ReadTests
    {
        private static readonly DateTime Day = new DateTime(2026, 12, 10);
        private readonly FormFixture app;

        public ReadTests(FormFixture app) { this.app = app; }

        /// <summary>
        /// Builds a frame the way the device does: "6103 " plus body plus '*', then the low byte of
        /// the sum of all those character codes as three digits in brackets, then CRLF. For
        /// example, a sum of 1000 gives 1000 &amp; 0xFF = 232, written "(232)".
        /// </summary>
        internal static string Frame(string body)
        {
            string frame = "6103 " + body + "*";
            return string.Format("{0}({1:000})\r\n", frame, frame.Sum(c => (int)c) & 0xFF);
        }

        private static string[] Cells(GridControl grid, int row)
        {
            // The grid's first child control is read as a DataGridView; Convert.ToString turns a
            // null cell into an empty string.
            DataGridView table = (DataGridView)grid.Controls[0];
            return table.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        private static int Rows(GridControl grid)
        {
            return ((DataGridView)grid.Controls[0]).Rows.Count;
        }

        /// <summary>Points the form's port at the given name, as picking it in portCombo and opening does.</summary>
        private void UsePort(string name)
        {
            app.Ui(() =>
            {
                // serialPort is a private static field of frmMainProgram. It is closed first when
                // open, and ConfigureSerialPort then sets it up with the new name.
                SerialPort old = (SerialPort)typeof(TachoMeterReader.App.frmMainProgram)
                    .GetField("serialPort", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
                if (old.IsOpen) old.Close();
                ComboBoxEdit ports = app.Get<ComboBoxEdit>("portCombo");
                // The pseudo-terminal path is added to the combo's items before it is selected.
                ports.Properties.Items.Add(name);
                ports.EditValue = name;
            });
            app.Call("ConfigureSerialPort");
        }

        [Fact]
        public void ReadingEveryTypeFillsListsCountsGridsAndLogs()
        {
            // A fresh folder per run keeps the two symlinks apart from any other run.
            string folder = Path.Combine(Path.GetTempPath(), "tacho-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // socat makes two linked raw pseudo-terminals with echo off, linked as "app" and
            // "device" in the folder.
            Process line = Process.Start(new ProcessStartInfo("socat",
                string.Format("pty,raw,echo=0,link={0}/app pty,raw,echo=0,link={0}/device", folder)) { UseShellExecute = false });
            try
            {
                // socat creates the links after it starts, so the test waits up to 10 seconds for
                // both.
                FormFixture.WaitUntil(() => File.Exists(folder + "/app") && File.Exists(folder + "/device"), 10);
                using (SerialPort device = new SerialPort(folder + "/device", 9600, Parity.None, 8, StopBits.One))
                {
                    device.Open();
                    UsePort(folder + "/app");
                    // A limit of 5 makes the speed records sent below produce over-velocity
                    // intervals.
                    app.Set("velocityLimit", 5);
                    app.Ui(() =>
                    {
                        // Date mode 0 with Day selected must make Apply send exactly
                        // GetBufferSendToDevice(Day, 0).
                        app.Get<ComboBoxEdit>("dateModeCombo").SelectedIndex = 0;
                        app.Get<DateEdit>("dateEdit").DateTime = Day;
                    });
                    app.Click("applyButton");

                    string command = string.Empty;
                    // Bytes may arrive in several pieces, so they are gathered until the line ends
                    // with CRLF.
                    FormFixture.WaitUntil(() => (command += device.ReadExisting()).EndsWith("\r\n"));
                    Assert.Equal(GlobalFunction.GetBufferSendToDevice(Day, 0), command);

                    // The leading "noise" comes before the first frame and must be skipped.
                    StringBuilder answer = new StringBuilder("noise");
                    answer.Append(Frame("1 0 ABC,TB-1,SN26,29C-123,GPS,8000,80,01/11/2026,01/12/2026,Tot,Tot,Tot,8GB,An,01:25,21 105,0,10/12/2026"));
                    answer.Append(Frame("2 0 1,Nguyen Van An,B2-01,060000,083000,21.02,105.85,21.06,105.80"));
                    answer.Append(Frame("2 0 1,Nguyen Van An,B2-01,084000,100000,21.06,105.80,21.09,105.74"));
                    answer.Append(Frame("2 0 2,Tran Thi Binh,C-06,110000,130000,21.09,105.74,21.13,105.69"));
                    answer.Append(Frame("3 0 083000,21.06,105.80,600"));
                    answer.Append(Frame("3 0 100000,21.09,105.74,3600"));
                    // i + 5 gives the hours 05 to 09: points at 05:00 to 09:00 with both
                    // velocities 45 to 49.
                    for (int i = 0; i < 5; i++) answer.Append(Frame(string.Format("4 0 0{0}0000,21.0{0},105.8{0},4{0},4{0}", i + 5)));
                    // Adding a 9 inside the brackets makes a four-digit checksum, so this point is
                    // rejected and logged.
                    answer.Append(Frame("4 0 100000,21.09,105.74,0,0").Replace(")\r", "9)\r"));
                    // Five more points at 10:00 to 14:00 with velocities 50 to 54. With the five
                    // above, that makes 10 accepted points.
                    for (int i = 0; i < 5; i++) answer.Append(Frame(string.Format("4 0 1{0}0000,21.1{0},105.7{0},5{0},5{0}", i)));
                    answer.Append(Frame("5 0 060000,0,3,8,12,6,2,0"));
                    answer.Append(Frame("5 0 110000,0,9,0"));
                    device.Write(answer.ToString());

                    // The speed records are the last frames sent, so their count shows that the
                    // stream has been processed.
                    FormFixture.WaitUntil(() => app.Get<List<VelocityPerSeconds>>("velocityPerSeconds").Count == 2);
                    // Three working-time frames give two entries: driver 1's 06:00–08:30 and
                    // 08:40–10:00 become one 06:00–10:00 entry, as row 0 of the grid shows below.
                    Assert.Equal(2, app.Get<List<WorkingTime>>("workingTimes").Count);
                    Assert.Equal(2, app.Get<List<StopInfor>>("stopInfos").Count);
                    Assert.Equal(10, app.Get<List<GPSTracking>>("gpsTrackings").Count);
                    Assert.Equal("SN26", app.Get<BasicInfor>("basicInfo").SoSeriTBGSHT);
                    // With a limit of 5, the run 8, 12, 6 at 06:00 and the 9 at 11:00 give two
                    // intervals.
                    FormFixture.WaitUntil(() => app.Get<List<OverVelocity>>("overVelocities").Count == 2);
                    Assert.Equal(2, app.Get<System.Collections.IList>("driverTimes").Count);

                    // the counts on the first tab, the device info, the grids (every few seconds)
                    FormFixture.WaitUntil(() => app.Ui(() => app.Get<LabelControl>("basicDateLabel").Text) == "1 bản ghi");
                    Assert.Equal("18 bản ghi", app.Ui(() => app.Get<LabelControl>("basicOwnerLabel").Text));
                    Assert.Equal("10 bản ghi", app.Ui(() => app.Get<LabelControl>("basicPlateLabel").Text));
                    FormFixture.WaitUntil(() => app.Ui(() => Rows(app.Get<GridControl>("velocityGrid"))) == 2);
                    app.Ui(() =>
                    {
                        // Places are shown as " lat , lng", and the merged row spans 06:00:00 to
                        // 10:00:00.
                        Assert.Equal(new[] { "1", "Nguyen Van An", "B2-01", "06:00:00", "10:00:00", " 21.02 , 105.85", " 21.09 , 105.74" }, Cells(app.Get<GridControl>("workingTimeGrid"), 0));
                        Assert.Equal(new[] { "2", "10:00:00", "3600", "21.09", "105.74" }, Cells(app.Get<GridControl>("stopGrid"), 1));
                        // Row 9 is the last good point: i = 4 gives 14:00, 21.14, 105.74 and 54.
                        Assert.Equal(new[] { "10", "14:00:00", "21.14", "105.74", "54", "54" }, Cells(app.Get<GridControl>("gpsGrid"), 9));
                        // A record's speeds are shown joined by ", ".
                        Assert.Equal(new[] { "1", "06:00:00", "0, 3, 8, 12, 6, 2, 0" }, Cells(app.Get<GridControl>("velocityGrid"), 0));
                        object shown = app.Get<PropertyGridControl>("settingsGrid").SelectedObject;
                        Assert.Equal("SN26", shown.GetType().GetProperty("SoSeriTBGSHT").GetValue(shown));
                        XtraTabControl tabs = app.Get<XtraTabControl>("mainTabs");
                        Assert.All(tabs.TabPages, page => Assert.True(page.PageEnabled));
                    });

                    // the rejected frame reaches the Format tab's log; the raw text the dated log file
                    FormFixture.WaitUntil(() => app.Ui(() => app.Get<MemoEdit>("logMemo").Text).Contains("EX- Bad Data:\t6103 4 0 100000"));
                    string logFile = app.Get<string>("logFilePath");
                    // The log file sits under the application's startup folder and keeps the raw
                    // stream, noise and bad frame included.
                    Assert.StartsWith(Application.StartupPath, logFile);
                    FormFixture.WaitUntil(() => File.Exists(logFile) && File.ReadAllText(logFile).Contains(answer.ToString()));

                    // starting to wait for the device again stops the timer of the wait before
                    app.Call("OnStartReadingClick", null, EventArgs.Empty);
                    Timer first = app.Get<Timer>("responseTimer");
                    app.Call("OnStartReadingClick", null, EventArgs.Empty);
                    Assert.False(app.Ui(() => first.Enabled));
                    // The remaining timer is stopped so it does not fire during later tests on the
                    // shared form.
                    app.Ui(() => app.Get<Timer>("responseTimer").Stop());
                }
            }
            finally
            {
                // socat is killed and the folder removed even when an assertion fails.
                line.Kill();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ReadingWithoutADeviceShowsAnErrorInTheStatusBar()
        {
            // A port path with no device behind it makes Apply fail to open the port.
            UsePort("/dev/ttyUSB-none");
            app.Click("applyButton");
            Assert.EndsWith("[ Lỗi ]", app.Ui(() => app.Get<BarStaticItem>("toolInfoItem").Caption));
        }
    }
}
