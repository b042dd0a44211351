// Stand-in for DevExpress.Utils and DevExpress.Data (appearance settings and column types),
// written from the project's calls; DevExpress itself is not served by any registry here.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Center }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Font, colour and text options; applied at once to the control it belongs to, if any.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Font font;
        private Color foreColor;

        public AppearanceObject() { }

        public AppearanceObject(Control owner) { this.owner = owner; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font
        {
            get { return font; }
            set { font = value; if (owner != null) owner.Font = value; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; if (owner != null) owner.ForeColor = value; }
        }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, DateTime, String }
}
