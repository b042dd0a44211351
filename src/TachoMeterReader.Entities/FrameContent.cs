using System;
using System.Globalization;

namespace TachoMeterReader.Entities
{
    /// <summary>
    /// Doc noi dung mot khung du lieu: " M f1,f2,...,fn" (M la che do, cac truong cach nhau boi dau phay)
    /// </summary>
    internal static class FrameContent
    {
        /// <summary>
        /// Cac truong cua noi dung, null neu khong dung dinh dang
        /// </summary>
        internal static string[] Fields(string content)
        {
            if (content == null) return null;
            content = content.Trim();
            int space = content.IndexOf(' ');
            int mode;
            // Trim drops the leading space first, so " 3 a,b" gives mode "3" and fields "a","b";
            // no space, or a mode that is not a number, gives null.
            if (space <= 0 || !int.TryParse(content.Substring(0, space), out mode)) return null;
            // Split keeps empty fields, so "a,,b" gives three and counts toward the callers'
            // length checks.
            return content.Substring(space + 1).Split(',');
        }

        /// <summary>
        /// Thoi gian HHmmss trong ngay doc
        /// </summary>
        internal static bool TryTime(string text, DateTime day, out DateTime time)
        {
            DateTime clock;
            // Exactly six digits on a 24-hour clock: "083000" is 08:30:00, and "836000" fails on
            // minute 60.
            bool ok = DateTime.TryParseExact(text.Trim(), "HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out clock);
            // On failure the out value is still the day at midnight, never default(DateTime).
            time = ok ? day.Date + clock.TimeOfDay : day.Date;
            return ok;
        }

        /// <summary>
        /// Toa do (do thap phan, dau '.')
        /// </summary>
        internal static bool TryNumber(string text, out double value)
        {
            return double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        internal static bool TryNumber(string text, out int value)
        {
            return int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }
    }
}
