/*
 * Tests map drawing and KML export against the single main window shared by the form collection.
 * The first test seeds the top overlay with a stray marker, calls the form's DrawLine by
 * reflection on the UI thread, and checks the markers left behind and the map centre. The second
 * writes three KML files into a fresh temp folder under a decimal-comma culture, then reads the
 * Placemark elements back in the KML 2.2 namespace.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using TachoMeterReader.App;
using TachoMeterReader.App.Control.Map;
using TachoMeterReader.Entities;
using Xunit;

namespace TachoMeterReader.Tests
{
    /// <summary>
    /// Sharing the fixture through the "form" collection makes xunit run these tests one after
    /// another on one window, so state left on the map carries over between them.
    /// </summary>
    [Collection("form")]
    public class MapAndKmlTests
    {
        private static readonly XNamespace Kml = "http://www.opengis.net/kml/2.2";
        private static readonly DateTime Day = new DateTime(2026, 12, 10);
        private readonly FormFixture app;

        public MapAndKmlTests(FormFixture app) { this.app = app; }

        [Fact]
        public void DrawLineClearsTheMapDrawsALineBetweenEachTwoPointsAndCentresOnTheFirst()
        {
            MapControl map = app.Get<MapControl>("mapControl");
            // This marker must be gone afterwards, which shows that DrawLine clears the overlay
            // first.
            app.Ui(() => map.OverlayTop.Markers.Add(new GMapMarkerCircle(new PointLatLng(10, 106), 4, "old")));
            List<clsPoint> points = new List<clsPoint>
            {
                new clsPoint { Latitude = 21.02, Longitude = 105.85 },
                new clsPoint { Latitude = 21.06, Longitude = 105.80 },
                new clsPoint { Latitude = 21.09, Longitude = 105.74 },
            };
            app.Call("DrawLine", points);
            List<GMapMarker> markers = app.Ui(() => map.OverlayTop.Markers.ToList());
            // Three points give two segments, so exactly two line markers remain and the old
            // circle is gone.
            Assert.Equal(2, markers.Count);
            Assert.All(markers, m => Assert.IsType<GMapMarkerLine>(m));
            // The first segment ends at the second point and the second segment starts there, so
            // consecutive lines share an endpoint.
            Assert.Equal(new PointLatLng(21.06, 105.80), ((GMapMarkerLine)markers[0]).EndPosition);
            Assert.Equal(new PointLatLng(21.06, 105.80), markers[1].Position);
            Assert.Equal(new PointLatLng(21.02, 105.85), app.Ui(() => map.Position));
        }

        private static List<XElement> Placemarks(string path)
        {
            return XDocument.Load(path).Descendants(Kml + "Placemark").ToList();
        }

        [Fact]
        public void KmlWritersWriteOnePlacemarkARecordSkippingARepeatedPosition()
        {
            string folder = Path.Combine(Path.GetTempPath(), "kml-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("vi-VN"); // a decimal comma, as on a Vietnamese desktop
            try
            {
                // The second point repeats the first position, so only two placemarks are
                // expected. Its velocities are left at 0.
                List<GPSTracking> track = new List<GPSTracking>
                {
                    new GPSTracking { Time = Day.AddHours(6), Lat = 21.02, Lng = 105.85, GPSVelocity = 40 },
                    new GPSTracking { Time = Day.AddHours(6.5), Lat = 21.02, Lng = 105.85 },
                    new GPSTracking { Time = Day.AddHours(7), Lat = 21.06, Lng = 105.8, GPSVelocity = 55 },
                };
                Assert.True(ExportToKML.VeDuLieuHanhTrinh(track, folder + "/Trace.kml"));
                List<XElement> placemarks = Placemarks(folder + "/Trace.kml");
                Assert.Equal(new[] { "105.85,21.02", "105.8,21.06" }, placemarks.Select(p => (string)p.Descendants(Kml + "coordinates").Single()));
                // The name joins time, GPS velocity and pulse velocity, so the third point gives
                // 07:00:00, 55 and the unset 0. Coordinates put longitude first and use '.' even
                // under vi-VN.
                Assert.Equal("07:00:00 - 55 - 0", (string)placemarks[1].Element(Kml + "name"));

                List<StopInfor> stops = new List<StopInfor>
                {
                    new StopInfor { Time = Day.AddHours(8), Lat = 21.06, Lng = 105.8, TotalTime = 600 },
                    new StopInfor { Time = Day.AddHours(9), Lat = 21.06, Lng = 105.8, TotalTime = 60 },
                    new StopInfor { Time = Day.AddHours(10), Lat = 21.09, Lng = 105.74, TotalTime = 3600 },
                };
                Assert.True(ExportToKML.VeDuLieuDungDo(stops, folder + "/DungDo.kml"));
                placemarks = Placemarks(folder + "/DungDo.kml");
                // The 9:00 stop repeats the 8:00 position and is dropped, which leaves two
                // placemarks.
                Assert.Equal(new[] { "105.8,21.06", "105.74,21.09" }, placemarks.Select(p => (string)p.Descendants(Kml + "coordinates").Single()));
                Assert.Contains("3600s", placemarks[1].Element(Kml + "description").Value);

                List<OverVelocity> intervals = new List<OverVelocity> { new OverVelocity(Day.AddHours(6), Day.AddHours(6).AddSeconds(4), 62), new OverVelocity(Day.AddHours(7), Day.AddHours(7).AddSeconds(9), 70) };
                Assert.True(ExportToKML.VeDuLieuQuaTocDo(intervals, folder + "/QuaTocDo.kml"));
                placemarks = Placemarks(folder + "/QuaTocDo.kml");
                Assert.Equal(new[] { "06:00:00 - 06:00:04 - 62", "07:00:00 - 07:00:09 - 70" }, placemarks.Select(p => (string)p.Element(Kml + "name")));

                // A target folder that does not exist makes the writer return false; a thrown
                // exception would fail this test.
                Assert.False(ExportToKML.VeDuLieuQuaTocDo(intervals, folder + "/missing/QuaTocDo.kml"));
            }
            finally
            {
                // Restoring the culture in finally means a failing assertion cannot leave vi-VN
                // set on the test thread.
                Thread.CurrentThread.CurrentCulture = culture;
                Directory.Delete(folder, true);
            }
        }
    }
}
