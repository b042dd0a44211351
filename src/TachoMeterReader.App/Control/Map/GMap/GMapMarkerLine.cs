/*
 * Draws a straight segment between two map points with a caller-supplied pen.
 */
using System.Drawing;

namespace GMap.NET.WindowsForms.Markers
{
    /// <summary>
    /// Doan thang tu Position den EndPosition
    /// </summary>
    public class GMapMarkerLine : GMapMarker
    {
        public Pen Pen;

        public PointLatLng EndPosition;

        public GMapMarkerLine(PointLatLng p1, PointLatLng p2, Pen pen)
            : base(p1)
        {
            EndPosition = p2;
            Pen = pen;
        }

        public override void OnRender(Graphics g)
        {
            // The far end is projected on each render, so the marker must already be in an overlay
            // attached to a map control.
            GPoint end = Overlay.Control.FromLatLngToLocal(EndPosition);
            g.DrawLine(Pen, LocalPosition.X, LocalPosition.Y, end.X, end.Y);
        }
    }
}
