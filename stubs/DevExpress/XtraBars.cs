// Stand-in for DevExpress.XtraBars (bar manager with a status bar of static items along the bottom of its form),
// built on System.Windows.Forms from the project's calls; DevExpress itself is not served by any registry here.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle { Bottom }

    public enum BarDockStyle { None, Bottom }

    public enum BarItemLinkAlignment { Default, Right }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Form Form { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }

        public void BeginInit() { }

        /// <summary>Shows the status bar's items in the bottom dock control (left, then right-aligned ones).</summary>
        public void EndInit()
        {
            // Only the StatusBar's items are shown, and only when EndInit runs; other bars, links
            // added later and Glyph images never appear, whereas DevExpress's BarManager shows
            // every bar and item glyphs.
            BarDockControl bottom = DockControls.FirstOrDefault(d => d.Dock == DockStyle.Bottom);
            if (StatusBar == null || bottom == null) return;
            List<BarItem> items = StatusBar.LinksPersistInfo.Select(l => l.Item).ToList();
            foreach (BarItem item in items.Where(i => i.Alignment == BarItemLinkAlignment.Right)
                                          .Concat(items.Where(i => i.Alignment != BarItemLinkAlignment.Right).Reverse()))
            {
                item.Label.Dock = item.Alignment == BarItemLinkAlignment.Right ? DockStyle.Right : DockStyle.Left;
                bottom.Controls.Add(item.Label);
            }
        }
    }

    public class BarDockControl : Control
    {
    }

    public class Bar
    {
        public string BarName { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }

        public BarItem Item { get; private set; }
    }

    public class BarItem : Component
    {
        internal readonly Label Label = new Label { AutoSize = true, Padding = new Padding(4, 4, 8, 0) };

        public string Caption
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// Stored only; this stub never applies it to the label, while DevExpress aligns the static
        /// item's caption by it.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
    }
}
