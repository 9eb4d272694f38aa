/*
 * Combines a read-only text box and a drop button into a combo whose list is the xyTree hosted in
 * a ToolStripDropDown. The tree's node style chooses the mode. In single mode, left-clicking,
 * pressing Enter on or checking a node closes the list, stores the node's Key and Text, and raises
 * SelectedChanged. In check-box mode, every check change rebuilds Value and TextValue from all
 * checked nodes. The b_setting flag lets SetData change check states without those handlers
 * reacting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace melmeLix.UI.CustomControl
{
    /// <summary>
    /// 下拉树：点开后在 tree 中选节点（勾选样式时勾选多个），Value 为节点 Key（多个时逗号分隔），TextValue 为显示文本
    /// </summary>
    public class xyComboxTree : UserControl
    {
        public delegate void EventHandler(object sender, EventArgs e);

        /// <summary>选中的节点改变（用户操作）</summary>
        public event EventHandler SelectedChanged;

        private readonly TextBox txt_value = new TextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window };
        private readonly Button btn_drop = new Button { Text = "▼", Dock = DockStyle.Right, Width = 18, FlatStyle = FlatStyle.Flat, TabStop = false };
        private readonly ToolStripDropDown drop = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty };
        private readonly xyTree xytree = new xyTree();
        /// <summary>
        /// True only while SetData is applying check states, so Tree_AfterCheck ignores the changes
        /// it causes.
        /// </summary>
        private bool b_setting;

        public xyComboxTree()
        {
            btn_drop.FlatAppearance.BorderSize = 0;
            Controls.Add(txt_value);
            Controls.Add(btn_drop);
            Size = new Size(150, 21);
            txt_value.Click += (s, e) => ShowList();
            btn_drop.Click += (s, e) => ShowList();
            xytree.AfterActivate += Tree_AfterActivate;
            xytree.AfterCheck += Tree_AfterCheck;
            xytree.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && !IsCheckStyle) Pick(xytree.ActiveNode); };
        }

        public xyTree tree { get { return xytree; } }
        public object Value { get; private set; }
        public string TextValue { get; private set; } = "";
        public int Int_ListHeight { get; set; } = 150;
        public int Int_ListWidth { get; set; }
        /// <summary>打开时展开全部节点</summary>
        public bool Is_Expand { get; set; }

        private bool IsCheckStyle
        {
            get { NodeStyle s = xytree.Override.NodeStyle; return s == NodeStyle.CheckBox || s == NodeStyle.CheckBoxTriState; }
        }

        /// <summary>直接显示值与文本（勾选样式时按逗号分隔的 Key 勾选节点），不引发 SelectedChanged</summary>
        public void SetData(object value, string text)
        {
            Value = value;
            TextValue = text ?? "";
            txt_value.Text = TextValue;
            if (!IsCheckStyle) return;
            // A null value becomes an empty string here, so the key list holds one empty key and
            // every node with a non-empty Key ends up unchecked.
            string[] keys = Convert.ToString(value).Split(',');
            b_setting = true;
            try { Check(xytree.Nodes, keys); }
            finally { b_setting = false; }
        }

        private static void Check(TreeNodesCollection nodes, string[] keys)
        {
            foreach (UltraTreeNode node in nodes)
            {
                // Recurses into child nodes, so nodes at every level are set, not only the roots.
                node.CheckedState = keys.Contains(node.Key) ? CheckState.Checked : CheckState.Unchecked;
                Check(node.Nodes, keys);
            }
        }

        private void ShowList()
        {
            if (!Enabled) return;
            if (Is_Expand) xytree.ExpandAll();
            // The list is Int_ListWidth wide when that is positive, otherwise as wide as the
            // control. The drop-down is 2 pixels larger each way than the tree and opens just
            // below the control.
            xytree.Size = new Size(Int_ListWidth > 0 ? Int_ListWidth : Width, Int_ListHeight);
            xytree.Font = Font;
            drop.Items.Clear();
            drop.Items.Add(new ToolStripControlHost(xytree) { AutoSize = false, Size = xytree.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            drop.Size = new Size(xytree.Width + 2, xytree.Height + 2);
            drop.Show(this, new Point(0, Height));
            xytree.Focus();
        }

        private void Tree_AfterActivate(object sender, NodeEventArgs e)
        {
            // Requiring the left mouse button keeps arrow-key navigation from picking a node;
            // Enter picks through the KeyDown handler instead.
            if (drop.Visible && !IsCheckStyle && Control.MouseButtons == MouseButtons.Left) Pick(e.TreeNode);
        }

        private void Pick(UltraTreeNode node)
        {
            if (node == null) return;
            // The list is closed before the value is stored, so SelectedChanged handlers run with
            // it already closed.
            drop.Close();
            SetData(node.Key, node.Text);
            SelectedChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Tree_AfterCheck(object sender, NodeEventArgs e)
        {
            if (b_setting || !drop.Visible) return;
            if (!IsCheckStyle)
            {
                if (e.TreeNode.CheckedState == CheckState.Checked) Pick(e.TreeNode);
                return;
            }
            // Value and TextValue list the checked nodes in the same order: keys 3 and 7 with
            // texts A and B give 3,7 and A,B.
            List<UltraTreeNode> nodes = xytree.GetNodesKeysByState(null, null, CheckState.Checked);
            Value = string.Join(",", nodes.Select(n => n.Key).ToArray());
            TextValue = string.Join(",", nodes.Select(n => n.Text).ToArray());
            txt_value.Text = TextValue;
            SelectedChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
