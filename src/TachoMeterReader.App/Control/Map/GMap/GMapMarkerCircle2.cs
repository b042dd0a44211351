/*
 * Draws a circle on a GMap control whose radius is fixed on the ground rather than in pixels. The
 * radius is stored as an edge point, either given directly or computed from a center and a
 * distance in meters with the spherical destination-point formula. On each render, autoScaleToZoom
 * projects the center and edge point to screen pixels and stores their distance as the circle's
 * diameter. OnRender then draws the ellipse centered on the marker, so the circle grows and
 * shrinks with the zoom level.
 */
using System;
using GMap.NET;
using GMap.NET.WindowsForms;
using System.Drawing;

namespace GMap.NET.WindowsForms.Markers
{
    public class GMapMarkerCircle2 : GMapMarker
    {
        public Pen Pen;

        /// <summary>
        /// Geographic point on the circle's rim; its screen distance from Position gives the
        /// radius.
        /// </summary>
        public PointLatLng maxDistancePoint;
        /// <summary>
        /// Pixel diameter, rebuilt by autoScaleToZoom before every draw.
        /// </summary>
        Size markerSize;

        GMapControl _mainMap;

        public GMapMarkerCircle2(PointLatLng p, PointLatLng distancePoint, GMapControl mainMap, Brush brush, int penSize)
            : base(p)
        {
            Pen = new Pen(brush, penSize);
            maxDistancePoint = distancePoint;
            _mainMap = mainMap;
        }

        public GMapMarkerCircle2(PointLatLng p, PointLatLng distancePoint, GMapControl mainMap)
            : this(p, distancePoint, mainMap, Brushes.Red, 3)
        {
        }

        public GMapMarkerCircle2(PointLatLng p, double distance, GMapControl mainMap, Brush brush, int penSize)
            : base(p)
        {
            Pen = new Pen(brush, penSize);
            _mainMap = mainMap;
            // The edge point lies due east of p, because the distance-only overload uses bearing
            // 90.
            maxDistancePoint = createPointLatLngFromCenterDistance(p, distance);
        }

        public GMapMarkerCircle2(PointLatLng p, double distance, GMapControl mainMap)
            : this(p, distance, mainMap, Brushes.Red, 3)
        {
        }

        public static PointLatLng createPointLatLngFromCenterDistance(PointLatLng center, double xMeter)
        {
            return createPointLatLngFromCenterDistance(center, xMeter, xMeter);
        }

        public static PointLatLng createPointLatLngFromCenterDistance(PointLatLng center, int direction, double xMeter)
        {
            return createPointLatLngFromCenterDistance(center, direction, xMeter, xMeter);
        }

        public static PointLatLng createPointLatLngFromCenterDistance(PointLatLng center, double xMeter, double yMeter)
        {
            return createPointLatLngFromCenterDistance(center, 90, xMeter, yMeter);
        }

        /// <summary>
        /// Bearing is in degrees, clockwise from north. Only xMeter sets the distance.
        /// </summary>
        public static PointLatLng createPointLatLngFromCenterDistance(PointLatLng center, int direction, double xMeter, double yMeter)
        {
            PointLatLng MaximumDistancePoint = new PointLatLng();
            // Meters become kilometres to match EarthRadius, which is in kilometres.
            xMeter = xMeter / 1000;

            double EarthRadius = 6371;
            double latR = center.Lat * (Math.PI / 180);
            double lonR = center.Lng * (Math.PI / 180);
            // Angular distance in radians, e.g. 1000 m gives 1 / 6371 ≈ 0.000157.
            double d = xMeter / EarthRadius;
            double brngR = direction * (Math.PI / 180);

            double latEnd = Math.Asin((Math.Sin(latR) * Math.Cos(d)) + (Math.Cos(latR) * Math.Sin(d) * Math.Cos(brngR)));
            double lonEnd = lonR + Math.Atan2(Math.Sin(brngR) * Math.Sin(d) * Math.Cos(latR), Math.Cos(d) - Math.Sin(latR) * Math.Sin(latEnd));

            MaximumDistancePoint.Lat = (latEnd * 180) / Math.PI;
            MaximumDistancePoint.Lng = (lonEnd * 180) / Math.PI;

            return MaximumDistancePoint;
        }

        public void autoScaleToZoom()
        {
            GPoint centerPoint = _mainMap.FromLatLngToLocal(this.Position);
            GPoint maxDistancePointX = _mainMap.FromLatLngToLocal(this.maxDistancePoint);

            double pDiff_x = maxDistancePointX.X - centerPoint.X;
            double pDiff_y = maxDistancePointX.Y - centerPoint.Y;
            double pRadius = Math.Sqrt((pDiff_x * pDiff_x) + (pDiff_y * pDiff_y));

            // Example: an edge point 30 px right and 40 px below the center gives radius 50 and a
            // 100×100 size.
            markerSize = new Size(Convert.ToInt32(Math.Round(pRadius * 2)), Convert.ToInt32(Math.Round(pRadius * 2)));
        }

        public void setDistance(PointLatLng p)
        {
            maxDistancePoint = p;
        }

        public void setDistance(double range)
        {
            // Uses Position at call time, so the edge point does not follow later moves of the
            // marker.
            maxDistancePoint = createPointLatLngFromCenterDistance(Position, range);
        }
        
        public override void OnRender(Graphics g)
        {
            // Recomputed on each draw because the pixel radius changes with zoom and panning.
            autoScaleToZoom();
            g.DrawEllipse(Pen, new Rectangle(LocalPosition.X - markerSize.Width / 2, LocalPosition.Y - markerSize.Height / 2, markerSize.Width, markerSize.Height));
        }
    }
}
