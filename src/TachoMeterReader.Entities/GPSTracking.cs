using System;

namespace TachoMeterReader.Entities
{
    /// <summary>
    /// Diem hanh trinh GPS
    /// </summary>
    public class GPSTracking
    {
        public DateTime Time { get; set; }
        public double Lat { get; set; }
        public double Lng { get; set; }

        /// <summary>
        /// Van toc GPS (km/h)
        /// </summary>
        public int GPSVelocity { get; set; }

        /// <summary>
        /// Van toc xung (km/h)
        /// </summary>
        public int PulseVelocity { get; set; }

        /// <summary>
        /// Phan tich noi dung khung du lieu loai 4: gio, vi do, kinh do, van toc GPS, van toc xung
        /// </summary>
        public bool Parse(string content, DateTime day)
        {
            string[] f = FrameContent.Fields(content);
            DateTime time;
            double lat, lng;
            int gps, pulse;
            // Exactly five fields. Any field that does not parse returns false before a property
            // is set, so a failed Parse leaves the object as it was.
            if (f == null || f.Length != 5 || !FrameContent.TryTime(f[0], day, out time)
                || !FrameContent.TryNumber(f[1], out lat) || !FrameContent.TryNumber(f[2], out lng)
                || !FrameContent.TryNumber(f[3], out gps) || !FrameContent.TryNumber(f[4], out pulse))
                return false;
            Time = time;
            Lat = lat;
            Lng = lng;
            GPSVelocity = gps;
            PulseVelocity = pulse;
            return true;
        }
    }
}
