// Stand-in for the Infragistics WinForms controls (namespace Infragistics.Win.UltraWinToolbars): a toolbars
// manager over System.Windows.Forms.ToolStrip, written from the callers in melmeLix.UI.WinForm. Tools are found by key, every
// toolbar is shown as a ToolStrip in the Top dock area of DockWithinContainer, and a click raises ToolClick
// with the clicked tool.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Left, Right, Top, Bottom }
    public enum ToolDisplayStyle { ImageAndText, TextOnlyInMenus }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; private set; }
    }

    public class SharedProps
    {
        internal event EventHandler Changed;
        string caption;
        public string Caption { get { return caption; } set { caption = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public abstract class ToolBase
    {
        readonly SharedProps ownProps = new SharedProps();
        protected ToolBase(string key)
        {
            Key = key;
            ownProps.Changed += (s, e) => { if (Manager != null) Manager.RefreshToolbars(); };
        }
        public string Key { get; private set; }

        // The manager this tool belongs to, as a root tool or through a toolbar or menu.
        internal UltraToolbarsManager Manager { get { return rootOf ?? (ownerToolbar != null ? ownerToolbar.Manager : ownerMenu != null ? ownerMenu.Manager : null); } }
        internal UltraToolbarsManager rootOf;
        internal UltraToolbar ownerToolbar;
        internal PopupMenuTool ownerMenu;
        // Set when the tool became a manager tool only because it was placed on a toolbar first.
        internal bool autoRoot;

        // A tool placed on a toolbar shares the properties of the manager's tool with the same key.
        public SharedProps SharedProps
        {
            get
            {
                UltraToolbarsManager m = Manager;
                if (rootOf == null && m != null)
                {
                    int i = m.Tools.IndexOf(Key);
                    if (i >= 0 && m.Tools[i] != this) return m.Tools[i].SharedProps;
                }
                return ownProps;
            }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        readonly ToolsCollection tools;
        public PopupMenuTool(string key) : base(key) { tools = new ToolsCollection(this); }
        public ToolsCollection Tools { get { return tools; } }
    }

    // Common part of the tool collections: an ordered list with lookup by key.
    public abstract class ToolsCollectionBase : IEnumerable
    {
        internal readonly List<ToolBase> items = new List<ToolBase>();
        public int Count { get { return items.Count; } }
        public ToolBase this[int index] { get { return items[index]; } }
        public ToolBase this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new KeyNotFoundException("No tool with key '" + key + "'.");
                return items[i];
            }
        }
        public int IndexOf(string key)
        {
            for (int i = 0; i < items.Count; i++) if (string.Equals(items[i].Key, key, StringComparison.Ordinal)) return i;
            return -1;
        }
        public bool Exists(string key) { return IndexOf(key) >= 0; }
        public void AddRange(ToolBase[] tools) { foreach (ToolBase t in tools) Add(t); }
        public abstract ToolBase Add(ToolBase tool);
        public void Clear() { foreach (ToolBase t in items.ToArray()) Detach(t); items.Clear(); Changed(); }
        public void Remove(ToolBase tool) { if (items.Remove(tool)) { Detach(tool); Changed(); } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        internal abstract void Detach(ToolBase tool);
        internal abstract void Changed();
    }

    // The manager's own tools (UltraToolbarsManager.Tools).
    public class RootToolsCollection : ToolsCollectionBase
    {
        readonly UltraToolbarsManager manager;
        internal RootToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }
        public override ToolBase Add(ToolBase tool)
        {
            if (tool == null) throw new ArgumentNullException("tool");
            int i = IndexOf(tool.Key);
            if (i >= 0 && !items[i].autoRoot) throw new ArgumentException("A tool with key '" + tool.Key + "' already exists.");
            if (i >= 0) { items[i].rootOf = null; items[i].autoRoot = false; items[i] = tool; }
            else items.Add(tool);
            tool.rootOf = manager;
            Changed();
            return tool;
        }
        internal override void Detach(ToolBase tool) { if (tool.rootOf == manager) tool.rootOf = null; }
        internal override void Changed() { manager.RefreshToolbars(); }
    }

    // The tools shown on a toolbar or in a popup menu.
    public class ToolsCollection : ToolsCollectionBase
    {
        readonly UltraToolbar toolbar;
        readonly PopupMenuTool menu;
        internal ToolsCollection(UltraToolbar toolbar) { this.toolbar = toolbar; }
        internal ToolsCollection(PopupMenuTool menu) { this.menu = menu; }

        UltraToolbarsManager Manager { get { return toolbar != null ? toolbar.Manager : menu.Manager; } }

        public override ToolBase Add(ToolBase tool)
        {
            if (tool == null) throw new ArgumentNullException("tool");
            items.Add(tool);
            if (tool.rootOf == null) { tool.ownerToolbar = toolbar; tool.ownerMenu = menu; }
            if (Manager != null) Manager.EnsureRootTool(tool);
            Changed();
            return tool;
        }

        // Places the manager's tool with this key here.
        public ToolBase AddTool(string key)
        {
            UltraToolbarsManager m = Manager;
            if (m == null || !m.Tools.Exists(key)) throw new ArgumentException("No tool with key '" + key + "' in the manager.");
            return Add(m.Tools[key]);
        }

        internal override void Detach(ToolBase tool)
        {
            if (tool.ownerToolbar == toolbar && tool.ownerMenu == menu) { tool.ownerToolbar = null; tool.ownerMenu = null; }
        }
        internal override void Changed() { UltraToolbarsManager m = Manager; if (m != null) m.RefreshToolbars(); }
    }

    public class UltraToolbar
    {
        readonly ToolsCollection tools;
        public UltraToolbar(string key) { Key = key; tools = new ToolsCollection(this); Visible = true; }
        public string Key { get; private set; }
        internal UltraToolbarsManager Manager { get; set; }

        public ToolsCollection Tools { get { return tools; } }
        public ToolsCollection NonInheritedTools { get { return tools; } }

        string text;
        bool visible;
        public string Text { get { return text; } set { text = value; if (Manager != null) Manager.RefreshToolbars(); } }
        public bool Visible { get { return visible; } set { visible = value; if (Manager != null) Manager.RefreshToolbars(); } }
        /// <summary>
        /// DockedColumn and DockedRow are only stored, and the strips stack in collection order;
        /// Infragistics uses them to place a docked toolbar within its dock area.
        /// </summary>
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
    }

    public class UltraToolbarsCollection : IEnumerable
    {
        readonly UltraToolbarsManager manager;
        readonly List<UltraToolbar> items = new List<UltraToolbar>();
        internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count { get { return items.Count; } }
        public UltraToolbar this[int index] { get { return items[index]; } }
        public UltraToolbar this[string key]
        {
            get
            {
                foreach (UltraToolbar t in items) if (t.Key == key) return t;
                throw new KeyNotFoundException("No toolbar with key '" + key + "'.");
            }
        }
        public bool Exists(string key) { return items.Exists(t => t.Key == key); }
        public UltraToolbar Add(UltraToolbar toolbar)
        {
            items.Add(toolbar);
            toolbar.Manager = manager;
            foreach (ToolBase t in toolbar.Tools) manager.EnsureRootTool(t);
            manager.RefreshToolbars();
            return toolbar;
        }
        public UltraToolbar AddToolbar(string key) { return Add(new UltraToolbar(key)); }
        public void AddRange(UltraToolbar[] toolbars) { foreach (UltraToolbar t in toolbars) Add(t); }
        public void Clear() { foreach (UltraToolbar t in items) t.Manager = null; items.Clear(); manager.RefreshToolbars(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>
    /// Nothing in this stub reads these settings; in Infragistics, they set the padding, spacing
    /// and display style of the toolbars' tools.
    /// </summary>
    public class ToolbarSettings
    {
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public ToolDisplayStyle ToolDisplayStyle { get; set; }
        public int ToolSpacing { get; set; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        readonly RootToolsCollection tools;
        readonly UltraToolbarsCollection toolbars;
        readonly ToolbarSettings toolbarSettings = new ToolbarSettings();
        internal readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        Control dockWithinContainer;
        bool initializing;

        public UltraToolbarsManager() { tools = new RootToolsCollection(this); toolbars = new UltraToolbarsCollection(this); }
        public UltraToolbarsManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public event ToolClickEventHandler ToolClick;

        public RootToolsCollection Tools { get { return tools; } }
        public UltraToolbarsCollection Toolbars { get { return toolbars; } }
        public ToolbarSettings ToolbarSettings { get { return toolbarSettings; } }
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public Control DockWithinContainer
        {
            get { return dockWithinContainer; }
            set
            {
                if (dockWithinContainer != null) dockWithinContainer.HandleCreated -= Container_HandleCreated;
                dockWithinContainer = value;
                if (value != null) value.HandleCreated += Container_HandleCreated;
                RefreshToolbars();
            }
        }

        // When the designer made no dock area, one is added once the container is really shown.
        void Container_HandleCreated(object sender, EventArgs e)
        {
            if (dockAreas.Exists(a => a.DockedPosition == DockedPosition.Top)) return;
            UltraToolbarsDockArea top = new UltraToolbarsDockArea();
            top.DockedPosition = DockedPosition.Top;
            dockWithinContainer.Controls.Add(top);
            top.ToolbarsManager = this;
        }

        public void BeginInit() { initializing = true; }
        public void EndInit()
        {
            initializing = false;
            foreach (UltraToolbar tb in toolbars) foreach (ToolBase t in tb.Tools) EnsureRootTool(t);
            RefreshToolbars();
        }

        // Raises ToolClick for the tool with this key, as a click on it would. Tests and code that
        // drive a form without showing it use this.
        public void PerformToolClick(string key)
        {
            ToolBase tool = null;
            foreach (UltraToolbar tb in toolbars)
            {
                int i = tb.Tools.IndexOf(key);
                if (i >= 0) { tool = tb.Tools[i]; break; }
            }
            if (tool == null && tools.Exists(key)) tool = tools[key];
            if (tool == null) throw new ArgumentException("No tool with key '" + key + "'.");
            OnToolClick(new ToolClickEventArgs(tool));
        }

        protected virtual void OnToolClick(ToolClickEventArgs e)
        {
            ToolClick?.Invoke(this, e);
        }

        internal void RaiseToolClick(ToolBase tool) { OnToolClick(new ToolClickEventArgs(tool)); }

        // A tool placed on a toolbar of this manager must also be one of its tools.
        internal void EnsureRootTool(ToolBase tool)
        {
            if (initializing || tools.Exists(tool.Key)) return;
            tools.Add(tool);
            tool.autoRoot = true;
        }

        // Rebuilds the ToolStrips shown in the Top dock area.
        internal void RefreshToolbars()
        {
            if (initializing) return;
            UltraToolbarsDockArea top = dockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (top != null) top.Rebuild(toolbars);
        }
    }

    public class UltraToolbarsDockArea : Control
    {
        UltraToolbarsManager manager;
        DockedPosition position;
        readonly List<ToolStrip> strips = new List<ToolStrip>();

        public UltraToolbarsDockArea() { SetStyle(ControlStyles.Selectable, false); }

        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right
                    : value == DockedPosition.Top ? DockStyle.Top : DockStyle.Bottom;
                FitToToolbars();
                if (manager != null) manager.RefreshToolbars();
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                if (manager != null) manager.dockAreas.Remove(this);
                manager = value;
                if (manager != null) { manager.dockAreas.Add(this); manager.RefreshToolbars(); }
            }
        }

        int contentHeight;

        void FitToToolbars()
        {
            if (position == DockedPosition.Left || position == DockedPosition.Right) Width = 0; else Height = contentHeight;
        }

        // The area is as high as its toolbars (Left and Right hold none), whatever size the designer gave it.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (position == DockedPosition.Left || position == DockedPosition.Right) width = 0; else height = contentHeight;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        internal void Rebuild(UltraToolbarsCollection toolbars)
        {
            SuspendLayout();
            foreach (ToolStrip s in strips) { Controls.Remove(s); s.Dispose(); }
            strips.Clear();
            int height = 0;
            // Only a Top area gets strips, so a Bottom area stays empty and 0 pixels high;
            // Infragistics shows toolbars docked in any of the four dock areas.
            if (position == DockedPosition.Top)
            {
                foreach (UltraToolbar tb in toolbars)
                {
                    if (!tb.Visible || tb.Tools.Count == 0) continue;
                    ToolStrip strip = new ToolStrip();
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                    strip.Dock = DockStyle.Top;
                    strip.Text = tb.Text;
                    foreach (ToolBase tool in tb.Tools) strip.Items.Add(CreateItem(tool));
                    strip.SizeChanged += Strip_SizeChanged;
                    strips.Add(strip);
                    height += strip.Height;
                }
                // Controls docked Top stack from the last added, so add in reverse to keep toolbar order.
                for (int i = strips.Count - 1; i >= 0; i--) Controls.Add(strips[i]);
            }
            contentHeight = height;
            FitToToolbars();
            ResumeLayout(true);
        }

        void Strip_SizeChanged(object sender, EventArgs e)
        {
            int height = 0;
            foreach (ToolStrip s in strips) height += s.Height;
            if (height == contentHeight) return;
            contentHeight = height;
            FitToToolbars();
        }

        ToolStripItem CreateItem(ToolBase tool)
        {
            string caption = tool.SharedProps.Caption ?? tool.Key;
            PopupMenuTool menu = tool as PopupMenuTool;
            if (menu != null)
            {
                ToolStripDropDownButton drop = new ToolStripDropDownButton(caption);
                drop.Name = tool.Key;
                foreach (ToolBase t in menu.Tools) drop.DropDownItems.Add(CreateMenuItem(t));
                return drop;
            }
            ToolStripButton button = new ToolStripButton(caption);
            button.Name = tool.Key;
            button.Click += (s, e) => manager.RaiseToolClick(tool);
            return button;
        }

        ToolStripItem CreateMenuItem(ToolBase tool)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(tool.SharedProps.Caption ?? tool.Key);
            item.Name = tool.Key;
            PopupMenuTool menu = tool as PopupMenuTool;
            if (menu != null) foreach (ToolBase t in menu.Tools) item.DropDownItems.Add(CreateMenuItem(t));
            else item.Click += (s, e) => manager.RaiseToolClick(tool);
            return item;
        }
    }
}
