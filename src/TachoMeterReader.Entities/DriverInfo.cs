namespace TachoMeterReader.Entities
{
    /// <summary>
    /// Thong tin lai xe
    /// </summary>
    public class DriverInfo
    {
        /// <summary>
        /// Plain holder; OverVelocity.Parse copies only DriverName and DriverLicense from it.
        /// </summary>
        public int ID { get; set; }
        public string DriverName { get; set; }
        public string DriverLicense { get; set; }
    }
}
