// Stand-in for DevExpress 10.2 XtraTab (not the real library): XtraTabControl is a WinForms TabControl and
// XtraTabPage a TabPage. The control keeps its own page list so that PageVisible can take a page off the
// tab strip and put it back in its place; SelectedTabPage/SelectedTabPageIndex and SelectedPageChanged work
// on that list. PageEnabled enables the page; PageClient.BackColor colours it; the other appearance settings
// and Image are only kept. Only the members the project's code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>The appearance of a tab page's parts.</summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        public XtraTabPage()
        {
            UseVisualStyleBackColor = false;
            Appearance.PageClient.Changed += (s, e) => { if (!Appearance.PageClient.BackColor.IsEmpty) BackColor = Appearance.PageClient.BackColor; };
        }
        internal XtraTabControl Owner { get; set; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public Image Image { get; set; }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }

        /// <summary>
        /// Enter is raised once each time focus comes into the page, until it leaves the page or another page is
        /// selected: Mono's WinForms raises it again when a dialog shown from the page closes.
        /// </summary>
        internal bool Entered { get; set; }
        protected override void OnEnter(EventArgs e) { if (Entered) return; Entered = true; base.OnEnter(e); }
        protected override void OnLeave(EventArgs e) { Entered = false; base.OnLeave(e); }
        /// <summary>False takes the page off the tab strip; it stays in TabPages.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; Owner?.ShowPages(); }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> Pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public XtraTabPage this[int index] => Pages[index];
        public int Count => Pages.Count;
        public void Add(XtraTabPage page) { if (Pages.Contains(page)) return; Pages.Add(page); page.Owner = owner; owner.ShowPages(); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public bool Contains(XtraTabPage page) => Pages.Contains(page);
        public int IndexOf(XtraTabPage page) => Pages.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => Pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Pages.GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        bool showing;
        XtraTabPage lastPage;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && value.PageVisible && base.TabPages.Contains(value)) SelectedTab = value; }
        }
        /// <summary>Index of the selected page in TabPages (hidden pages count).</summary>
        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        /// <summary>Puts the visible pages of TabPages on the WinForms tab strip, in order.</summary>
        internal void ShowPages()
        {
            XtraTabPage selected = SelectedTabPage;
            showing = true;
            try
            {
                var visible = TabPages.Pages.FindAll(p => p.PageVisible);
                for (int i = base.TabPages.Count - 1; i >= 0; i--)
                    if (!(base.TabPages[i] is XtraTabPage p) || !visible.Contains(p)) base.TabPages.RemoveAt(i);
                for (int i = 0; i < visible.Count; i++)
                {
                    int at = base.TabPages.IndexOf(visible[i]);
                    if (at == i) continue;
                    if (at >= 0) base.TabPages.RemoveAt(at);
                    base.TabPages.Insert(i, visible[i]);
                }
            }
            finally { showing = false; }
            if (selected != null && selected.PageVisible) SelectedTab = selected;
            RaiseIfChanged();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!showing && e.Control is XtraTabPage p && !TabPages.Contains(p)) { TabPages.Pages.Add(p); p.Owner = this; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!showing) RaiseIfChanged();
        }

        void RaiseIfChanged()
        {
            XtraTabPage now = SelectedTabPage;
            if (now == lastPage) return;
            XtraTabPage prev = lastPage;
            lastPage = now;
            if (prev != null) prev.Entered = false;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
