// Stand-in for the Infragistics WinForms controls (namespace Infragistics.Win.UltraWinTree): UltraTree over a
// System.Windows.Forms.TreeView, written from the callers in melmeLix.UI.WinForm. Nodes are found by string key, carry a check
// state whose change can be vetoed in BeforeCheck, and the tree keeps an active node and selected nodes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum NodeStyle { Standard, CheckBox, CheckBoxTriState, OptionButton, OptionTree }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void BeforeCheckEventHandler(object sender, BeforeCheckEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; private set; }
    }

    public class BeforeCheckEventArgs : CancelEventArgs
    {
        public BeforeCheckEventArgs(UltraTreeNode node, CheckState newValue) { TreeNode = node; NewValue = newValue; }
        public UltraTreeNode TreeNode { get; private set; }
        public CheckState NewValue { get; private set; }
    }

    public class UltraTreeOverride
    {
        readonly UltraTree tree;
        NodeStyle nodeStyle;
        internal UltraTreeOverride(UltraTree tree) { this.tree = tree; }
        public NodeStyle NodeStyle
        {
            get { return nodeStyle; }
            set { nodeStyle = value; tree.ApplyNodeStyle(); }
        }
    }

    public class UltraTreeNode
    {
        internal readonly TreeNode treeNode = new TreeNode();
        readonly TreeNodesCollection nodes;
        readonly ImagesCollection leftImages = new ImagesCollection();
        readonly ImagesCollection rightImages = new ImagesCollection();
        internal TreeNodesCollection owner;
        CheckState checkedState;
        bool expanded;

        public UltraTreeNode()
        {
            treeNode.Tag = this;
            nodes = new TreeNodesCollection(this);
            leftImages.Changed += (s, e) => UpdateImage();
            rightImages.Changed += (s, e) => { UltraTree t = Control; if (t != null) t.UseRightImages(); };
        }
        public UltraTreeNode(string key, string text) : this() { Key = key; Text = text; }

        public string Key { get; internal set; }
        public string Text { get { return treeNode.Text; } set { treeNode.Text = value; } }
        public object Tag { get; set; }
        public object DataKey { get; set; }
        public TreeNodesCollection Nodes { get { return nodes; } }
        public UltraTreeNode Parent { get { return owner == null ? null : owner.ParentNode; } }
        public ImagesCollection LeftImages { get { return leftImages; } }
        public ImagesCollection RightImages { get { return rightImages; } }
        public int Index { get { return owner == null ? -1 : owner.IndexOf(this); } }

        // The tree the node is in, or null before it is added to one.
        public UltraTree Control { get { return owner == null ? null : owner.Tree; } }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (value) treeNode.Expand(); else treeNode.Collapse(true);
            }
        }
        internal void SetExpandedState(bool value) { expanded = value; }

        public void ExpandAll()
        {
            Expanded = true;
            foreach (UltraTreeNode n in nodes) n.ExpandAll();
        }

        public bool Selected
        {
            get { UltraTree t = Control; return t != null && t.SelectedNodes.Contains(this); }
            set { UltraTree t = Control; if (t != null) t.SetSelected(this, value); }
        }

        // Changing the state raises the tree's BeforeCheck, which can veto it, then AfterCheck.
        public CheckState CheckedState
        {
            get { return checkedState; }
            set
            {
                if (value == checkedState) return;
                UltraTree t = Control;
                if (t != null && !t.RaiseBeforeCheck(this, value)) return;
                SetCheckedState(value);
                if (t != null) t.AfterCheckChanged(this);
            }
        }
        internal void SetCheckedState(CheckState value)
        {
            checkedState = value;
            UltraTree t = Control;
            if (t != null) t.SetNativeCheck(this, value == CheckState.Checked);
            else treeNode.Checked = value == CheckState.Checked;
        }

        internal void UpdateImage()
        {
            UltraTree t = Control;
            if (t == null) return;
            Image img = leftImages.Count > 0 ? leftImages[0] as Image : null;
            string key = img == null ? UltraTree.BlankImageKey : t.ImageKeyFor(img);
            treeNode.ImageKey = key;
            treeNode.SelectedImageKey = key;
        }

        // Brings the native node in line after the node was put into a tree.
        internal void Attached()
        {
            UpdateImage();
            if (rightImages.Count > 0) Control.UseRightImages();
            treeNode.Checked = checkedState == CheckState.Checked;
            if (expanded) treeNode.Expand();
            foreach (UltraTreeNode n in nodes) n.Attached();
        }

        public override string ToString() { return Text; }
    }

    public class TreeNodesCollection : IEnumerable
    {
        readonly UltraTree tree;
        readonly UltraTreeNode parentNode;
        readonly List<UltraTreeNode> items = new List<UltraTreeNode>();

        internal TreeNodesCollection(UltraTree tree) { this.tree = tree; }
        internal TreeNodesCollection(UltraTreeNode parent) { parentNode = parent; }

        // The node owning this collection; null for the tree's root nodes.
        public UltraTreeNode ParentNode { get { return parentNode; } }
        internal UltraTree Tree { get { return tree ?? parentNode.Control; } }
        TreeNodeCollection Native { get { return tree != null ? tree.treeView.Nodes : parentNode.treeNode.Nodes; } }

        public int Count { get { return items.Count; } }
        public UltraTreeNode this[int index] { get { return items[index]; } }
        public UltraTreeNode this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new KeyNotFoundException("No node with key '" + key + "'.");
                return items[i];
            }
        }
        public int IndexOf(string key)
        {
            for (int i = 0; i < items.Count; i++) if (items[i].Key != null && items[i].Key == key) return i;
            return -1;
        }
        public int IndexOf(UltraTreeNode node) { return items.IndexOf(node); }
        public bool Exists(string key) { return IndexOf(key) >= 0; }

        public UltraTreeNode Add(string key, string text) { return Add(new UltraTreeNode(key, text)); }
        /// <summary>
        /// Add takes a key already used elsewhere in the tree without complaint, and IndexOf and
        /// GetNodeByKey then return the first match. Infragistics requires node keys to be unique
        /// across the whole tree and throws on a duplicate.
        /// </summary>
        public UltraTreeNode Add(UltraTreeNode node)
        {
            if (node.owner != null) node.owner.Remove(node);
            items.Add(node);
            node.owner = this;
            Native.Add(node.treeNode);
            if (Tree != null) node.Attached();
            return node;
        }
        public void AddRange(UltraTreeNode[] nodes) { foreach (UltraTreeNode n in nodes) Add(n); }

        public void Remove(UltraTreeNode node)
        {
            if (!items.Remove(node)) return;
            UltraTree t = Tree;
            if (t != null) t.Forget(node);
            Native.Remove(node.treeNode);
            node.owner = null;
        }

        public void Clear()
        {
            UltraTree t = Tree;
            foreach (UltraTreeNode n in items) { if (t != null) t.Forget(n); n.owner = null; }
            items.Clear();
            Native.Clear();
        }

        public IEnumerator GetEnumerator() { return items.ToArray().GetEnumerator(); }
    }

    public class SelectedNodesCollection : IEnumerable
    {
        internal readonly List<UltraTreeNode> items = new List<UltraTreeNode>();
        public int Count { get { return items.Count; } }
        public UltraTreeNode this[int index] { get { return items[index]; } }
        public bool Contains(UltraTreeNode node) { return items.Contains(node); }
        public IEnumerator GetEnumerator() { return items.ToArray().GetEnumerator(); }
    }

    public class UltraTree : Control, ISupportInitialize
    {
        internal const string BlankImageKey = "\u0001blank";
        internal readonly TreeView treeView = new TreeView();
        readonly TreeNodesCollection nodes;
        readonly SelectedNodesCollection selectedNodes = new SelectedNodesCollection();
        readonly UltraTreeOverride overrideSettings;
        readonly Dictionary<Image, string> imageKeys = new Dictionary<Image, string>();
        UltraTreeNode activeNode;
        bool settingNative;

        public UltraTree()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            nodes = new TreeNodesCollection(this);
            overrideSettings = new UltraTreeOverride(this);
            treeView.Dock = DockStyle.Fill;
            treeView.BackColor = SystemColors.Window;
            treeView.HideSelection = false;
            treeView.AfterSelect += TreeView_AfterSelect;
            treeView.BeforeCheck += TreeView_BeforeCheck;
            treeView.AfterCheck += TreeView_AfterCheck;
            treeView.AfterExpand += (s, e) => Node(e.Node).SetExpandedState(true);
            treeView.AfterCollapse += (s, e) => Node(e.Node).SetExpandedState(false);
            treeView.MouseDown += TreeView_MouseDown;
            treeView.MouseUp += (s, e) => OnMouseUp(e);
            treeView.Click += (s, e) => OnClick(e);
            treeView.DoubleClick += (s, e) => OnDoubleClick(e);
            treeView.KeyDown += (s, e) => OnKeyDown(e);
            treeView.KeyUp += (s, e) => OnKeyUp(e);
            treeView.KeyPress += (s, e) => OnKeyPress(e);
            treeView.DrawNode += TreeView_DrawNode;
            Controls.Add(treeView);
        }

        public event AfterNodeChangedEventHandler AfterActivate;
        public event BeforeCheckEventHandler BeforeCheck;
        public event AfterNodeChangedEventHandler AfterCheck;

        public TreeNodesCollection Nodes { get { return nodes; } }
        public SelectedNodesCollection SelectedNodes { get { return selectedNodes; } }
        public UltraTreeOverride Override { get { return overrideSettings; } }
        public bool HideSelection { get { return treeView.HideSelection; } set { treeView.HideSelection = value; } }
        public bool ShowLines { get { return treeView.ShowLines; } set { treeView.ShowLines = value; } }
        /// <summary>
        /// ImageTransparentColor and NodeConnectorColor are only stored here and nothing draws with
        /// them, while in Infragistics they set the transparent colour of node images and the
        /// colour of the connector lines.
        /// </summary>
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public void ExpandAll() { foreach (UltraTreeNode n in nodes) n.ExpandAll(); }

        // The node with this key anywhere in the tree, or null.
        public UltraTreeNode GetNodeByKey(string key)
        {
            Stack<UltraTreeNode> stack = new Stack<UltraTreeNode>();
            foreach (UltraTreeNode n in nodes) stack.Push(n);
            while (stack.Count > 0)
            {
                UltraTreeNode n = stack.Pop();
                if (n.Key != null && n.Key == key) return n;
                foreach (UltraTreeNode c in n.Nodes) stack.Push(c);
            }
            return null;
        }

        // Setting it, or a click on a node, raises AfterActivate.
        public UltraTreeNode ActiveNode
        {
            get { return activeNode; }
            set
            {
                if (value == activeNode) return;
                activeNode = value;
                settingNative = true;
                try { treeView.SelectedNode = value == null ? null : value.treeNode; }
                finally { settingNative = false; }
                OnAfterActivate(new NodeEventArgs(value));
            }
        }

        protected virtual void OnAfterActivate(NodeEventArgs e) { AfterActivate?.Invoke(this, e); }
        protected virtual void OnBeforeCheck(BeforeCheckEventArgs e) { BeforeCheck?.Invoke(this, e); }
        protected virtual void OnAfterCheck(NodeEventArgs e) { AfterCheck?.Invoke(this, e); }

        static UltraTreeNode Node(TreeNode n) { return n == null ? null : (UltraTreeNode)n.Tag; }

        internal void ApplyNodeStyle()
        {
            // Every style other than Standard turns on the TreeView's plain two-state check boxes.
            // So CheckBoxTriState never shows an indeterminate box, since SetCheckedState shows
            // Indeterminate as unchecked. OptionButton and OptionTree show square check boxes, not
            // the round option buttons Infragistics draws for them.
            treeView.CheckBoxes = overrideSettings.NodeStyle != NodeStyle.Standard;
        }

        internal void SetSelected(UltraTreeNode node, bool selected)
        {
            // One node is selected at a time, as the screens use it.
            if (selected) { selectedNodes.items.Clear(); selectedNodes.items.Add(node); }
            else selectedNodes.items.Remove(node);
        }

        // A node and its children leave the tree.
        internal void Forget(UltraTreeNode node)
        {
            foreach (UltraTreeNode c in node.Nodes) Forget(c);
            selectedNodes.items.Remove(node);
            if (activeNode == node) activeNode = null;
        }

        internal bool RaiseBeforeCheck(UltraTreeNode node, CheckState value)
        {
            BeforeCheckEventArgs e = new BeforeCheckEventArgs(node, value);
            OnBeforeCheck(e);
            return !e.Cancel;
        }

        internal void SetNativeCheck(UltraTreeNode node, bool value)
        {
            if (node.treeNode.Checked == value) return;
            settingNative = true;
            try { node.treeNode.Checked = value; }
            finally { settingNative = false; }
        }

        // After a node is checked, option styles uncheck the others: its siblings (OptionButton) or the whole tree (OptionTree).
        internal void AfterCheckChanged(UltraTreeNode node)
        {
            if (node.CheckedState == CheckState.Checked)
            {
                NodeStyle style = overrideSettings.NodeStyle;
                if (style == NodeStyle.OptionButton)
                {
                    foreach (UltraTreeNode n in node.owner) if (n != node) n.SetCheckedState(CheckState.Unchecked);
                }
                else if (style == NodeStyle.OptionTree) UncheckAll(nodes, node);
            }
            OnAfterCheck(new NodeEventArgs(node));
        }

        void UncheckAll(TreeNodesCollection list, UltraTreeNode except)
        {
            foreach (UltraTreeNode n in list)
            {
                if (n != except && n.CheckedState != CheckState.Unchecked) n.SetCheckedState(CheckState.Unchecked);
                UncheckAll(n.Nodes, except);
            }
        }

        void TreeView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (settingNative) return;
            UltraTreeNode node = Node(e.Node);
            if (!RaiseBeforeCheck(node, e.Node.Checked ? CheckState.Unchecked : CheckState.Checked)) e.Cancel = true;
        }

        void TreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (settingNative) return;
            UltraTreeNode node = Node(e.Node);
            node.SetCheckedState(e.Node.Checked ? CheckState.Checked : CheckState.Unchecked);
            AfterCheckChanged(node);
        }

        void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (settingNative) return;
            UltraTreeNode node = Node(e.Node);
            if (e.Action != TreeViewAction.Unknown && node != null) SetSelected(node, true);
            if (node != activeNode) { activeNode = node; OnAfterActivate(new NodeEventArgs(node)); }
        }

        // A click on a node activates and selects it before MouseDown handlers run.
        void TreeView_MouseDown(object sender, MouseEventArgs e)
        {
            TreeViewHitTestInfo hit = treeView.HitTest(e.Location);
            if (hit.Node != null && hit.Location != TreeViewHitTestLocations.PlusMinus && hit.Location != TreeViewHitTestLocations.StateImage)
            {
                UltraTreeNode node = Node(hit.Node);
                SetSelected(node, true);
                ActiveNode = node;
            }
            OnMouseDown(e);
        }

        // Focus given to the tree goes to the TreeView inside, so keys reach it.
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            treeView.Focus();
        }

        internal string ImageKeyFor(Image img)
        {
            string key;
            if (imageKeys.TryGetValue(img, out key)) return key;
            ImageList list = EnsureImageList();
            key = "img" + imageKeys.Count;
            list.Images.Add(key, img);
            imageKeys.Add(img, key);
            return key;
        }

        ImageList EnsureImageList()
        {
            if (treeView.ImageList == null)
            {
                ImageList list = new ImageList();
                list.ColorDepth = ColorDepth.Depth32Bit;
                list.ImageSize = new Size(16, 16);
                list.Images.Add(BlankImageKey, new Bitmap(16, 16));
                treeView.ImageList = list;
                treeView.ImageKey = BlankImageKey;
                treeView.SelectedImageKey = BlankImageKey;
            }
            return treeView.ImageList;
        }

        internal void UseRightImages()
        {
            if (treeView.DrawMode != TreeViewDrawMode.OwnerDrawText) treeView.DrawMode = TreeViewDrawMode.OwnerDrawText;
            treeView.Invalidate();
        }

        // Draws the node text as usual, then the node's right images after it.
        void TreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            e.DrawDefault = true;
            UltraTreeNode node = Node(e.Node);
            if (node == null || node.RightImages.Count == 0 || e.Bounds.IsEmpty) return;
            int x = e.Bounds.Right + 2;
            foreach (object o in node.RightImages)
            {
                Image img = o as Image;
                if (img == null) continue;
                int h = Math.Min(16, e.Bounds.Height);
                e.Graphics.DrawImage(img, new Rectangle(x, e.Bounds.Top + (e.Bounds.Height - h) / 2, h, h));
                x += h + 2;
            }
        }
    }
}
