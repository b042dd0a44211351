/*
 * Nested types used by the main form for reading from the device and showing what was read.
 * CommonPara holds three counters for a read: attempts, successes and failures. DriverByTime pairs
 * a time interval with the driver working in it. DeviceInfo copies a BasicInfor into string
 * properties whose DisplayName and Category attributes let a property grid show them under two
 * headings: fixed configuration and operating status. All property values are plain strings, so no
 * parsing or formatting happens in these types.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using TachoMeterReader.Entities;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace TachoMeterReader.App {
    public partial class frmMainProgram : DevExpress.XtraEditors.XtraForm
    {

        #region Goi du lieu tu thiet bi
        /// <summary>
        /// Goi du lieu tu thiet bi
        /// Lay du lieu thiet bi
        /// </summary>
        public class CommonPara
        {
            /// <summary>
            /// So lan DS duoc doc
            /// </summary>
            public int CountBasicInfo { get; set; }

            /// <summary>
            /// So lan thanh cong
            /// </summary>
            public int SuccessInfo { get; set; }

            /// <summary>
            /// So lan that bai
            /// </summary>
            public int ErrorInfo { get; set; }

            /// <summary>
            /// All three counters start at AppConstant.INVALID_VALUE rather than zero, so a counter
            /// still holding that value has not yet been set by a read.
            /// </summary>
            public CommonPara()
            {
                // A chained assignment is evaluated right to left, so all three properties receive
                // the same value.
                ErrorInfo = SuccessInfo = CountBasicInfo = AppConstant.INVALID_VALUE;
            }
        }

        /// <summary>
        /// thong tin lai xe ma ung voi moi thoi diem
        /// </summary>
        public class DriverByTime
        {
            /// <summary>
            /// Start of the interval the driver below is tied to; neither this class nor its
            /// setters check that TimeStart comes before TimeEnd.
            /// </summary>
            public DateTime TimeStart { get; set; }
            public DateTime TimeEnd { get; set; }
            /// <summary>
            /// Driver for the interval; it stays null until assigned.
            /// </summary>
            public DriverInfo WorkingDriver { get; set; }
        }
        #endregion


        #region LAY VA HIEN THI CAU HINH - THONG TIN THIET BI
        /// <summary>
        /// hien thi thong tin cau hinh va trang thai cua thiet bi
        /// </summary>
        private class DeviceInfo
        {
            /// <summary>
            /// Leaves every property null, so a grid bound to this instance shows all rows empty.
            /// </summary>
            public DeviceInfo()
            {
            }

            /// <summary>
            /// Copies all 18 values one to one from info, in the same order as the numbered display
            /// names; info must not be null, or the first read throws NullReferenceException.
            /// </summary>
            public DeviceInfo(BasicInfor info)
            {
                DonViCungCapThietBi = info.DonViCungCapThietBi;
                KieuLoaiTBGSHT = info.KieuLoaiTBGSHT;
                SoSeriTBGSHT = info.SoSeriTBGSHT;
                BienSoXe = info.BienSoXe;
                PPDoTocDo = info.PPDoTocDo;
                CauHinhXungKM = info.CauHinhXungKM;
                TocDoGioiHan = info.TocDoGioiHan;
                NgayLapDat = info.NgayLapDat;
                NgayCapNhatPhanMem = info.NgayCapNhatPhanMem;
                TinhTrangGSM = info.TinhTrangGSM;
                TinhTrangGPS = info.TinhTrangGPS;
                TinhTrangBoNho = info.TinhTrangBoNho;
                DungLuongBoNho = info.DungLuongBoNho;
                LaiXeHienTai = info.LaiXeHienTai;
                TGLaiXeLienTuc = info.TGLaiXeLienTuc;
                ThongTinVeGPS = info.ThongTinVeGPS;
                TocDo = info.TocDo;
                ThoiGianThietBi = info.ThoiGianThietBi;
            }

            /// <summary>
            /// The two-digit prefixes in the display names make an alphabetical sort in a grid
            /// follow the numbered order; a new row needs the next free number to keep its place.
            /// </summary>
            [System.ComponentModel.DisplayName("01. Đơn vị cunng cấp thiết bị")]
            [System.ComponentModel.Category("Thông tin cố định")]
            public string DonViCungCapThietBi
            {
                get;
                set;
            }

            /// <summary>
            /// kieu loai thiet bị
            /// </summary>
            [System.ComponentModel.DisplayName("02. Kiểu loại TBGSHT")]
            [System.ComponentModel.Category("Thông tin cố định")]
            public string KieuLoaiTBGSHT
            {
                get;
                set;
            }

            /// <summary>
            /// so seri thiết bị
            /// </summary>
            [System.ComponentModel.DisplayName("03. Số seri của TBGSHT")]
            [System.ComponentModel.Category("Thông tin cố định")]
            public string SoSeriTBGSHT
            {
                get;
                set;
            }

            /// <summary>
            /// bien so xe gán thiết bị
            /// </summary>
            [System.ComponentModel.DisplayName("04. Thông tin biển số xe")]
            [System.ComponentModel.Category("Thông tin cố định")]
            public string BienSoXe
            {
                get;
                set;
            }

            /// <summary>
            /// phương pháp đo tốc độ
            /// </summary>
            [System.ComponentModel.DisplayName("05. Phương pháp đo tốc độ ")]
            [System.ComponentModel.Category("Thông tin cố định")]
            public string PPDoTocDo
            {
                get;
                set;
            }

            /// <summary>
            /// xung / km
            /// </summary>
            [System.ComponentModel.DisplayName("06. Cấu hình xung / km")]
            [System.ComponentModel.Category("Thông tin cố định")]
            public string CauHinhXungKM
            {
                get;
                set;
            }

            /// <summary>
            /// tốc độ giới hạn
            /// </summary>
            [System.ComponentModel.DisplayName("07. Cấu hình tốc độ giới hạn")]
            [System.ComponentModel.Category("Thông tin cố định")]
            public string TocDoGioiHan
            {
                get;
                set;
            }

            /// <summary>
            /// ngay lap dat
            /// </summary>
            [System.ComponentModel.DisplayName("08. Ngày lắp đặt / sửa đổi thiết bị gần nhất")]
            [System.ComponentModel.Category("Thông tin cố định")]
            public string NgayLapDat
            {
                get;
                set;
            }

            /// <summary>
            /// ngaycapnhatphanmem
            /// </summary>
            [System.ComponentModel.DisplayName("09. Ngày cập nhật phần mềm thiết bị gần nhất")]
            [System.ComponentModel.Category("Thông tin cố định")]
            public string NgayCapNhatPhanMem
            {
                get;
                set;
            }

            /// <summary>
            /// Rows 10 to 18 form the second group, the device's operating status at the time of
            /// the read.
            /// </summary>
            [System.ComponentModel.DisplayName("10. Tình trạng GSM")]
            [System.ComponentModel.Category("Thông tin trạng thái hoạt động của thiết bị")]
            public string TinhTrangGSM
            {
                get;
                set;
            }

            [System.ComponentModel.DisplayName("11. Tình trạng GPS")]
            [System.ComponentModel.Category("Thông tin trạng thái hoạt động của thiết bị")]
            public string TinhTrangGPS
            {
                get;
                set;
            }

            [System.ComponentModel.DisplayName("12. Tình trạng bộ nhớ")]
            [System.ComponentModel.Category("Thông tin trạng thái hoạt động của thiết bị")]
            public string TinhTrangBoNho
            {
                get;
                set;
            }

            /// <summary>
            /// Memory capacity is kept as text, so any unit attached in BasicInfor is shown
            /// unchanged.
            /// </summary>
            [System.ComponentModel.DisplayName("13. Dung lượng bộ nhớ")]
            [System.ComponentModel.Category("Thông tin trạng thái hoạt động của thiết bị")]
            public string DungLuongBoNho
            {
                get;
                set;
            }

            [System.ComponentModel.DisplayName("14. Thông tin lái xe hiện tại")]
            [System.ComponentModel.Category("Thông tin trạng thái hoạt động của thiết bị")]
            public string LaiXeHienTai
            {
                get;
                set;
            }

            /// <summary>
            /// Continuous driving time as text; this class does no arithmetic on it.
            /// </summary>
            [System.ComponentModel.DisplayName("15. Thời gian lái xe liên tục")]
            [System.ComponentModel.Category("Thông tin trạng thái hoạt động của thiết bị")]
            public string TGLaiXeLienTuc
            {
                get;
                set;
            }

            [System.ComponentModel.DisplayName("16. Thông tin về GPS")]
            [System.ComponentModel.Category("Thông tin trạng thái hoạt động của thiết bị")]
            public string ThongTinVeGPS
            {
                get;
                set;
            }

            /// <summary>
            /// Speed is copied as a string, with no km/h conversion or formatting done here.
            /// </summary>
            [System.ComponentModel.DisplayName("17. Tốc độ")]
            [System.ComponentModel.Category("Thông tin trạng thái hoạt động của thiết bị")]
            public string TocDo
            {
                get;
                set;
            }

            /// <summary>
            /// Device clock as reported in BasicInfor; it is not compared with the computer's clock
            /// here.
            /// </summary>
            [System.ComponentModel.DisplayName("18. Thời gian của thiết bị")]
            [System.ComponentModel.Category("Thông tin trạng thái hoạt động của thiết bị")]
            public string ThoiGianThietBi
            {
                get;
                set;
            }
        }
        #endregion


    }
}
