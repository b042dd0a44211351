using GMap.NET.WindowsForms;

namespace TachoMeterReader.App.Control.Map
{
    /// <summary>
    /// Ban do cua chuong trinh, ve cac diem va duong tren lop OverlayTop
    /// </summary>
    public class MapControl : GMapControl
    {
        public MapControl()
        {
            OverlayTop = new GMapOverlay("top");
            Overlays.Add(OverlayTop);
        }

        public GMapOverlay OverlayTop { get; private set; }
    }
}
