// Stand-in for DevExpress.XtraVerticalGrid.PropertyGridControl, built on System.Windows.Forms.PropertyGrid
// (which shows DisplayName and Category); DevExpress itself is not served by any registry here.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        public PropertyGridOptionsView OptionsView { get; } = new PropertyGridOptionsView();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class PropertyGridOptionsView
    {
        public int MinRowAutoHeight { get; set; }
    }
}
