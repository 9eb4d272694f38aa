/*
 * Extends an UltraCombo so its list is reloaded from the database every time it opens.
 * BeforeDropDown calls Query, which fills Str_Select with the search text, binds the result and
 * raises QueryEvent. Pressing Enter while the list is closed toggles it open. An optional clear
 * button docked inside the control empties the value and raises XButtonEvent. SetData shows a
 * value and text without querying.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace melmeLix.UI.CustomControl
{
    /// <summary>
    /// 查询下拉表格：打开下拉（或回车）时把输入的文字（为空时为 ALL）代入 Str_Select 的 {0} 查询并列出，
    /// 值取 Str_ValueField，显示 Str_DisplayField；用作表格单元格编辑器时（ContainerGrid）代入表格活动单元格里输入的文字
    /// </summary>
    public class xyComboxQueryGrid : UltraCombo
    {
        public delegate void QueryEventHandler(object sender, EventArgs e);
        public delegate void XButtonEventHandler(object sender, XButtonRowDataEventArgs e);

        /// <summary>查询并绑定之后</summary>
        public event QueryEventHandler QueryEvent;
        /// <summary>点清除按钮（IsXButton）清空之后</summary>
        public event XButtonEventHandler XButtonEvent;

        /// <summary>
        /// Stays hidden until IsXButton is set; TabStop is off so tabbing skips it.
        /// </summary>
        private readonly Button btn_clear = new Button { Text = "×", Dock = DockStyle.Right, Width = 18, FlatStyle = FlatStyle.Flat, TabStop = false, Visible = false };
        private int int_listWidth;

        public xyComboxQueryGrid() { Init(); }
        public xyComboxQueryGrid(IContainer container) : base(container) { Init(); }

        private void Init()
        {
            btn_clear.FlatAppearance.BorderSize = 0;
            btn_clear.Click += (s, e) =>
            {
                SetData(null, "");
                XButtonEvent?.Invoke(this, new XButtonRowDataEventArgs());
            };
            Controls.Add(btn_clear);
            BeforeDropDown += (s, e) => Query();
        }

        public string Str_Select { get; set; } = "";
        public string Str_ValueField { get; set; } = "";
        public string Str_DisplayField { get; set; } = "";
        public DataTable Dt_Data { get; private set; }
        public UltraGrid ContainerGrid { get; set; }
        public object Obj_value { get { return Value; } set { Value = value; } }
        public bool IsXButton { get { return btn_clear.Visible; } set { btn_clear.Visible = value; } }
        public int Int_ListWidth
        {
            get { return int_listWidth; }
            // Zero or negative widths are stored but leave DropDownWidth unchanged.
            set { int_listWidth = value; if (value > 0) DropDownWidth = value; }
        }

        public void Query()
        {
            // Inside a grid the search text is the active cell's text, or empty when no cell is
            // active; otherwise it is the combo's own text. It is trimmed in both cases.
            string text = (ContainerGrid != null ? (ContainerGrid.ActiveCell != null ? ContainerGrid.ActiveCell.Text : "") : Text).Trim();
            // An empty search becomes the literal ALL, and single quotes are doubled, so a typed
            // a'b is inserted as a''b.
            Dt_Data = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(
                string.Format(Str_Select, text == "" ? "ALL" : text.Replace("'", "''"))));
            // The value and display members are set before DataSource is assigned, so the new
            // binding picks them up.
            ValueMember = Str_ValueField;
            DisplayMember = Str_DisplayField;
            DataSource = Dt_Data;
            QueryEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>直接显示值与文本（不查询）</summary>
        public void SetData(object value, string text)
        {
            Value = value;
            Text = text;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && !IsDroppedDown) { e.Handled = true; ToggleDropdown(); }
        }
    }
}
