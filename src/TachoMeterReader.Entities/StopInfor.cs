using System;

namespace TachoMeterReader.Entities
{
    /// <summary>
    /// Thong tin dung do
    /// </summary>
    public class StopInfor
    {
        public DateTime Time { get; set; }
        public double Lat { get; set; }
        public double Lng { get; set; }

        /// <summary>
        /// Tong thoi gian dung (giay)
        /// </summary>
        public int TotalTime { get; set; }

        /// <summary>
        /// Phan tich noi dung khung du lieu loai 3: gio, vi do, kinh do, thoi gian dung
        /// </summary>
        public bool Parse(string content, DateTime day)
        {
            string[] f = FrameContent.Fields(content);
            DateTime time;
            double lat, lng;
            int total;
            // Exactly four fields. A decimal comma such as "21,062" splits into an extra field and
            // fails the count. Nothing is assigned on failure.
            if (f == null || f.Length != 4 || !FrameContent.TryTime(f[0], day, out time)
                || !FrameContent.TryNumber(f[1], out lat) || !FrameContent.TryNumber(f[2], out lng)
                || !FrameContent.TryNumber(f[3], out total))
                return false;
            Time = time;
            Lat = lat;
            Lng = lng;
            TotalTime = total;
            return true;
        }
    }
}
