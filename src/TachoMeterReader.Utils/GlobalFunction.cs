using System;

namespace TachoMeterReader.Utils
{
    /// <summary>
    /// Cac ham dung chung
    /// </summary>
    public class GlobalFunction
    {
        /// <summary>
        /// Lenh gui thiet bi: "6103 T 0 ddMMyyyy*(SSS)" + CR LF, T la loai du lieu (0: tat ca),
        /// SSS la tong ma ky tu tu '6' den '*' (& 0xFF)
        /// </summary>
        public static string GetBufferSendToDevice(DateTime date, int type)
        {
            string frame = string.Format("6103 {0} 0 {1}*", type, date.ToString("ddMMyyyy"));
            int sum = 0;
            foreach (char c in frame) sum += c;
            // Example: a character sum of 1000 gives 1000 & 0xFF = 232, written "(232)". Smaller
            // sums are zero-padded, e.g. "(007)".
            return string.Format("{0}({1:000})\r\n", frame, sum & 0xFF);
        }
    }
}
