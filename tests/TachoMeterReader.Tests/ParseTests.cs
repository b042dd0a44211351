/*
 * These tests check each record type's Parse on the text that follows a frame's header. Each test
 * first feeds one well-formed line and checks the fields it fills. It then feeds malformed lines
 * (too few fields, a bad number, an impossible time, a missing prefix) and expects false. Times
 * written as hhmmss are placed on the date passed in, so expected values are built as offsets from
 * Day. The last two tests cover CommonInfor's header and checksum check and OverVelocity taking a
 * driver.
 */
using System;
using TachoMeterReader.App;
using TachoMeterReader.Entities;
using TachoMeterReader.Utils;
using Xunit;

namespace TachoMeterReader.Tests
{
    /// <summary>Each Parse on the content that ProcessReceivedFrames hands it: " M f1,...,fn".</summary>
    public class ParseTests
    {
        /// <summary>
        /// A fixed date, so that a time such as "083000" can be checked as Day.AddHours(8.5).
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 12, 10);

        [Fact]
        public void BasicInforReadsEighteenFields()
        {
            BasicInfor info = new BasicInfor();
            // Eighteen comma-separated fields; the name "Nguyen Van An" and "21 105" hold spaces
            // yet each still counts as one field. The third field becomes SoSeriTBGSHT and the
            // last becomes ThoiGianThietBi.
            Assert.True(info.Parse(" 0 ABC,TB-1,SN1,29C-123,GPS,8000,80,01/11/2026,01/12/2026,Tot,Tot,Tot,8GB,Nguyen Van An,01:25,21 105,0,11/12/2026"));
            Assert.Equal("SN1", info.SoSeriTBGSHT);
            Assert.Equal("11/12/2026", info.ThoiGianThietBi);
            // Three fields are too few for this record.
            Assert.False(new BasicInfor().Parse(" 0 ABC,TB-1,SN1"));
            // Without the leading " 0 " part the content is refused even though it has fields.
            Assert.False(new BasicInfor().Parse("ABC,TB-1"));
        }

        [Fact]
        public void WorkingTimeReadsDriverTimesAndPlaces()
        {
            WorkingTime work = new WorkingTime();
            // 060000 to 083000 on Day gives 06:00 to 08:30, a TotalTime of 150 minutes.
            Assert.True(work.Parse(" 0 1,Nguyen Van An,B2-01,060000,083000,21.0285,105.8542,21.062,105.801", Day));
            Assert.Equal("Nguyen Van An", work.DriverName);
            Assert.Equal(Day.AddHours(6), work.TimeStart);
            Assert.Equal(Day.AddHours(8.5), work.TimeEnd);
            Assert.Equal(150, work.TotalTime);
            Assert.Equal(105.801, work.LngEnd);
            // An end of 01:30 that is earlier than the 23:00 start is put on the next day, so the
            // span is still 150 minutes.
            Assert.True(work.Parse(" 0 1,Nguyen Van An,B2-01,230000,013000,21.0285,105.8542,21.062,105.801", Day));
            Assert.Equal(Day.AddDays(1).AddHours(1.5), work.TimeEnd);
            Assert.Equal(150, work.TotalTime);
            // 836000 is not a valid clock time, so the whole record is refused.
            Assert.False(new WorkingTime().Parse(" 0 1,Nguyen Van An,B2-01,060000,836000,21.0285,105.8542,21.062,105.801", Day));
            Assert.False(new WorkingTime().Parse(" 0 1,Nguyen Van An,B2-01,060000", Day));
        }

        [Fact]
        public void StopInforReadsTimePlaceAndSeconds()
        {
            StopInfor stop = new StopInfor();
            // The fields are time, latitude, longitude and a duration in seconds.
            Assert.True(stop.Parse(" 0 083000,21.062,105.801,600", Day));
            Assert.Equal(Day.AddHours(8.5), stop.Time);
            Assert.Equal(21.062, stop.Lat);
            Assert.Equal(600, stop.TotalTime);
            // A comma in "21,062" splits the latitude into two fields, which gives five fields and
            // a refusal.
            Assert.False(new StopInfor().Parse(" 0 083000,21,062,105.801,600", Day));
            // A non-numeric token after the leading space is refused.
            Assert.False(new StopInfor().Parse(" x 083000,21.062,105.801,600", Day));
        }

        [Fact]
        public void GPSTrackingReadsPointAndBothVelocities()
        {
            GPSTracking point = new GPSTracking();
            Assert.True(point.Parse(" 0 063000,21.039,105.835,42,41", Day));
            // 063000 is 6 × 60 + 30 = 390 minutes after midnight.
            Assert.Equal(Day.AddMinutes(390), point.Time);
            Assert.Equal(42, point.GPSVelocity);
            Assert.Equal(41, point.PulseVelocity);
            // A velocity that is not a number fails the whole point.
            Assert.False(new GPSTracking().Parse(" 0 063000,21.039,105.835,fast,41", Day));
        }

        [Fact]
        public void VelocityPerSecondsReadsOneSpeedASecond()
        {
            VelocityPerSeconds speeds = new VelocityPerSeconds();
            // After the start time each value is one speed per second, kept in order in
            // ListVelocity.
            Assert.True(speeds.Parse(" 0 060020,2,4,7", 5, Day));
            Assert.Equal(Day.AddSeconds(6 * 3600 + 20), speeds.Time);
            Assert.Equal(new[] { 2, 4, 7 }, speeds.ListVelocity);
            // A start time with no speeds is refused.
            Assert.False(new VelocityPerSeconds().Parse(" 0 060020", 5, Day));
            // A speed with a decimal part is refused, so speeds must be whole numbers.
            Assert.False(new VelocityPerSeconds().Parse(" 0 060020,2,4.5", 5, Day));
        }

        [Fact]
        public void CommonInforChecksHeaderAndChecksumOfAWholeLine()
        {
            // GetBufferSendToDevice builds a full command line for the date. TrimEnd drops its
            // trailing line break so CommonInfor gets only the frame.
            string line = GlobalFunction.GetBufferSendToDevice(Day, 1).TrimEnd();
            CommonInfor frame = new CommonInfor(line);
            Assert.True(frame.IsFormat);
            Assert.Equal(TypeOfData.BasicInfo, frame.DataType);
            // The content is the date written ddMMyyyy after " 0 ", giving 11 characters in all.
            Assert.Equal(" 0 10122026", frame.Content);
            Assert.Equal(11, frame.DataLength);
            // Changing the date without changing the checksum makes the frame fail.
            Assert.False(new CommonInfor(line.Replace("1012", "1112")).IsFormat);
            // Dropping the first character breaks the header, so the frame is refused.
            Assert.False(new CommonInfor(line.Substring(1)).IsFormat);
        }

        [Fact]
        public void OverVelocityKeepsTheDriver()
        {
            // The interval runs five seconds from Day; 60 is passed as the third constructor
            // argument.
            OverVelocity interval = new OverVelocity(Day, Day.AddSeconds(5), 60);
            Assert.True(interval.Parse(new DriverInfo { DriverName = "Tran Thi Binh", DriverLicense = "C-06" }));
            Assert.Equal("Tran Thi Binh", interval.DriverName);
            Assert.Equal("C-06", interval.DriverLicense);
            // With no driver, Parse reports false.
            Assert.False(interval.Parse(null));
        }
    }
}
