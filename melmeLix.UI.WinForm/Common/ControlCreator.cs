/*
 * Builds Infragistics combo and numeric editors for forms and grid columns. Data-bound combos show
 * a filtered copy of a DataTable, while fixed combos take value, text and icon-name triples, with
 * icons resolved through AppGlobal. ComboEditorAddItem adds entries to either kind afterwards, and
 * numeric editors derive their display format from the input mask.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace melmeLix.UI
{
    /// <summary>
    /// 创建表格列编辑器、下拉框数据
    /// </summary>
    public static class ControlCreator
    {
        /// <summary>
        /// 用 dt 中满足 rowFilter 的行填充下拉框（comboEditor 为空时新建一个并返回）
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <param name="rowFilter">行过滤条件（DataView.RowFilter）</param>
        /// <param name="displayField">显示字段</param>
        /// <param name="valueField">值字段</param>
        /// <param name="imageField">图标字段</param>
        /// <param name="comboEditor">要填充的下拉框</param>
        public static UltraComboEditor CreateComboEditor(DataTable dt, string rowFilter, string displayField, string valueField, string imageField, UltraComboEditor comboEditor)
        {
            // A new editor is made list-only; an editor passed in keeps its own DropDownStyle.
            if (comboEditor == null)
            {
                comboEditor = new UltraComboEditor();
                comboEditor.DropDownStyle = DropDownStyle.DropDownList;
            }
            // With no table the editor comes back unbound, and empty if it was just created.
            if (dt == null)
                return comboEditor;

            DataView dv = new DataView(dt);
            dv.RowFilter = rowFilter ?? "";
            // ToTable copies the matching rows into a new table, so the combo is bound to that
            // copy and rows later inserted by ComboEditorAddItem never reach dt.
            comboEditor.DataSource = dv.ToTable();
            comboEditor.DisplayMember = displayField;
            comboEditor.ValueMember = valueField;
            comboEditor.DataBind();
            return comboEditor;
        }

        /// <summary>
        /// 用 dt 的全部行填充下拉框
        /// </summary>
        public static UltraComboEditor CreateComboEditor(DataTable dt, string displayField, string valueField, string imageField, UltraComboEditor comboEditor)
        {
            return CreateComboEditor(dt, "", displayField, valueField, imageField, comboEditor);
        }

        /// <summary>
        /// 由固定的值/文字/图标（Images/Icon 下的文件名）创建下拉框（用作表格列编辑器）
        /// </summary>
        public static UltraComboEditor CreateComboEditor(params ValueListItemControl[] items)
        {
            UltraComboEditor comboEditor = new UltraComboEditor();
            comboEditor.DropDownStyle = DropDownStyle.DropDownList;
            foreach (ValueListItemControl item in items)
            {
                // Items.Add returns the added item, whose image is set in the same statement; a
                // null from GetImageObj leaves it without an icon.
                comboEditor.Items.Add(new ValueListItem(item.Value, item.Text)).Appearance.Image = melmeLix.UI.Class.AppGlobal.GetImageObj(item.ImageName);
            }
            return comboEditor;
        }

        /// <summary>
        /// 在下拉框的第 index 项处插入项（如“全部”）
        /// </summary>
        public static void ComboEditorAddItem(UltraComboEditor comboEditor, int index, params ValueListItemControl[] items)
        {
            // A combo filled from a DataTable has its rows edited and is then rebound; other
            // combos have their item list rebuilt below.
            DataTable dt = comboEditor.DataSource as DataTable;
            if (dt != null)
            {
                foreach (ValueListItemControl item in items)
                {
                    DataRow row = dt.NewRow();
                    row[comboEditor.ValueMember] = item.Value;
                    row[comboEditor.DisplayMember] = item.Text;
                    // Incrementing index keeps inserted items in argument order: index 0 with
                    // items A and B gives A, B, then the old rows. Each row needs columns named by
                    // ValueMember and DisplayMember.
                    dt.Rows.InsertAt(row, index++);
                }
                comboEditor.DataBind();
                return;
            }

            List<ValueListItem> list = comboEditor.Items.Cast<ValueListItem>().ToList();
            // An index past the end appends, and items inserted this way carry no icon.
            list.InsertRange(System.Math.Min(index, list.Count), items.Select(item => new ValueListItem(item.Value, item.Text)));
            comboEditor.Items.Clear();
            comboEditor.Items.AddRange(list.ToArray());
        }

        /// <summary>
        /// 金额编辑器，mask 如 "{LOC} -nnn,nnn,nnn.nn"
        /// </summary>
        public static UltraNumericEditor CreateCurrencyEditor(string mask)
        {
            return CreateNumericEditor(NumericType.Decimal, mask);
        }

        /// <summary>
        /// 数值编辑器（调用者再设置 MinValue/MaxValue/PromptChar）
        /// </summary>
        public static UltraNumericEditor CreateNumericEditor(NumericType numericType, string mask)
        {
            UltraNumericEditor editor = new UltraNumericEditor();
            editor.NumericType = numericType;
            editor.MaskInput = mask;
            editor.FormatString = MaskToFormat(mask);
            return editor;
        }

        /// <summary>
        /// 由输入掩码得显示格式：有“,”则分组，小数位数为“.”后 n 的个数
        /// </summary>
        private static string MaskToFormat(string mask)
        {
            int i = mask.LastIndexOf('.');
            // Decimals count the n characters after the last dot. For "{LOC} -nnn,nnn,nnn.nn" that
            // is 2, and the comma adds grouping, giving "#,##0.00"; the mask "nnnn" gives "0".
            int decimals = i < 0 ? 0 : mask.Substring(i + 1).Count(c => c == 'n');
            return (mask.Contains(",") ? "#,##0" : "0") + (decimals > 0 ? "." + new string('0', decimals) : "");
        }
    }
}
