/*
 * Writes KML 2.2 files from three kinds of tachograph records: over-speed intervals, stops and GPS
 * track points, with one static method for each. Each method opens an XmlTextWriter on the given
 * path in UTF-8 and writes a kml root and a Document element. It then adds one Placemark per item,
 * with a short HH:mm:ss name and an HTML description in CDATA whose full dates use
 * SysDefine.DateTimeFormat, and closes the elements innermost first. The stop and track methods
 * skip an item whose longitude and latitude both equal the last written ones. Each method returns
 * true when writing finishes and false if any exception is thrown, in which case a partly written
 * file may be left at the path.
 */
using System.Globalization;
using System.Text;
using System.Xml;
using TachoMeterReader.Entities;
using System.Collections.Generic;

namespace TachoMeterReader.App
{
    /// <summary>
    /// Summary description for ExportToKML
    /// </summary>
    public class ExportToKML
    {
        
        /// <summary>
        /// Holds no state; every export method is static and is called without an instance.
        /// </summary>
        public ExportToKML()
        {
        }

        /// <summary>
        /// phương thức : vẻ dữ liệu quá tốc độ
        /// </summary>
        /// <param name="DuongDan">Đường dẫn lưu file</param>
        public static bool VeDuLieuQuaTocDo(List<OverVelocity> MangHanhTrinh, string DuongDan)
        {
            try
            {
                // The writer creates or overwrites the file at DuongDan, so an invalid path or a
                // missing folder throws here and the method returns false.
                using (XmlTextWriter textWritter = new XmlTextWriter(DuongDan, Encoding.UTF8))
                {
                    textWritter.Formatting = Formatting.Indented;
                    textWritter.Indentation = 4;
                    textWritter.WriteStartDocument();

                    // Root element in the KML 2.2 namespace with no prefix, so the unprefixed
                    // elements written below belong to the same namespace.
                    textWritter.WriteStartElement("kml", "http://www.opengis.net/kml/2.2");
                    textWritter.WriteStartElement("Document");
                    foreach (OverVelocity item in MangHanhTrinh)
                    {
                        textWritter.WriteStartElement("Placemark");
                        // The description holds HTML line breaks; it is written through WriteCData
                        // below so the <br/> tags reach the viewer as markup and are not escaped.
                        string strInfo = string.Format("Thời gian bắt đầu: {0}<br/>Thời gian kết thúc: {1}<br/>Tốc độ lớn nhất: {2} km/h<br/>",
                                item.TimeStart.ToString(SysDefine.DateTimeFormat),
                                    item.TimeEnd.ToString(SysDefine.DateTimeFormat),
                                        item.MaxVelocity);
                        // Short label, for example "08:15:00 - 08:17:30 - 92" for an interval from
                        // 08:15:00 to 08:17:30 with a top speed of 92.
                        textWritter.WriteElementString("name", string.Format("{0} - {1} - {2}", item.TimeStart.ToString("HH:mm:ss"), item.TimeEnd.ToString("HH:mm:ss"), item.MaxVelocity));
                        textWritter.WriteStartElement("description");
                        textWritter.WriteCData(strInfo);
                        textWritter.WriteEndElement();
                        textWritter.WriteStartElement("Point");
                        textWritter.WriteEndElement();
                        textWritter.WriteEndElement();
                    }
                    // Closes Document and then kml, the reverse of the order in which they were
                    // opened.
                    textWritter.WriteEndElement();
                    textWritter.WriteEndElement();
                    textWritter.WriteEndDocument();
                    textWritter.Close();
                }
            }
            catch
            {
                // Any exception returns false, whether it comes from opening the file, writing, or
                // a null list or item.
                return false;
            }
            return true;
        }

