/*
 * A tree that fills itself from a query. Query runs Str_SqlSelect through the service helper into
 * DtData. CreateNodes walks DtData recursively, adding under a node each row whose parent field
 * equals that node's key. A flag lets a caller run Query, edit DtData, then build from the root
 * without querying again; a root build with no prior Query queries by itself. Checking a node
 * copies its state to its children when IsAutoCheckedChildNodes is on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using melmeLix.UI.Class;

namespace melmeLix.UI.CustomControl
{
    /// <summary>
    /// 数据树：Query 执行 Str_SqlSelect 得到 DtData，CreateNodes 按父子字段逐层建节点
    /// （Key=关键字段，Text=文本字段，Tag=Tag 字段，图标=图标字段的文件名，勾选=勾选字段为 1）
    /// </summary>
    public class xyTree : UltraTree
    {
        public string Str_SqlSelect { get; set; } = "";
        public string Str_NodeKeyfield { get; set; } = "";
        public string Str_NodeParentKeyField { get; set; } = "";
        public string Str_NodeTextField { get; set; } = "";
        public string Str_NodeImageField { get; set; } = "";
        public string Str_NodeTagField { get; set; } = "";
        public string Str_NodeCheckedField { get; set; } = "";
        public string Str_NodeParentKeyFieldValue { get; set; } = "";

        /// <summary>勾选节点时同时勾选（或取消）其下级</summary>
        public bool IsAutoCheckedChildNodes { get; set; } = true;

        public DataTable DtData { get; set; }
        /// <summary>
        /// Set by Query and consumed by the next root-level CreateNodes.
        /// </summary>
        private bool b_queried;

        public UltraTree UltraTree { get { return this; } }

        public DataTable Query()
        {
            b_queried = true;
            DtData = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(Str_SqlSelect));
            return DtData;
        }

        /// <summary>
        /// 在 parentNode（null 为根）下建父字段值为 parentKeyValue 的节点及其下级；
        /// 从根建时若此前没有调用 Query（调用方可在两者之间改 DtData），先查询
        /// </summary>
        public void CreateNodes(UltraTreeNode parentNode, string parentKeyValue)
        {
            if (parentNode == null)
            {
                // Resetting the flag makes the next root build query again. Query then
                // CreateNodes(null, …) queries once, while two root builds without Query query
                // twice.
                if (!b_queried) Query();
                b_queried = false;
            }
            TreeNodesCollection nodes = parentNode == null ? Nodes : parentNode.Nodes;
            foreach (DataRow row in DtData.Rows)
            {
                string key = Convert.ToString(row[Str_NodeKeyfield]);
                // Parent values are compared as strings. A row whose key is already anywhere in
                // the tree is skipped, so each key appears once.
                if (Convert.ToString(row[Str_NodeParentKeyField]) != parentKeyValue || GetNodeByKey(key) != null) continue;
                // The node is added before recursing, so the key check above already sees it at
                // deeper levels.
                UltraTreeNode node = nodes.Add(key, Convert.ToString(row[Str_NodeTextField]));
                if (Str_NodeTagField != "") node.Tag = row[Str_NodeTagField];
                // The image is looked up by the file name in the image field; a null result leaves
                // the node without an image.
                object img = Str_NodeImageField == "" ? null : AppGlobal.GetImageObj(Convert.ToString(row[Str_NodeImageField]));
                if (img != null) node.LeftImages.Add(img);
                // Only the exact string "1" checks the node; any other value leaves it unchecked.
                if (Str_NodeCheckedField != "" && Convert.ToString(row[Str_NodeCheckedField]) == "1") node.CheckedState = CheckState.Checked;
                // Each level rescans every row of DtData looking for its children.
                CreateNodes(node, key);
            }
        }

        /// <summary>状态为 state 的全部节点（nodes 为 null 时从根开始）</summary>
        public List<UltraTreeNode> GetNodesKeysByState(TreeNodesCollection nodes, List<UltraTreeNode> list, CheckState state)
        {
            // One list is passed down through the recursion, so matches from every level collect
            // in the caller's list.
            list = list ?? new List<UltraTreeNode>();
            foreach (UltraTreeNode node in nodes ?? Nodes)
            {
                if (node.CheckedState == state) list.Add(node);
                GetNodesKeysByState(node.Nodes, list, state);
            }
            return list;
        }

        protected override void OnAfterCheck(NodeEventArgs e)
        {
            base.OnAfterCheck(e);
            if (!IsAutoCheckedChildNodes || e.TreeNode == null) return;
            // Children take the node's new state, whether it was checked or cleared.
            foreach (UltraTreeNode child in e.TreeNode.Nodes) child.CheckedState = e.TreeNode.CheckedState;
        }
    }
}
