/*
 * Holds one tree node's id, label, link, styling, leaf and check flags and extra data, with
 * children starting as an empty list so nodes can nest without null checks.
 */
using System.Collections.Generic;

namespace ZenviVex.Helper
{
    public class TreeHelper
    {
        public string id;
        public string text;
        public string href;
        public string iconCls;
        public string cls;

        public bool leaf;
        public string qtip;
        public bool Checked;

        public List<TreeHelper> children=new List<TreeHelper>();

        public string otherdata;
        public string otherdata2;
        public string otherdata3;
    }


}
