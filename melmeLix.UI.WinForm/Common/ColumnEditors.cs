/*
 * Supplies ready-made drop-down editors that show stored codes such as 0 and 1 as text and icons
 * in grid status columns. Every getter builds a new editor through ControlCreator on each access,
 * so two columns never share one instance. Icons come from AppGlobal by file name, and an empty
 * name gives an item with no image.
 */
using Infragistics.Win.UltraWinEditors;
using melmeLix.UI;

namespace UI.COMMON
{
    /// <summary>
    /// 表格中 0/1 等状态列的显示编辑器（赋给 UltraGridColumn.EditorControl），每次取得一个新的
    /// </summary>
    public static class ColumnEditors
    {
        /// <summary>启用/停用（I_STATE、C_STATE）</summary>
        public static UltraComboEditor editor_OnOff
        {
            get { return ControlCreator.CreateComboEditor(new ValueListItemControl("1", "启用", "ok.png"), new ValueListItemControl("0", "停用", "stop.png")); }
        }

        /// <summary>为 1 时打勾，为 0 时空白</summary>
        public static UltraComboEditor editor_DataState_OnlyImage1
        {
            // The 0 item has empty text and no icon, so a 0 cell looks blank.
            get { return ControlCreator.CreateComboEditor(new ValueListItemControl("1", "√", "ok.png"), new ValueListItemControl("0", "", "")); }
        }

        /// <summary>为 1 时打勾，为 0 时打叉</summary>
        public static UltraComboEditor editor_DataState_OnlyImage01
        {
            get { return ControlCreator.CreateComboEditor(new ValueListItemControl("1", "√", "ok.png"), new ValueListItemControl("0", "×", "stop.png")); }
        }

        /// <summary>审核状态：0 未审核，1 已审核</summary>
        public static UltraComboEditor editor_CheckState_01
        {
            get { return ControlCreator.CreateComboEditor(new ValueListItemControl("0", "未审核", ""), new ValueListItemControl("1", "已审核", "ok.png")); }
        }

        /// <summary>结账状态：0 未记账，1 已记账，2 已发放，3 已结账</summary>
        public static UltraComboEditor editor_accountState
        {
            get
            {
                // Only code 3 carries an icon; codes 0 to 2 show text alone.
                return ControlCreator.CreateComboEditor(new ValueListItemControl("0", "未记账", ""), new ValueListItemControl("1", "已记账", ""),
                                                        new ValueListItemControl("2", "已发放", ""), new ValueListItemControl("3", "已结账", "lock2.png"));
            }
        }
    }
}
