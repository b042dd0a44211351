using System;

namespace TachoMeterReader.App
{
    /// <summary>
    /// Khai bao cac hang cua chuong trinh
    /// </summary>
    public class SysDefine
    {
        public const Int32 ENDUSERVERSION = 1;
        public const Int32 DISTRIBUTORVERSION = 2;
        public const Int32 VALNEFENVERSION = 3;
        /// <summary>
        /// Day-first, 24-hour timestamp format used in the KML descriptions.
        /// </summary>
        public const string DateTimeFormat = "dd/MM/yyyy HH:mm:ss";
    }
}
