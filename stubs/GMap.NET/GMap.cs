// Stand-in for GMap.NET (map control, overlays and markers): a plain renderer without tiles (there is no network).
// Positions are projected by Mercator at a fixed zoom around the control's Position; markers paint themselves.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    public struct GPoint
    {
        public GPoint(long x, long y)
        {
            X = x;
            Y = y;
        }

        public long X { get; set; }
        public long Y { get; set; }
    }
}

namespace GMap.NET.WindowsForms
{
    public class GMapMarker
    {
        public GMapMarker(PointLatLng position)
        {
            Position = position;
        }

        public PointLatLng Position { get; set; }

        /// <summary>Where Position falls on the control, set by the control before OnRender.</summary>
        public Point LocalPosition { get; set; }

        /// <summary>
        /// Stored only; this stub never shows it, whereas GMap.NET shows a marker's tooltip when
        /// the mouse is over it.
        /// </summary>
        public string ToolTipText { get; set; }

        public GMapOverlay Overlay { get; internal set; }

        public virtual void OnRender(Graphics g)
        {
        }
    }

    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
            Id = id;
            Markers.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (GMapMarker marker in e.NewItems) marker.Overlay = this;
                if (Control != null) Control.Invalidate();
            };
        }

        public string Id { get; private set; }

        public ObservableCollection<GMapMarker> Markers { get; } = new ObservableCollection<GMapMarker>();

        public GMapControl Control { get; internal set; }
    }

    public class GMapControl : UserControl
    {
        /// <summary>
        /// The zoom is fixed at 11 with no Zoom property to change it, whereas GMap.NET's control
        /// has a settable Zoom.
        /// </summary>
        private const int Zoom = 11;
        private const double WorldSize = 256 << Zoom;
        private PointLatLng position;

        public GMapControl()
        {
            DoubleBuffered = true;
            BackColor = Color.OldLace;
            Overlays.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (GMapOverlay overlay in e.NewItems) overlay.Control = this;
                Invalidate();
            };
        }

        public ObservableCollection<GMapOverlay> Overlays { get; } = new ObservableCollection<GMapOverlay>();

        /// <summary>The point shown at the centre of the control.</summary>
        public PointLatLng Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        public GPoint FromLatLngToLocal(PointLatLng point)
        {
            double x, y, centreX, centreY;
            ToWorld(point, out x, out y);
            ToWorld(position, out centreX, out centreY);
            return new GPoint((long)Math.Round(x - centreX + Width / 2.0), (long)Math.Round(y - centreY + Height / 2.0));
        }

        private static void ToWorld(PointLatLng point, out double x, out double y)
        {
            double lat = Math.Max(-85.05, Math.Min(85.05, point.Lat)) * Math.PI / 180;
            x = (point.Lng + 180) / 360 * WorldSize;
            y = (1 - Math.Log(Math.Tan(lat) + 1 / Math.Cos(lat)) / Math.PI) / 2 * WorldSize;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (GMapOverlay overlay in Overlays)
                foreach (GMapMarker marker in overlay.Markers)
                {
                    GPoint local = FromLatLngToLocal(marker.Position);
                    marker.LocalPosition = new Point((int)local.X, (int)local.Y);
                    marker.OnRender(e.Graphics);
                }
        }
    }
}