        /// <summary>
        /// phương thức : vẻ dữ liệu dừng đỗ
        /// </summary>
        /// <param name="DuongDan">Đường dẫn lưu file</param>
        public static bool VeDuLieuDungDo(List<StopInfor> MangHanhTrinh, string DuongDan)
        {
            try
            {
                using (XmlTextWriter textWritter = new XmlTextWriter(DuongDan, Encoding.UTF8))
                {
                    textWritter.Formatting = Formatting.Indented;
                    textWritter.Indentation = 4;
                    textWritter.WriteStartDocument();

                    textWritter.WriteStartElement("kml", "http://www.opengis.net/kml/2.2");
                    textWritter.WriteStartElement("Document");
                    // Last written position; it starts at 0,0, so a first item at exactly
                    // longitude 0 and latitude 0 is skipped as well.
                    double longSave = 0, latSave = 0;
                    foreach (StopInfor item in MangHanhTrinh)
                    {
                        // Exact double comparison against the last written point only: for
                        // positions A, A, B, A the output has three placemarks (A, B, A), because
                        // a repeat that is not adjacent is written again.
                        if (item.Lng != longSave || item.Lat != latSave)
                        {
                            textWritter.WriteStartElement("Placemark");
                            string strInfo = string.Format("Giờ dừng: {0}<br/>Tổng thời gian dừng: {1}s<br/>Kinh độ: {2}<br/>Vĩ độ: {3}<br/>",
                                    item.Time.ToString(SysDefine.DateTimeFormat),
                                        item.TotalTime, item.Lng, item.Lat);
                            textWritter.WriteElementString("name", string.Format("{0} - {1}", item.Time.ToString("HH:mm:ss"), item.TotalTime));
                            textWritter.WriteStartElement("description");
                            textWritter.WriteCData(strInfo);
                            textWritter.WriteEndElement();
                            textWritter.WriteStartElement("Point");
                            // InvariantCulture forces '.' as the decimal separator so the comma
                            // reads only as the separator between longitude and latitude, e.g.
                            // "105.85,21.03"; longitude comes first and no altitude is written.
                            textWritter.WriteElementString("coordinates", string.Format(CultureInfo.InvariantCulture, "{0},{1}", item.Lng, item.Lat));
                            textWritter.WriteEndElement();
                            textWritter.WriteEndElement();
                            // Updated only when a placemark is written, so each later item is
                            // compared with the last point that was written.
                            longSave = item.Lng;
                            latSave = item.Lat;
                        }

                    }
                    textWritter.WriteEndElement();
                    textWritter.WriteEndElement();
                    textWritter.WriteEndDocument();
                    textWritter.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// phương thức : vẻ dữ liệu hành trình
        /// </summary>
        /// <param name="DuongDan">Đường dẫn lưu file</param>
        public static bool VeDuLieuHanhTrinh(List<GPSTracking> MangHanhTrinh, string DuongDan)
        {
            try
            {
                using (XmlTextWriter textWritter = new XmlTextWriter(DuongDan, Encoding.UTF8))
                {
                    textWritter.Formatting = Formatting.Indented;
                    textWritter.Indentation = 4;
                    textWritter.WriteStartDocument();

                    textWritter.WriteStartElement("kml", "http://www.opengis.net/kml/2.2");
                    textWritter.WriteStartElement("Document");
                    // Same rule as the stop export: a track point is written only when its
                    // position differs from the last written point.
                    double longSave = 0, latSave = 0;
                    foreach (GPSTracking item in MangHanhTrinh)
                    {
                        if (item.Lng != longSave || item.Lat != latSave)
                        {
                            textWritter.WriteStartElement("Placemark");
                            string strInfo = string.Format("Thời điểm: {0}<br/>Kinh độ: {1}<br/>Vĩ độ: {2}<br/>Tốc độ GPS: {3}<br/>Tốc độ xung: {4}<br/>",
                                    item.Time.ToString(SysDefine.DateTimeFormat),
                                        item.Lng, item.Lat, item.GPSVelocity, item.PulseVelocity);
                            // Label holds the time, GPS speed and pulse speed, e.g. "10:02:15 - 48
                            // - 47".
                            textWritter.WriteElementString("name", string.Format("{0} - {1} - {2}", item.Time.ToString("HH:mm:ss"), item.GPSVelocity, item.PulseVelocity));
                            textWritter.WriteStartElement("description");
                            textWritter.WriteCData(strInfo);
                            textWritter.WriteEndElement();
                            textWritter.WriteStartElement("Point");
                            textWritter.WriteElementString("coordinates", string.Format(CultureInfo.InvariantCulture, "{0},{1}", item.Lng, item.Lat));
                            textWritter.WriteEndElement();
                            textWritter.WriteEndElement();
                            longSave = item.Lng;
                            latSave = item.Lat;
                        }
                    }
                    textWritter.WriteEndElement();
                    textWritter.WriteEndElement();
                    textWritter.WriteEndDocument();
                    textWritter.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
