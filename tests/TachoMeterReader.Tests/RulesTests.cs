/*
 * These tests call the form's private rules directly, as its loops and buttons do: splitting
 * frames out of the pending buffer, keeping a processing loop alive past a frame that throws,
 * skipping the first line of received text, merging short gaps of one driver, building a whole-day
 * driver timeline, and finding intervals above a speed limit. The last test drives the button that
 * applies the limit and shows the intervals with their drivers. Helpers build records on Day from
 * fractional hours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using TachoMeterReader.App;
using TachoMeterReader.Entities;
using TachoMeterReader.Utils;
using Xunit;

namespace TachoMeterReader.Tests
{
    /// <summary>The rules that reading the device rests on, called on the form as its loops and buttons call them.</summary>
    [Collection("form")]
    public class RulesTests
    {
        private static readonly DateTime Day = new DateTime(2026, 12, 10);
        private readonly FormFixture app;

        public RulesTests(FormFixture app) { this.app = app; }

        /// <summary>
        /// Hours are fractional, so 7.05 is 07:03 and 9.1 is 09:06.
        /// </summary>
        private static WorkingTime Work(string license, double start, double end)
        {
            return new WorkingTime { DriverLicense = license, DriverName = "Driver " + license, TimeStart = Day.AddHours(start), TimeEnd = Day.AddHours(end) };
        }

        private static VelocityPerSeconds Speeds(double hour, params int[] speeds)
        {
            return new VelocityPerSeconds { Time = Day.AddHours(hour), ListVelocity = speeds.ToList() };
        }

        [Fact]
        public void ExtractFramesFromBufferSkipsNoiseAndWaitsForTheRestOfASplitFrame()
        {
            string first = "6103 3 0 083000,21.06,105.80,600*(000)\r\n";
            string second = "6103 3 0 100000,21.09,105.74,3600*(000)\r\n";
            List<string> frames = app.Get<List<string>>("receivedFrames");
            // Holding bufferLock keeps the form's own loop from taking these frames while the test
            // inspects the list.
            lock (app.Get<object>("bufferLock"))
            {
                int before = frames.Count;
                // The buffer starts with a line break and "#noise 61", then one whole frame, then
                // the first 20 characters of a second frame. The "(000)" checksums show that
                // extraction only splits frames and does not check them.
                app.Set("pendingBuffer", "\r\n#noise 61" + first + second.Substring(0, 20));
                app.CallHere("ExtractFramesFromBuffer");
                Assert.Equal(new[] { first }, frames.Skip(before));
                // The unfinished tail stays in pendingBuffer until the rest arrives.
                Assert.Equal(second.Substring(0, 20), app.Get<string>("pendingBuffer"));

                app.Set("pendingBuffer", app.Get<string>("pendingBuffer") + second.Substring(20));
                app.CallHere("ExtractFramesFromBuffer");
                Assert.Equal(new[] { first, second }, frames.Skip(before));
                Assert.Equal(string.Empty, app.Get<string>("pendingBuffer"));
                // The two frames are removed so the shared list is left as it was found.
                frames.RemoveRange(before, 2);
            }
        }

        [Fact]
        public void AFrameThatThrowsIsDroppedOnceAndTheFramesAroundItAreKept()
        {
            // A fresh list so that only these frames' stops are counted.
            app.Set("stopInfos", new List<StopInfor>());
            List<string> frames = app.Get<List<string>>("receivedFrames");
            lock (app.Get<object>("bufferLock"))
            {
                // a driver name with Vietnamese letters, as an imported file can hold
                frames.AddRange(new[] { ReadTests.Frame("3 0 083000,21.06,105.80,600"),
                    ReadTests.Frame("2 0 1,Nguyễn Văn An,B2-01,060000,083000,21.02,105.85,21.06,105.80"), ReadTests.Frame("3 0 100000,21.09,105.74,3600") });
            }
            // The form's loop drains the list; the test waits up to 5 seconds for that.
            FormFixture.WaitUntil(() => frames.Count == 0, 5);
            Assert.Equal(new[] { 600, 3600 }, app.Get<List<StopInfor>>("stopInfos").Select(s => s.TotalTime));
        }

        [Fact]
        public void ParsingAReceivedTextSkipsItsFirstLine()
        {
            // The first line is a title; the rest is a type-1 (basic info) command frame for Day.
            string text = "Bien ban doc du lieu\r\n" + GlobalFunction.GetBufferSendToDevice(Day, 1);
            // The same text goes once as a StringBuilder to ProcessReceivedBuffer and once as a
            // string to ProcessReceivedText, with fresh counters each time.
            foreach (object received in new object[] { new StringBuilder(text), text })
            {
                app.Set("parseCounters", new frmMainProgram.CommonPara());
                Assert.True((bool)app.Call(received is string ? "ProcessReceivedText" : "ProcessReceivedBuffer", received, false));
                frmMainProgram.CommonPara counters = app.Get<frmMainProgram.CommonPara>("parseCounters");
                Assert.Equal(new[] { 1, 1, 0 }, new[] { counters.CountBasicInfo, counters.SuccessInfo, counters.ErrorInfo });
            }
        }

        [Fact]
        public void MergeShortDriverGapsJoinsAShortBreakOfTheSameDriverOnly()
        {
            // A's 06:00–07:00 and 07:03–07:06 merge into 66 minutes. C's 09:06–10:00 and
            // 10:06–11:00 merge into 114 minutes. A's end and B's start differ in driver, so they
            // are never joined.
            List<WorkingTime> works = new List<WorkingTime> { Work("A", 6, 7), Work("A", 7.05, 7.1), Work("B", 7.2, 9), Work("C", 9.1, 10), Work("C", 10.1, 11) };
            app.Set("workingTimes", works);
            app.Call("MergeShortDriverGaps");
            Assert.Equal(new[] { "A", "B", "C" }, works.Select(w => w.DriverLicense));
            Assert.Equal(Day.AddHours(6), works[0].TimeStart);
            Assert.Equal(Day.AddHours(7.1), works[0].TimeEnd);
            Assert.Equal(66, works[0].TotalTime);
            Assert.Equal(Day.AddHours(9.1), works[2].TimeStart);
            Assert.Equal(114, works[2].TotalTime);
        }

        [Fact]
        public void DriverTimelineCoversTheDayAndFindsTheDriverAtTheWheel()
        {
            app.Set("workingTimes", new List<WorkingTime> { Work("A", 6, 8), Work("A", 9, 10), Work("B", 11, 13) });
            object timeline = app.Call("BuildDriverTimeline");
            Func<DateTime, DriverInfo> at = time => (DriverInfo)app.Call("FindDriverAtTime", timeline, time);
            // At midnight the first driver already applies, and A stays at the wheel through the
            // 10:00–11:00 gap until B starts at 11:00.
            Assert.Equal("A", at(Day).DriverLicense);
            Assert.Equal("A", at(Day.AddHours(11).AddSeconds(-1)).DriverLicense);
            Assert.Equal("B", at(Day.AddHours(11)).DriverLicense);
            Assert.Equal("Driver B", at(Day.AddHours(23.9)).DriverName);
            // B covers the rest of the day, and the next day finds no one.
            Assert.Null(at(Day.AddDays(1)));
        }

        [Fact]
        public void OverVelocityIntervalsRunWhileTheSpeedIsAboveTheLimitAcrossRecords()
        {
            // With a limit of 5, seconds 2–4 at 06:00 (6, 9, 7) and the first second at 06:30 (8)
            // are above it. The interval ends at 06:30:01, where 5 is not above 5. The 12 at
            // 06:30:03 starts a second interval.
            List<VelocityPerSeconds> data = new List<VelocityPerSeconds> { Speeds(6, 0, 5, 6, 9, 7), Speeds(6.5, 8, 5, 0, 12, 3) };
            List<OverVelocity> found = (List<OverVelocity>)app.Call("FindOverVelocityIntervals", data, 5);
            Assert.Equal(2, found.Count);
            Assert.Equal(Day.AddHours(6).AddSeconds(2), found[0].TimeStart);
            Assert.Equal(Day.AddHours(6.5).AddSeconds(1), found[0].TimeEnd);
            Assert.Equal(9, found[0].MaxVelocity);
            Assert.Equal(Day.AddHours(6.5).AddSeconds(3), found[1].TimeStart);
            Assert.Equal(12, found[1].MaxVelocity);
            // With a limit of 12 nothing is strictly above it, so no interval is found.
            Assert.Empty((List<OverVelocity>)app.Call("FindOverVelocityIntervals", data, 12));
        }

        [Fact]
        public void CalculatingOverVelocityPutsTheDriverOnEachIntervalAndShowsThem()
        {
            // The speed 9 is at 06:00:01 and the speed 20 at 12:00:01; the timeline puts A and B
            // at those times.
            app.Set("velocityPerSeconds", new List<VelocityPerSeconds> { Speeds(6, 0, 9, 0), Speeds(12, 0, 20, 0) });
            app.Set("workingTimes", new List<WorkingTime> { Work("A", 6, 8), Work("B", 11, 13) });
            app.Set("driverTimes", app.Call("BuildDriverTimeline"));
            app.Ui(() => app.Get<ComboBoxEdit>("speedLimitCombo").SelectedIndex = 4);
            // AnswerMessageBoxes gathers the text of each message box raised during the click.
            List<string> messages = app.AnswerMessageBoxes(() => app.Click("gpsExportButton"));
            Assert.Contains(messages, m => m.Contains("Áp dụng cấu hình mới thành công!"));
            List<OverVelocity> found = app.Get<List<OverVelocity>>("overVelocities");
            Assert.Equal(new[] { "Driver A", "Driver B" }, found.Select(o => o.DriverName));
            DataGridView table = (DataGridView)app.Get<GridControl>("overVelocityGrid").Controls[0];
            // Row 1 runs from 12:00:01 to 12:00:02 with a top speed of 20.
            Assert.Equal(new[] { "2", "12:00:01", "12:00:02", "20" }, app.Ui(() => table.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()));

            // With no speeds, the same click reports that no velocity values were found.
            app.Set("velocityPerSeconds", new List<VelocityPerSeconds>());
            messages = app.AnswerMessageBoxes(() => app.Click("gpsExportButton"));
            Assert.Contains(messages, m => m.Contains("Không tìm thấy giá trị vận tốc"));
        }
    }
}
