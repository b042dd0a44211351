namespace TachoMeterReader.App
{
    /// <summary>
    /// Hang so cua ung dung
    /// </summary>
    public class AppConstant
    {
        /// <summary>
        /// Gia tri khoi tao cua cac bo dem
        /// </summary>
        public const int INVALID_VALUE = 0;
    }
}
