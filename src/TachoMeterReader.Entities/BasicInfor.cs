/*
 * Holds a device's basic information as eighteen text fields, filled from the content of a type-1
 * frame. Parse passes the content to FrameContent.Fields, which drops the leading mode number and
 * splits the rest on commas. It then copies each field by position, with no conversion.
 */
namespace TachoMeterReader.Entities
{
    /// <summary>
    /// Thong tin co ban cua thiet bi (18 truong, theo thu tu 01..18)
    /// </summary>
    public class BasicInfor
    {
        public string DonViCungCapThietBi { get; set; }
        public string KieuLoaiTBGSHT { get; set; }
        public string SoSeriTBGSHT { get; set; }
        public string BienSoXe { get; set; }
        public string PPDoTocDo { get; set; }
        public string CauHinhXungKM { get; set; }
        public string TocDoGioiHan { get; set; }
        public string NgayLapDat { get; set; }
        public string NgayCapNhatPhanMem { get; set; }
        public string TinhTrangGSM { get; set; }
        public string TinhTrangGPS { get; set; }
        public string TinhTrangBoNho { get; set; }
        public string DungLuongBoNho { get; set; }
        public string LaiXeHienTai { get; set; }
        public string TGLaiXeLienTuc { get; set; }
        public string ThongTinVeGPS { get; set; }
        public string TocDo { get; set; }
        public string ThoiGianThietBi { get; set; }

        /// <summary>
        /// Phan tich noi dung khung du lieu loai 1
        /// </summary>
        public bool Parse(string content)
        {
            string[] f = FrameContent.Fields(content);
            // Parse returns false and leaves every property unchanged if Fields rejects the
            // content or gives anything other than exactly 18 fields. A field that itself holds a
            // comma raises the count to 19 and so fails the whole frame.
            if (f == null || f.Length != 18) return false;
            // The assignments follow field order 0..17. Only the content as a whole is trimmed, so
            // spaces around inner fields stay in the values.
            DonViCungCapThietBi = f[0];
            KieuLoaiTBGSHT = f[1];
            SoSeriTBGSHT = f[2];
            BienSoXe = f[3];
            PPDoTocDo = f[4];
            CauHinhXungKM = f[5];
            TocDoGioiHan = f[6];
            NgayLapDat = f[7];
            NgayCapNhatPhanMem = f[8];
            TinhTrangGSM = f[9];
            TinhTrangGPS = f[10];
            TinhTrangBoNho = f[11];
            DungLuongBoNho = f[12];
            LaiXeHienTai = f[13];
            TGLaiXeLienTuc = f[14];
            ThongTinVeGPS = f[15];
            TocDo = f[16];
            ThoiGianThietBi = f[17];
            return true;
        }
    }
}
