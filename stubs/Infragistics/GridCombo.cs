// Stand-in for the Infragistics WinForms controls (namespace Infragistics.Win.UltraWinGrid): UltraCombo, a text
// box with a drop-down list of the bound rows (columns as set in DisplayLayout.Bands[0].Columns).
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : UltraGridBase
    {
        readonly TextBox box = new TextBox { BorderStyle = BorderStyle.None };
        readonly Button button = new Button { Dock = DockStyle.Right, Width = 18, FlatStyle = FlatStyle.Flat, TabStop = false };
        UltraGridRow selectedRow;
        object value;
        bool settingText;
        ToolStripDropDown drop;

        public UltraCombo()
        {
            var border = new Panel { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, BackColor = SystemColors.Window };
            box.Dock = DockStyle.Fill;
            button.FlatAppearance.BorderSize = 0;
            border.Controls.Add(box);
            border.Controls.Add(button);
            Controls.Add(border);
            Size = new Size(120, 21);
            TabStop = false;
            MaxDropDownItems = 10;
            box.TextChanged += OnBoxTextChanged;
            box.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled && e.KeyCode == Keys.Down && e.Alt) ToggleDropdown(); };
            box.KeyUp += (s, e) => OnKeyUp(e);
            box.KeyPress += (s, e) => OnKeyPress(e);
            box.Click += (s, e) => OnClick(e);
            button.Click += (s, e) => ToggleDropdown();
            button.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, button.ClientRectangle, button.Enabled ? ButtonState.Flat : ButtonState.Inactive);
        }
        public UltraCombo(IContainer container) : this() { if (container != null) container.Add(this); }

        public event RowSelectedEventHandler RowSelected;
        /// <summary>Raised before the list opens (handlers may re-query); Cancel keeps it closed.</summary>
        public event CancelEventHandler BeforeDropDown;

        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public int DropDownWidth { get; set; }
        public int MaxDropDownItems { get; set; }
        public int MinDropDownItems { get; set; }
        /// <summary>
        /// AutoCompleteMode is only stored and nothing in this class reads it, so typed text
        /// selects a row only when it equals a whole display text. The Infragistics UltraCombo
        /// completes or suggests text as it is typed when this is set.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public CharacterCasing CharacterCasing { get { return box.CharacterCasing; } set { box.CharacterCasing = value; } }
        public bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; button.Enabled = !value; } }
        public bool IsDroppedDown { get { return drop != null && drop.Visible; } }
        public UltraGridRow SelectedRow { get { return selectedRow != null && selectedRow.IsAlive ? selectedRow : null; } }

        /// <summary>The selected row's ValueMember value; a value with no matching row is kept as set.</summary>
        public object Value
        {
            get
            {
                var r = SelectedRow;
                if (r != null) return FieldOf(r, ValueMember);
                return value;
            }
            set
            {
                this.value = Loose.IsEmpty(value) ? null : value;
                var r = FindRow(ValueMember, this.value);
                if (r != null) SetText(Loose.Text(FieldOf(r, DisplayMember ?? ValueMember)));
                else if (this.value == null) SetText("");
                Select(r, false);
            }
        }

        public override string Text
        {
            get { return box.Text; }
            set
            {
                SetText(value);
                var r = FindRow(DisplayMember, value);
                if (r != null) { this.value = FieldOf(r, ValueMember); Select(r, false); }
            }
        }

        void SetText(string t)
        {
            settingText = true;
            try { box.Text = t ?? ""; base.Text = box.Text; } finally { settingText = false; }
        }

        void OnBoxTextChanged(object sender, EventArgs e)
        {
            if (settingText) return;
            base.Text = box.Text;
            // Typed text: a row whose display text matches becomes selected, else the text is the value.
            var r = FindRow(DisplayMember, box.Text);
            value = r != null ? FieldOf(r, ValueMember) : (box.Text == "" ? null : (object)box.Text);
            Select(r, false);
        }

        void Select(UltraGridRow r, bool always)
        {
            if (r == selectedRow && !always) return;
            selectedRow = r;
            if (r != null) { ActiveRow = r; Selected.Rows.Set(new[] { r }); }
            RowSelected?.Invoke(this, new RowSelectedEventArgs(r));
        }

        /// <summary>Picks a row as from the list: value and text follow it, RowSelected always fires.</summary>
        internal void SelectRowFromList(UltraGridRow r)
        {
            value = FieldOf(r, ValueMember);
            SetText(Loose.Text(FieldOf(r, DisplayMember ?? ValueMember)));
            Select(r, true);
        }

        // Display text of the row holding a value (a grid cell edited through this combo shows it).
        internal string TextFor(object v)
        {
            var r = FindRow(ValueMember, v);
            return r == null ? null : Loose.Text(FieldOf(r, DisplayMember ?? ValueMember));
        }

        object FieldOf(UltraGridRow r, string member)
        {
            if (r == null) return null;
            var cols = r.Band.Columns;
            if (string.IsNullOrEmpty(member) || !cols.Exists(member)) return cols.Count > 0 ? r.Cells[0].Value : null;
            return r.Cells[member].Value;
        }

        UltraGridRow FindRow(string member, object v)
        {
            if (Loose.IsEmpty(v)) return null;
            foreach (UltraGridRow r in Rows) if (Loose.Equal(FieldOf(r, member), v)) return r;
            return null;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }

        internal override void OnDataChanged(UltraGridBand band, bool structure)
        {
            if (band != null || box == null) return;
            // Re-bound: the kept value selects its row in the new data, if there is one.
            selectedRow = FindRow(ValueMember, value);
        }

        public void ToggleDropdown()
        {
            if (IsDroppedDown) { drop.Close(); return; }
            DropDownFor(this, new Rectangle(0, 0, Width, Height), SelectRowFromList);
        }

        /// <summary>Shows the list of rows under a rectangle of another control (the grid uses it for cells).</summary>
        internal void DropDownFor(Control anchor, Rectangle rect, Action<UltraGridRow> picked)
        {
            var e = new CancelEventArgs();
            BeforeDropDown?.Invoke(this, e);
            if (e.Cancel) return;
            var list = new DataGridView
            {
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None
            };
            int width = 2;
            if (DisplayLayout.Bands.Count > 0)
                foreach (UltraGridColumn c in DisplayLayout.Bands[0].Columns)
                {
                    var gc = new DataGridViewTextBoxColumn { Name = c.Key, HeaderText = c.Header.Caption, Visible = !c.Hidden, Width = c.Width, SortMode = DataGridViewColumnSortMode.NotSortable };
                    list.Columns.Add(gc);
                    if (!c.Hidden) width += c.Width;
                }
            var rows = new System.Collections.Generic.List<UltraGridRow>();
            foreach (UltraGridRow r in Rows)
            {
                rows.Add(r);
                var vals = new object[list.Columns.Count];
                for (int i = 0; i < vals.Length; i++) vals[i] = r.Cells[i].Text;
                if (vals.Length > 0) list.Rows.Add(vals);
            }
            int w = DropDownWidth > 0 ? DropDownWidth : Math.Max(rect.Width, Math.Min(width, 600));
            int visibleRows = Math.Max(Math.Min(rows.Count, MaxDropDownItems > 0 ? MaxDropDownItems : 10), Math.Max(MinDropDownItems, 1));
            list.Size = new Size(w, list.ColumnHeadersHeight + visibleRows * list.RowTemplate.Height + 4);
            var sel = SelectedRow;
            list.ClearSelection();
            if (sel != null) { int i = rows.IndexOf(sel); if (i >= 0 && i < list.Rows.Count) list.Rows[i].Selected = true; }

            drop = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty };
            var host = new ToolStripControlHost(list) { AutoSize = false, Size = list.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            drop.Items.Add(host);
            drop.Size = new Size(list.Width + 2, list.Height + 2);
            var current = drop;
            Action<int> pick = i =>
            {
                current.Close();
                if (i >= 0 && i < rows.Count) picked(rows[i]);
            };
            list.CellMouseClick += (s, a) => { if (a.RowIndex >= 0) pick(a.RowIndex); };
            list.KeyDown += (s, a) =>
            {
                if (a.KeyCode == Keys.Enter && list.CurrentRow != null) { a.Handled = true; pick(list.CurrentRow.Index); }
                else if (a.KeyCode == Keys.Escape) current.Close();
            };
            drop.Show(anchor, new Point(rect.Left, rect.Bottom));
            list.Focus();
        }
    }
}
