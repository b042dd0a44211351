// Stand-in for DevExpress.XtraTab (tab control whose pages can be hidden or disabled by index),
// built on System.Windows.Forms.TabControl from the project's calls; DevExpress itself is not served here.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        /// <summary>Every page, hidden ones included; only the visible ones are shown as tabs.</summary>
        public new XtraTabPageCollection TabPages { get; private set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                int index = base.TabPages.IndexOf(value);
                if (index >= 0) SelectedIndex = index;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { SelectedTabPage = TabPages[value]; }
        }

        public void BeginInit() { }

        public void EndInit() { }

        internal void ShowVisiblePages()
        {
            TabPage selected = SelectedTab;
            base.TabPages.Clear();
            foreach (XtraTabPage page in TabPages)
                if (page.PageVisible) base.TabPages.Add(page);
            if (selected != null && base.TabPages.Contains(selected)) SelectedTab = selected;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            XtraTabPage page = e.TabPage as XtraTabPage;
            if (page != null && !page.PageEnabled) e.Cancel = true;
            base.OnSelecting(e);
        }
    }

    public class XtraTabPageCollection : List<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        public XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        /// <summary>
        /// Only AddRange hands pages to the control and shows them; Add and Remove, inherited from
        /// List, change this list alone, while DevExpress's TabPages.Add and Remove show or drop
        /// the tab at once.
        /// </summary>
        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages) page.Owner = owner;
            base.AddRange(pages);
            owner.ShowVisiblePages();
        }
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        private bool pageEnabled = true;

        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                if (Owner != null) Owner.ShowVisiblePages();
            }
        }

        /// <summary>A disabled page can't be opened and its controls are disabled.</summary>
        public bool PageEnabled
        {
            get { return pageEnabled; }
            set
            {
                pageEnabled = value;
                Enabled = value;
            }
        }
    }
}
