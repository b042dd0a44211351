using System;

namespace TachoMeterReader.Utils
{
    /// <summary>
    /// Cac hang so dung chung
    /// </summary>
    public class Constants
    {
        public const string _MESS_CAP = "Thông báo!";
        public const string _MESS_ASK_OVERWRITE_FILE = "Tệp đã tồn tại, Bạn có muốn ghi đè?";
        public const string _MESS_CREARTE_FILE_SUCCESS = "Xuất ra file thành công";
        public const string _MESS_CREARTE_FILE_FAIL = "Phát sinh lỗi trong quá trình ghi file";
        public const string _MESS_CHUA_CO_DU_LIEU = "Chưa có dữ liệu";
        public const string _PLEASE_CONNECT_COM = "Chưa nhận được dữ liệu. Mời bạn kết nối cổng COM với thiết bị";

        public const string _KML_DUNGDO = "DungDo.kml";
        public const string _KML_QUA_TOC_DO = "QuaTocDo.kml";

        /// <summary>
        /// 24-hour clock with seconds: 6:05 pm gives "18:05:00".
        /// </summary>
        public const string _FOMAT_FOR_TIME = "HH:mm:ss";
        /// <summary>
        /// Static readonly, not const, because Environment.NewLine is known only at run time.
        /// </summary>
        public static readonly string _ENVIROMENT_NEWLINE = Environment.NewLine;

        /// <summary>
        /// Chu ky nap lai du lieu len man hinh (giay)
        /// </summary>
        public const int _TIME_REFRESH_DATA = 3;

        /// <summary>
        /// Qua thoi gian nay (giay) khong nhan duoc du lieu thi bao ket noi cong COM
        /// </summary>
        public const int _TIME_WAITING_DATA = 60;

        /// <summary>
        /// So dong log toi thieu truoc khi dua len man hinh
        /// </summary>
        public const int _MIN_LOG_LINES = 17;

        /// <summary>
        /// Kich thuoc moi lan doc du lieu tu file
        /// </summary>
        public const int _FILE_READ_BLOCK_SIZE = 0x3D60;
    }
}
