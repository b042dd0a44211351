using System.IO;
using TachoMeterReader.App;
using TachoMeterReader.Entities;

namespace TachoMeterReader.App
{
    /// <summary>
    /// Summary description for Parameters
    /// </summary>
    public class Parameters
    {
        public static int EndUserVerion { get; set; }
        /// <summary>
        /// Stays null until InitParameters runs.
        /// </summary>
        public static string ImageDauHT { get; set; }
        public static string ImageCuoiHT { get; set; }

        /// <summary>
        /// Khoi tao cac tham so
        /// </summary>
        public static void InitParameters()
        {
            EndUserVerion = 0;   //00 : mac dinh thuong, 02 mo them btn ban do, 03: mo them btn  hiem thi camera
            // Paths are built from the executable's folder rather than the working directory, so
            // the report logos resolve however the app is launched.
            ImageDauHT = Path.Combine(System.Windows.Forms.Application.StartupPath, "Report\\Common\\Logo_B.jpg");
            ImageCuoiHT = Path.Combine(System.Windows.Forms.Application.StartupPath, "Report\\Common\\Logo_E.jpg");
        }
    }
}
