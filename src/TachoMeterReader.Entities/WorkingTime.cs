using System;

namespace TachoMeterReader.Entities
{
    /// <summary>
    /// Thoi gian lam viec cua lai xe
    /// </summary>
    public class WorkingTime
    {
        public int ID { get; set; }
        public string DriverName { get; set; }
        public string DriverLicense { get; set; }
        public DateTime TimeStart { get; set; }
        public DateTime TimeEnd { get; set; }
        public double LatStart { get; set; }
        public double LngStart { get; set; }
        public double LatEnd { get; set; }
        public double LngEnd { get; set; }

        /// <summary>
        /// Tong thoi gian (phut)
        /// </summary>
        public int TotalTime { get; set; }

        /// <summary>
        /// Phan tich noi dung khung du lieu loai 2: ID, ten, GPLX, gio bat dau, gio ket thuc, toa do dau, toa do cuoi
        /// </summary>
        public bool Parse(string content, DateTime day)
        {
            string[] f = FrameContent.Fields(content);
            int id;
            DateTime start, end;
            double latStart, lngStart, latEnd, lngEnd;
            // Nine fields: id, name, licence, start, end, then four coordinates. Name and licence
            // (f[1], f[2]) are taken as text and never fail.
            if (f == null || f.Length != 9
                || !FrameContent.TryNumber(f[0], out id)
                || !FrameContent.TryTime(f[3], day, out start) || !FrameContent.TryTime(f[4], day, out end)
                || !FrameContent.TryNumber(f[5], out latStart) || !FrameContent.TryNumber(f[6], out lngStart)
                || !FrameContent.TryNumber(f[7], out latEnd) || !FrameContent.TryNumber(f[8], out lngEnd))
                return false;
            // Ca lam viec qua nua dem: gio ket thuc thuoc ngay hom sau
            if (end < start) end = end.AddDays(1);
            ID = id;
            // Names may hold spaces; only the ends are trimmed.
            DriverName = f[1].Trim();
            DriverLicense = f[2].Trim();
            TimeStart = start;
            TimeEnd = end;
            LatStart = latStart;
            LngStart = lngStart;
            LatEnd = latEnd;
            LngEnd = lngEnd;
            // Whole minutes, truncated: 23:00 to 01:30 the next day gives 150, and 06:00:00 to
            // 06:00:59 gives 0. Equal start and end give 0, not a full day.
            TotalTime = (int)(end - start).TotalMinutes;
            return true;
        }
    }
}
