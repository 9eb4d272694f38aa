// Stand-in for the Infragistics WinForms controls (namespace Infragistics.Win.UltraWinTabControl): a tab control
// built on System.Windows.Forms and written from the callers in melmeLix.UI.WinForm. It draws a row of tab headers and shows the
// UltraTabPageControl of the selected tab below them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab) { PreviousSelectedTab = previousSelectedTab; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; private set; }
        public UltraTab Tab { get; private set; }
    }

    public class UltraTabPageControl : Panel
    {
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTab
    {
        UltraTabPageControl tabPage;
        string text;
        internal UltraTabControl control;

        public UltraTab() { }
        public UltraTab(string key, string text) { Key = key; this.text = text; }

        public string Key { get; set; }
        public int Index { get { return control == null ? -1 : control.Tabs.IndexOf(this); } }
        public string ToolTipText { get; set; }
        public string Text { get { return text; } set { text = value; if (control != null) control.Invalidate(); } }
        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set { tabPage = value; if (control != null) control.ShowPages(); }
        }
    }

    public class UltraTabsCollection : IEnumerable
    {
        readonly UltraTabControl control;
        readonly List<UltraTab> items = new List<UltraTab>();
        internal UltraTabsCollection(UltraTabControl control) { this.control = control; }

        public int Count { get { return items.Count; } }
        public UltraTab this[int index] { get { return items[index]; } }
        public UltraTab this[string key]
        {
            get
            {
                foreach (UltraTab t in items) if (t.Key == key) return t;
                throw new KeyNotFoundException("No tab with key '" + key + "'.");
            }
        }
        public int IndexOf(UltraTab tab) { return items.IndexOf(tab); }
        public UltraTab Add(UltraTab tab) { items.Add(tab); tab.control = control; control.TabsChanged(); return tab; }
        public UltraTab Add(string key, string text) { return Add(new UltraTab(key, text)); }
        public void AddRange(UltraTab[] tabs) { foreach (UltraTab t in tabs) { items.Add(t); t.control = control; } control.TabsChanged(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class UltraTabControl : Control, ISupportInitialize
    {
        const int HeaderHeight = 22;
        readonly UltraTabsCollection tabs;
        readonly ToolTip toolTip = new ToolTip();
        UltraTab selectedTab;
        UltraTabSharedControlsPage sharedControlsPage;

        public UltraTabControl()
        {
            tabs = new UltraTabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabsCollection Tabs { get { return tabs; } }

        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return sharedControlsPage; }
            // Controls on the shared page are never shown in this stub, because the page is hidden
            // here and again in ShowPages; in Infragistics, the controls on this page appear on
            // every tab.
            set { sharedControlsPage = value; if (value != null) value.Visible = false; }
        }

        public UltraTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                if (value == selectedTab) return;
                UltraTab previous = selectedTab;
                selectedTab = value;
                ShowPages();
                Invalidate();
                OnSelectedTabChanged(new SelectedTabChangedEventArgs(previous, value));
            }
        }

        protected virtual void OnSelectedTabChanged(SelectedTabChangedEventArgs e) { SelectedTabChanged?.Invoke(this, e); }

        public void BeginInit() { }
        public void EndInit() { ShowPages(); }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(2, HeaderHeight, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - HeaderHeight - 2));
            }
        }

        internal void TabsChanged()
        {
            if (selectedTab == null && tabs.Count > 0) SelectedTab = tabs[0];
            else ShowPages();
            Invalidate();
        }

        // Every tab page fills the area below the headers; only the selected tab's page is shown.
        internal void ShowPages()
        {
            foreach (UltraTab t in tabs)
            {
                if (t.TabPage == null) continue;
                if (t.TabPage.Parent != this) Controls.Add(t.TabPage);
                t.TabPage.Dock = DockStyle.Fill;
                t.TabPage.Visible = t == selectedTab;
            }
            if (sharedControlsPage != null) sharedControlsPage.Visible = false;
        }

        Rectangle HeaderBounds(int index, Graphics g)
        {
            int x = 2;
            for (int i = 0; i < tabs.Count; i++)
            {
                int w = TextRenderer.MeasureText(g, tabs[i].Text ?? "", Font).Width + 16;
                if (i == index) return new Rectangle(x, 2, w, HeaderHeight - 2);
                x += w;
            }
            return Rectangle.Empty;
        }

        int HitTab(Point p)
        {
            using (Graphics g = CreateGraphics())
                for (int i = 0; i < tabs.Count; i++) if (HeaderBounds(i, g).Contains(p)) return i;
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int i = HitTab(e.Location);
            if (i >= 0) SelectedTab = tabs[i];
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int i = HitTab(e.Location);
            string tip = i >= 0 ? tabs[i].ToolTipText : null;
            if (toolTip.GetToolTip(this) != (tip ?? "")) toolTip.SetToolTip(this, tip);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            using (Pen pen = new Pen(SystemColors.ControlDark))
            {
                g.DrawRectangle(pen, 0, HeaderHeight - 1, Width - 1, Height - HeaderHeight);
                for (int i = 0; i < tabs.Count; i++)
                {
                    Rectangle r = HeaderBounds(i, g);
                    bool sel = tabs[i] == selectedTab;
                    if (!sel) r = new Rectangle(r.X, r.Y + 2, r.Width, r.Height - 2);
                    using (SolidBrush b = new SolidBrush(sel ? SystemColors.Window : SystemColors.Control)) g.FillRectangle(b, r);
                    g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height);
                    if (sel) using (Pen clear = new Pen(SystemColors.Window)) g.DrawLine(clear, r.X + 1, r.Bottom, r.Right - 2, r.Bottom);
                    TextRenderer.DrawText(g, tabs[i].Text ?? "", Font, r, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                }
            }
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
