/*
 * Paints a marker as an orange-red, dark-red-outlined disc centred on its on-screen point.
 */
using System.Drawing;

namespace GMap.NET.WindowsForms.Markers
{
    /// <summary>
    /// Diem tron co kich thuoc co dinh (pixel)
    /// </summary>
    public class GMapMarkerCircle : GMapMarker
    {
        public int Size;

        public GMapMarkerCircle(PointLatLng p, int size, string tooltip)
            : base(p)
        {
            Size = size;
            ToolTipText = tooltip;
        }

        public override void OnRender(Graphics g)
        {
            // Size is a radius: with Size 5 at (100, 40) the box starts at (95, 35) and is 10
            // pixels square.
            Rectangle rect = new Rectangle(LocalPosition.X - Size, LocalPosition.Y - Size, Size * 2, Size * 2);
            g.FillEllipse(Brushes.OrangeRed, rect);
            g.DrawEllipse(Pens.DarkRed, rect);
        }
    }
}
