using System;

namespace TachoMeterReader.Entities
{
    /// <summary>
    /// Khoang thoi gian qua toc do va lai xe luc do
    /// </summary>
    public class OverVelocity
    {
        /// <summary>
        /// DriverName and DriverLicense stay null until Parse assigns them.
        /// </summary>
        public OverVelocity(DateTime timeStart, DateTime timeEnd, int maxVelocity)
        {
            TimeStart = timeStart;
            TimeEnd = timeEnd;
            MaxVelocity = maxVelocity;
        }

        public DateTime TimeStart { get; set; }
        public DateTime TimeEnd { get; set; }
        public int MaxVelocity { get; set; }
        public string DriverName { get; set; }
        public string DriverLicense { get; set; }

        /// <summary>
        /// Gan lai xe cho khoang qua toc do
        /// </summary>
        public bool Parse(DriverInfo driver)
        {
            // A null driver leaves both driver fields as they were and returns false.
            if (driver == null) return false;
            DriverName = driver.DriverName;
            DriverLicense = driver.DriverLicense;
            return true;
        }
    }
}
