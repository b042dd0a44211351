using System;
using System.Collections.Generic;

namespace TachoMeterReader.Entities
{
    /// <summary>
    /// Van toc tung giay, bat dau tu Time
    /// </summary>
    public class VelocityPerSeconds
    {
        public DateTime Time { get; set; }

        /// <summary>
        /// Van toc moi giay (km/h)
        /// </summary>
        public List<int> ListVelocity { get; set; } = new List<int>();

        /// <summary>
        /// Phan tich noi dung khung du lieu loai 5: gio cua giay dau tien, roi moi giay mot van toc.
        /// velocityLimit: gioi han van toc dang ap dung, khong anh huong viec phan tich.
        /// </summary>
        public bool Parse(string content, int velocityLimit, DateTime day)
        {
            string[] f = FrameContent.Fields(content);
            DateTime time;
            // At least one velocity must follow the time, so " 060020" alone fails.
            if (f == null || f.Length < 2 || !FrameContent.TryTime(f[0], day, out time)) return false;
            List<int> velocities = new List<int>();
            for (int i = 1; i < f.Length; i++)
            {
                int velocity;
                // Whole km/h only: "4.5" fails the whole frame, and ListVelocity keeps its
                // previous list.
                if (!FrameContent.TryNumber(f[i], out velocity)) return false;
                velocities.Add(velocity);
            }
            Time = time;
            // The list is replaced, not appended to.
            ListVelocity = velocities;
            return true;
        }
    }
}
