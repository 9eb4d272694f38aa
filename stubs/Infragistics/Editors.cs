// Stand-in for the Infragistics WinForms controls (namespace Infragistics.Win.UltraWinEditors): text, combo,
// numeric, date, check, option-set and picture editors, each a Control wrapping a plain WinForms control.
// Values are matched loosely (an int 4 finds an item holding "4"); date and numeric editors take strings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// Each editor hands its own focus to one hosted WinForms control and re-raises that control's
    /// key, click and double-click events as its own through Inner.Wire. The combo and option-set
    /// editors look items up in a ValueListItemsCollection, and all editors convert incoming values
    /// with the Loose helpers.
    /// </summary>
    public enum NumericType { Integer, Double, Decimal }

    // Shared plumbing: the inner control gets the focus and passes its keys and clicks on as the editor's own.
    internal static class Inner
    {
        internal static void Wire(Control outer, Control inner, Action<KeyEventArgs> down, Action<KeyEventArgs> up, Action<KeyPressEventArgs> press, Action<EventArgs> click, Action<EventArgs> dbl)
        {
            inner.KeyDown += (s, e) => down(e);
            inner.KeyUp += (s, e) => up(e);
            inner.KeyPress += (s, e) => press(e);
            inner.Click += (s, e) => click(e);
            inner.DoubleClick += (s, e) => dbl(e);
            outer.TabStop = false;
        }

        internal static HorizontalAlignment Align(Appearance a)
        {
            if (a == null) return HorizontalAlignment.Left;
            return a.TextHAlign == HAlign.Center ? HorizontalAlignment.Center : a.TextHAlign == HAlign.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        internal static void Apply(Appearance a, Control c)
        {
            if (a == null) return;
            if (!a.BackColor.IsEmpty && a.BackColor.A == 255) c.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
        }
    }

    public class UltraTextEditor : Control, ISupportInitialize
    {
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        readonly Label nullLabel = new Label { ForeColor = SystemColors.GrayText, BackColor = SystemColors.Window, AutoSize = false, Visible = false };
        Appearance appearance;
        string nullText;

        public UltraTextEditor()
        {
            Controls.Add(nullLabel);
            Controls.Add(box);
            Inner.Wire(this, box, OnKeyDown, OnKeyUp, OnKeyPress, OnClick, OnDoubleClick);
            box.TextChanged += (s, e) => { OnTextChanged(e); ShowNullText(); };
            box.GotFocus += (s, e) => ShowNullText();
            box.LostFocus += (s, e) => ShowNullText();
            nullLabel.Click += (s, e) => box.Focus();
            Size = new Size(100, 21);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public override string Text { get { return box.Text; } set { box.Text = value ?? ""; } }
        /// <summary>The text (never null); setting takes any value's string form.</summary>
        public object Value
        {
            get { return box.Text; }
            set { box.Text = Loose.IsEmpty(value) ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }
        public bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
        public int MaxLength { get { return box.MaxLength == 32767 ? 0 : box.MaxLength; } set { box.MaxLength = value > 0 ? value : 32767; } }
        public CharacterCasing CharacterCasing { get { return box.CharacterCasing; } set { box.CharacterCasing = value; } }
        public bool Multiline { get { return box.Multiline; } set { box.Multiline = value; box.ScrollBars = value ? ScrollBars.Vertical : ScrollBars.None; } }
        public bool Nullable { get; set; }
        public string NullText { get { return nullText; } set { nullText = value; nullLabel.Text = value; ShowNullText(); } }
        /// <summary>
        /// NullTextAppearance is stored but never read, so the null text is always drawn in
        /// GrayText on the window colour, whereas Infragistics styles the null text with this
        /// appearance.
        /// </summary>
        public Appearance NullTextAppearance { get; set; }
        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; Inner.Apply(value, box); box.TextAlign = Inner.Align(value); }
        }

        void ShowNullText()
        {
            bool show = !string.IsNullOrEmpty(nullText) && box.Text == "" && !box.Focused;
            nullLabel.Visible = show;
            if (show) { nullLabel.Bounds = new Rectangle(3, 3, Math.Max(0, Width - 6), Math.Max(0, Math.Min(Height, 21) - 6)); nullLabel.BringToFront(); }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); ShowNullText(); }
    }

    public class UltraComboEditor : Control, ISupportInitialize
    {
        readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        DropDownStyle style = DropDownStyle.DropDown;
        object pendingValue, dataSource;
        string displayMember, valueMember;
        bool filling, readOnly;

        public UltraComboEditor()
        {
            Controls.Add(combo);
            Inner.Wire(this, combo, OnKeyDown, OnKeyUp, OnKeyPress, OnClick, OnDoubleClick);
            items.Changed += (s, e) => Refill();
            combo.SelectedIndexChanged += (s, e) => { if (!filling) Changed(); };
            combo.TextChanged += (s, e) => { if (!filling) { OnTextChanged(e); if (combo.SelectedIndex < 0 && style == DropDownStyle.DropDown) ValueChanged?.Invoke(this, e); } };
            Size = new Size(120, 21);
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;

        public void BeginInit() { }
        public void EndInit() { }

        public ValueListItemsCollection Items { get { return items; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; DataBind(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; if (dataSource != null) DataBind(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; if (dataSource != null) DataBind(); } }
        public int MaxLength { get { return combo.MaxLength; } set { combo.MaxLength = value; } }
        public bool Nullable { get; set; }
        /// <summary>
        /// ReadOnly disables the inner combo, so it greys out and cannot take focus or drop down,
        /// whereas in Infragistics a read-only editor stays enabled and only refuses changes to its
        /// value.
        /// </summary>
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; combo.Enabled = !value; } }

        public DropDownStyle DropDownStyle
        {
            get { return style; }
            set { style = value; combo.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>Fills Items from DataSource (DataTable, DataView or list) by ValueMember/DisplayMember.</summary>
        public void DataBind()
        {
            var list = new List<ValueListItem>();
            IEnumerable rows = dataSource as IEnumerable;
            if (dataSource is DataTable)
            {
                var current = new List<DataRow>();
                foreach (DataRow dr in ((DataTable)dataSource).Rows) if (dr.RowState != DataRowState.Deleted) current.Add(dr);
                rows = current;
            }
            if (rows != null)
                foreach (object r in rows)
                {
                    object v = Field(r, valueMember), t = Field(r, string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);
                    list.Add(new ValueListItem(v, Loose.IsEmpty(t) ? "" : Convert.ToString(t)));
                }
            object keep = Value;
            filling = true;
            try { items.Clear(); items.AddRange(list.ToArray()); }
            finally { filling = false; }
            if (keep != null) pendingValue = keep;
            Refill();
        }

        static object Field(object row, string member)
        {
            var dr = row is DataRowView ? ((DataRowView)row).Row : row as DataRow;
            if (dr != null) return string.IsNullOrEmpty(member) || !dr.Table.Columns.Contains(member) ? dr[0] : dr[member];
            if (string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row)[member];
            return p == null ? row : p.GetValue(row);
        }

        void Refill()
        {
            if (filling) return;
            object before = SelectedItem;
            filling = true;
            try
            {
                combo.Items.Clear();
                foreach (ValueListItem it in items) combo.Items.Add(it);
                int i = before != null ? items.IndexOf((ValueListItem)before) : -1;
                if (i < 0 && pendingValue != null) { i = items.IndexOfValue(pendingValue); if (i >= 0) pendingValue = null; }
                combo.SelectedIndex = i;
            }
            finally { filling = false; }
            if (SelectedItem != before) Changed();
        }

        void Changed()
        {
            if (combo.SelectedIndex >= 0) pendingValue = null;
            ValueChanged?.Invoke(this, EventArgs.Empty);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        ValueListItem SelectedItem { get { return combo.SelectedIndex >= 0 ? items[combo.SelectedIndex] : null; } }

        /// <summary>The selected item's DataValue; a value not (yet) in the list is kept; null when nothing.</summary>
        public object Value
        {
            get
            {
                if (combo.SelectedIndex >= 0) return items[combo.SelectedIndex].DataValue;
                if (pendingValue != null) return pendingValue;
                if (style == DropDownStyle.DropDown && combo.Text != "") return combo.Text;
                return null;
            }
            set
            {
                int i = items.IndexOfValue(value);
                if (i >= 0) { pendingValue = null; combo.SelectedIndex = i; return; }
                bool had = combo.SelectedIndex >= 0 || pendingValue != null;
                pendingValue = Loose.IsEmpty(value) ? null : value;
                filling = true;
                try { combo.SelectedIndex = -1; if (style == DropDownStyle.DropDown) combo.Text = pendingValue == null ? "" : Loose.Text(pendingValue); }
                finally { filling = false; }
                if (had || pendingValue != null) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The shown text; setting selects the item with that display text.</summary>
        public override string Text
        {
            get { return combo.Text; }
            set
            {
                int i = items.IndexOfText(value ?? "");
                if (i >= 0) { pendingValue = null; combo.SelectedIndex = i; }
                else if (style == DropDownStyle.DropDown) { combo.SelectedIndex = -1; combo.Text = value ?? ""; }
                else combo.SelectedIndex = -1;
            }
        }

        /// <summary>Empties the selection and text (items stay).</summary>
        public void Clear()
        {
            pendingValue = null;
            if (combo.SelectedIndex >= 0) combo.SelectedIndex = -1;
            if (style == DropDownStyle.DropDown) combo.Text = "";
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); combo.Focus(); }
    }

    public class UltraNumericEditor : Control, ISupportInitialize
    {
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right };
        string formatString, maskInput;

        public UltraNumericEditor()
        {
            Controls.Add(box);
            Inner.Wire(this, box, OnKeyDown, OnKeyUp, OnKeyPress, OnClick, OnDoubleClick);
            box.KeyPress += OnBoxKeyPress;
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.Leave += (s, e) => Normalize();
            PromptChar = '_';
            Size = new Size(100, 21);
        }

        public void BeginInit() { }
        public void EndInit() { }

        public NumericType NumericType { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool Nullable { get; set; }
        /// <summary>
        /// PromptChar and MaskInput do not shape typing in this stub. The inner TextBox has no
        /// mask, OnBoxKeyPress only filters keys, and MaskInput only yields a display format,
        /// whereas Infragistics enforces the mask while editing and shows the prompt character in
        /// unfilled positions.
        /// </summary>
        public char PromptChar { get; set; }
        public string MaskInput { get { return maskInput; } set { maskInput = value; Reformat(); } }
        public string FormatString { get { return formatString; } set { formatString = value; Reformat(); } }
        public bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
        public override string Text { get { return box.Text; } set { Value = value; } }

        /// <summary>A number of the NumericType, or DBNull when empty and Nullable (else 0). Accepts numeric strings.</summary>
        public object Value
        {
            get
            {
                decimal? d = Parse(box.Text);
                if (d == null) return Nullable ? DBNull.Value : Typed(0m);
                return Typed(d.Value);
            }
            set
            {
                decimal? d = Loose.IsEmpty(value) ? null : value is string ? Parse((string)value) : (decimal?)Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                if (value is string && d == null && ((string)value).Trim() != "") throw new FormatException("Not a number: " + value);
                box.Text = d == null ? "" : Show(d.Value);
            }
        }

        object Typed(decimal d)
        {
            switch (NumericType)
            {
                case NumericType.Double: return (double)d;
                case NumericType.Decimal: return d;
                default: return d == decimal.Truncate(d) && d >= int.MinValue && d <= int.MaxValue ? (object)(int)d : d;
            }
        }

        static decimal? Parse(string s)
        {
            if (s == null) return null;
            s = s.Trim();
            if (s == "") return null;
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return d;
            return null;
        }

        /// <summary>.NET format used to show values: FormatString, else derived from MaskInput ("-n,nnn.nn" → "#,##0.00").</summary>
        internal string DisplayFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(formatString)) return formatString;
                if (string.IsNullOrEmpty(maskInput)) return null;
                int dot = maskInput.IndexOf('.');
                int decimals = 0;
                if (dot >= 0) for (int i = dot + 1; i < maskInput.Length && maskInput[i] == 'n'; i++) decimals++;
                string whole = maskInput.IndexOf(',') >= 0 ? "#,##0" : "0";
                return decimals > 0 ? whole + "." + new string('0', decimals) : whole;
            }
        }

        string Show(decimal d)
        {
            string f = DisplayFormat;
            if (f == null) return d.ToString(CultureInfo.CurrentCulture);
            try { return d.ToString(f, CultureInfo.CurrentCulture); } catch (FormatException) { return d.ToString(CultureInfo.CurrentCulture); }
        }

        void Reformat() { var d = Parse(box.Text); if (d != null) box.Text = Show(d.Value); }

        // On leaving: clamp to MinValue/MaxValue and show in the display format.
        void Normalize()
        {
            var d = Parse(box.Text);
            if (d == null) { if (!Nullable && box.Text.Trim() != "") Value = 0m; return; }
            decimal v = d.Value;
            if (MinValue != null) { decimal min = Convert.ToDecimal(MinValue, CultureInfo.InvariantCulture); if (v < min) v = min; }
            if (MaxValue != null) { decimal max = Convert.ToDecimal(MaxValue, CultureInfo.InvariantCulture); if (v > max) v = max; }
            if (NumericType == NumericType.Integer && (maskInput == null || maskInput.IndexOf('.') < 0)) v = decimal.Round(v);
            string shown = Show(v);
            if (shown != box.Text) Value = v;
        }

        void OnBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (char.IsControl(c) || char.IsDigit(c)) return;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            string s = c.ToString();
            if (s == nf.NumberDecimalSeparator || s == "." || s == "-" || s == nf.NegativeSign || s == nf.NumberGroupSeparator) return;
            e.Handled = true;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
    }

    public class UltraDateTimeEditor : Control, ISupportInitialize
    {
        readonly DateTimePicker picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom, ShowCheckBox = false };
        object value;
        DateTime minDate = DateTimePicker.MinimumDateTime, maxDate = DateTimePicker.MaximumDateTime;
        string formatString, maskInput;
        bool setting;

        public UltraDateTimeEditor()
        {
            Controls.Add(picker);
            Inner.Wire(this, picker, OnKeyDown, OnKeyUp, OnKeyPress, OnClick, OnDoubleClick);
            picker.ValueChanged += (s, e) =>
            {
                if (setting) return;
                value = HasTime ? picker.Value : picker.Value.Date;
                Show();
            };
            Size = new Size(120, 21);
            Show();
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>A DateTime or null; accepts DateTime, date strings ("yyyy-MM-dd"...), null or DBNull.</summary>
        public object Value
        {
            get { return value; }
            set
            {
                object v = null;
                if (value is DateTime) v = value;
                else if (!Loose.IsEmpty(value))
                {
                    DateTime d;
                    string s = Convert.ToString(value, CultureInfo.CurrentCulture).Trim();
                    if (s != "" && (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                        || DateTime.TryParseExact(s, new[] { "yyyy-MM", "yyyyMMdd", "yyyyMM" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))) v = d;
                    else if (s != "") throw new FormatException("Not a date: " + s);
                }
                this.value = v;
                Show();

            }
        }
        public DateTime DateTime { get { return value is DateTime ? (DateTime)value : DateTime.Today; } set { Value = value; } }
        public DateTime MinDate { get { return minDate; } set { minDate = value; Show(); } }
        public DateTime MaxDate { get { return maxDate; } set { maxDate = value; Show(); } }
        /// <summary>
        /// FormatProvider is stored but never read. Dates are shown with the current culture and
        /// parsed with the current and invariant cultures, whereas Infragistics formats with this
        /// provider when it is set.
        /// </summary>
        public IFormatProvider FormatProvider { get; set; }
        public string FormatString { get { return formatString; } set { formatString = value; Show(); } }
        public string MaskInput { get { return maskInput; } set { maskInput = value; Show(); } }
        /// <summary>
        /// As in the combo editor, ReadOnly here disables the picker rather than leaving it enabled
        /// and uneditable.
        /// </summary>
        public bool ReadOnly { get { return !picker.Enabled; } set { picker.Enabled = !value; } }
        public override string Text { get { return value is DateTime ? ((DateTime)value).ToString(DisplayFormat, CultureInfo.CurrentCulture) : ""; } set { Value = value; } }

        bool HasTime { get { string f = DisplayFormat; return f.IndexOf('H') >= 0 || f.IndexOf('h') >= 0; } }

        /// <summary>.NET format for showing dates: FormatString, else MaskInput turned into a format, else yyyy-MM-dd.</summary>
        internal string DisplayFormat
        {
            get
            {
                if (!string.IsNullOrEmpty(formatString)) return formatString;
                if (string.IsNullOrEmpty(maskInput) || maskInput.StartsWith("{")) return "yyyy-MM-dd";
                string[] parts = maskInput.Split(' ');
                parts[0] = parts[0].Replace("mm", "MM");
                for (int i = 1; i < parts.Length; i++) parts[i] = parts[i].Replace("hh", "HH");
                return string.Join(" ", parts);
            }
        }

        void Show()
        {
            setting = true;
            try
            {
                DateTime lo = minDate < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : minDate;
                DateTime hi = maxDate > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : maxDate;
                if (hi < lo) hi = lo;
                picker.MinDate = DateTimePicker.MinimumDateTime; picker.MaxDate = DateTimePicker.MaximumDateTime;
                if (value is DateTime)
                {
                    DateTime d = (DateTime)value;
                    picker.Value = d < lo ? lo : d > hi ? hi : d;
                    picker.CustomFormat = DisplayFormat;
                }
                else picker.CustomFormat = " ";
                picker.MinDate = lo; picker.MaxDate = hi;
            }
            finally { setting = false; }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); picker.Focus(); }
    }

    public class UltraCheckEditor : Control
    {
        readonly CheckBox check = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };

        public UltraCheckEditor()
        {
            Controls.Add(check);
            Inner.Wire(this, check, OnKeyDown, OnKeyUp, OnKeyPress, OnClick, OnDoubleClick);
            check.CheckedChanged += (s, e) =>
            {
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                CheckedValueChanged?.Invoke(this, EventArgs.Empty);
            };
            Size = new Size(100, 20);
        }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckedValueChanged;

        public bool Checked { get { return check.Checked; } set { check.Checked = value; } }
        public CheckState CheckState { get { return check.CheckState; } set { check.CheckState = value; } }
        public override string Text { get { return check.Text; } set { check.Text = value; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); check.Focus(); }
    }

    public class UltraOptionSet : Control, ISupportInitialize
    {
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int checkedIndex = -1;
        object pendingValue; string pendingText;
        Point itemOrigin;

        public UltraOptionSet()
        {
            items.Changed += (s, e) => Build();
            Size = new Size(150, 20);
        }

        public event EventHandler ValueChanged;

        public void BeginInit() { }
        public void EndInit() { }

        public ValueListItemsCollection Items { get { return items; } }
        /// <summary>
        /// DisplayMember and ValueMember are stored only, and this option set has no DataSource, so
        /// its items come solely from Items, whereas Infragistics fills the option set from a bound
        /// DataSource by these members.
        /// </summary>
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        /// <summary>
        /// AlphaBlendMode and BorderStyle are stored only and change nothing drawn, whereas
        /// Infragistics applies BorderStyle when drawing the control's border.
        /// </summary>
        public AlphaBlendMode AlphaBlendMode { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Point ItemOrigin { get { return itemOrigin; } set { itemOrigin = value; Build(); } }

        /// <summary>Index of the checked item, -1 for none; may be set before the items exist.</summary>
        public int CheckedIndex
        {
            get { return checkedIndex < items.Count ? checkedIndex : -1; }
            set { pendingValue = null; pendingText = null; SetChecked(value); }
        }
        public ValueListItem CheckedItem { get { int i = CheckedIndex; return i >= 0 ? items[i] : null; } }

        /// <summary>The checked item's DataValue (null when none); setting checks the item matching loosely.</summary>
        public object Value
        {
            get { var it = CheckedItem; return it == null ? null : it.DataValue; }
            set
            {
                int i = items.IndexOfValue(value);
                pendingValue = i < 0 && items.Count == 0 ? value : null;
                SetChecked(i);
            }
        }

        /// <summary>The checked item's display text; setting checks the item with that text.</summary>
        public override string Text
        {
            get { var it = CheckedItem; return it == null ? "" : it.DisplayText; }
            set
            {
                int i = items.IndexOfText(value ?? "");
                if (i >= 0) SetChecked(i); else if (items.Count == 0) pendingText = value;
            }
        }

        void SetChecked(int i)
        {
            if (i < -1) i = -1;
            bool changed = i != checkedIndex;
            checkedIndex = i;
            for (int k = 0; k < buttons.Count; k++) buttons[k].Checked = k == i;
            if (changed && i < items.Count) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void Build()
        {
            SuspendLayout();
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            int x = itemOrigin.X, y = itemOrigin.Y;
            for (int k = 0; k < items.Count; k++)
            {
                int w = TextRenderer.MeasureText(items[k].DisplayText, Font).Width + 22;
                var b = new RadioButton { Text = items[k].DisplayText, AutoSize = false, Location = new Point(x, y), Size = new Size(w, Math.Max(16, Height - y)), AutoCheck = false, TabStop = k == 0 };
                int index = k;
                b.Click += (s, e) => { if (Enabled) { pendingValue = null; SetChecked(index); } OnClick(e); };
                Controls.Add(b);
                buttons.Add(b);
                x += w + 6;
            }
            ResumeLayout();
            if (pendingValue != null && items.Count > 0) { object v = pendingValue; pendingValue = null; SetChecked(items.IndexOfValue(v)); }
            else if (pendingText != null && items.Count > 0) { string t = pendingText; pendingText = null; int i = items.IndexOfText(t); SetChecked(i >= 0 ? i : checkedIndex); }
            else for (int k = 0; k < buttons.Count; k++) buttons[k].Checked = k == checkedIndex;
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); foreach (var b in buttons) b.Enabled = Enabled; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Build(); }
    }

    public class UltraPictureBox : Control
    {
        object image;

        public UltraPictureBox()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(50, 50);
        }

        /// <summary>The picture (an Image), drawn centred and shrunk to fit.</summary>
        public object Image
        {
            get { return image; }
            set { image = value; if (AutoSize && value is Image) Size = ((Image)value).Size; Invalidate(); }
        }
        /// <summary>
        /// Appearance and BorderShadowColor are stored but never used in painting, whereas
        /// Infragistics takes the control's background and colours from its Appearance.
        /// </summary>
        public Appearance Appearance { get; set; }
        public override bool AutoSize { get { return base.AutoSize; } set { base.AutoSize = value; if (value && image is Image) Size = ((Image)image).Size; } }
        public Color BorderShadowColor { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var img = image as Image;
            if (img != null && img.Width > 0 && img.Height > 0)
            {
                float scale = Math.Min(1f, Math.Min((float)ClientSize.Width / img.Width, (float)ClientSize.Height / img.Height));
                int w = (int)(img.Width * scale), h = (int)(img.Height * scale);
                e.Graphics.DrawImage(img, new Rectangle((ClientSize.Width - w) / 2, (ClientSize.Height - h) / 2, w, h));
            }
            // Every border style other than None and InsetSoft gets the same one-pixel solid
            // ControlDark line, whereas Infragistics draws each UIElementBorderStyle in its own
            // way.
            if (BorderStyle != UIElementBorderStyle.None && BorderStyle != UIElementBorderStyle.InsetSoft)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
