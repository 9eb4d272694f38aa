// Stand-in for the Infragistics WinForms controls (namespace Infragistics.Win): appearances, value lists,
// editors and the shared enums, written from the callers in melmeLix.UI.WinForm and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace Infragistics.Win
{
    public enum AlphaBlendMode { Disabled, Optimized }
    public enum AutoCompleteMode { None, Append, Suggest }
    public enum DefaultableBoolean { Default, True, False }
    public enum DropDownStyle { DropDown, DropDownList }
    public enum GradientAlignment { Element }
    public enum GradientStyle { Horizontal, Vertical, Elliptical }
    public enum HAlign { Default, Left, Center, Right }
    public enum HeaderStyle { WindowsXPCommand, WindowsVista }
    public enum TextTrimming { EllipsisCharacter }
    public enum UIElementBorderStyle { None, Solid, Dotted, Dotted1, InsetSoft }

    public class FontData
    {
        string name; float size;
        internal event EventHandler Changed;
        public string Name { get { return name; } set { name = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public float SizeInPoints { get { return size; } set { size = value; Changed?.Invoke(this, EventArgs.Empty); } }

        // The font to draw with: the base font changed by what was set here.
        internal Font Apply(Font baseFont)
        {
            if (string.IsNullOrEmpty(name) && size <= 0) return baseFont;
            return new Font(string.IsNullOrEmpty(name) ? baseFont.FontFamily.Name : name, size > 0 ? size : baseFont.SizeInPoints, baseFont.Style);
        }
    }

    public class Appearance
    {
        Color backColor, foreColor; object image; HAlign textHAlign, imageHAlign; string vAlign;
        FontData fontData;
        internal event EventHandler Changed;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public object Image { get { return image; } set { image = value; OnChanged(); } }
        public HAlign ImageHAlign { get { return imageHAlign; } set { imageHAlign = value; OnChanged(); } }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; OnChanged(); } }
        public void ResetTextHAlign() { TextHAlign = HAlign.Default; }
        public FontData FontData
        {
            get
            {
                if (fontData == null) { fontData = new FontData(); fontData.Changed += (s, e) => OnChanged(); }
                return fontData;
            }
        }
        public string TextHAlignAsString
        {
            get { return textHAlign.ToString(); }
            set { HAlign h; TextHAlign = Enum.TryParse(value, true, out h) ? h : HAlign.Default; }
        }
        public string TextVAlignAsString { get { return vAlign; } set { vAlign = value; OnChanged(); } }

        /// <summary>
        /// These six properties are only stored here. They raise no Changed event and nothing draws
        /// with them, while in Infragistics they drive the gradient, border and text-trimming
        /// painting of the appearance.
        /// </summary>
        public Color BackColor2 { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public TextTrimming TextTrimming { get; set; }

        internal bool HasFont { get { return fontData != null; } }

        // Text alignment for drawing; unset parts fall back to the given defaults.
        internal ContentAlignment GetTextAlign(ContentAlignment fallback)
        {
            int col = textHAlign == HAlign.Left ? 0 : textHAlign == HAlign.Center ? 1 : textHAlign == HAlign.Right ? 2 : -1;
            if (col < 0) { int f = (int)fallback; col = (f & 0x111) != 0 ? 0 : (f & 0x222) != 0 ? 1 : 2; }
            int row;
            switch ((vAlign ?? "").ToLowerInvariant())
            {
                case "top": row = 0; break;
                case "bottom": row = 2; break;
                case "middle": row = 1; break;
                default: int f = (int)fallback; row = f < 0x10 ? 0 : f < 0x100 ? 1 : 2; break;
            }
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        Appearance appearance;
        /// <summary>The item's picture (Image), drawn where a grid cell holds the item's value.</summary>
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } }
        internal object Image { get { return appearance == null ? null : appearance.Image; } }
        string displayText;
        public string DisplayText
        {
            get { return displayText ?? (DataValue == null ? "" : Convert.ToString(DataValue)); }
            set { displayText = value; }
        }
        public override string ToString() { return DisplayText; }
    }

    public class ValueListItemsCollection : IEnumerable
    {
        readonly List<ValueListItem> items = new List<ValueListItem>();
        internal event EventHandler Changed;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public ValueListItem this[int index] { get { return items[index]; } }
        public int Count { get { return items.Count; } }
        public ValueListItem Add(ValueListItem item) { items.Add(item); OnChanged(); return item; }
        public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }
        public void AddRange(ValueListItem[] newItems) { items.AddRange(newItems); OnChanged(); }
        public ValueListItem Insert(int index, ValueListItem item) { items.Insert(index, item); OnChanged(); return item; }
        public ValueListItem Insert(int index, object dataValue, string displayText) { return Insert(index, new ValueListItem(dataValue, displayText)); }
        public void Remove(ValueListItem item) { if (items.Remove(item)) OnChanged(); }
        public void RemoveAt(int index) { items.RemoveAt(index); OnChanged(); }
        public void Clear() { items.Clear(); OnChanged(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public int IndexOf(ValueListItem item) { return items.IndexOf(item); }

        // First item whose DataValue matches loosely (an int 4 matches "4").
        internal int IndexOfValue(object value)
        {
            for (int i = 0; i < items.Count; i++) if (Loose.Equal(items[i].DataValue, value)) return i;
            return -1;
        }
        internal int IndexOfText(string text)
        {
            for (int i = 0; i < items.Count; i++) if (items[i].DisplayText == text) return i;
            return -1;
        }
    }

    // A list of value/text pairs a grid column can display and edit through.
    public class ValueList
    {
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        public ValueListItemsCollection ValueListItems { get { return items; } }
        public ValueListItem Add(object dataValue, string displayText) { return items.Add(new ValueListItem(dataValue, displayText)); }
        internal string GetText(object value)
        {
            int i = items.IndexOfValue(value);
            return i < 0 ? null : items[i].DisplayText;
        }
    }

    public abstract class EmbeddableEditorBase { }

    public class EditorWithText : EmbeddableEditorBase
    {
        readonly System.Windows.Forms.TextBox textBox;
        public EditorWithText() : this(new System.Windows.Forms.TextBox()) { }
        internal EditorWithText(System.Windows.Forms.TextBox box) { textBox = box; }
        public System.Windows.Forms.TextBox TextBox { get { return textBox; } }
    }

    public class ImagesCollection : IEnumerable
    {
        readonly List<object> images = new List<object>();
        internal event EventHandler Changed;
        public int Add(object image) { images.Add(image); Changed?.Invoke(this, EventArgs.Empty); return images.Count - 1; }
        public int Count { get { return images.Count; } }
        public object this[int index] { get { return images[index]; } }
        public void Clear() { images.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator GetEnumerator() { return images.GetEnumerator(); }
    }

    // Loose comparison and conversion shared by the editors and the grid.
    internal static class Loose
    {
        internal static bool IsEmpty(object v) { return v == null || v is DBNull; }

        internal static bool Equal(object a, object b)
        {
            if (IsEmpty(a) || IsEmpty(b)) return IsEmpty(a) && IsEmpty(b);
            if (a.Equals(b)) return true;
            string sa = Text(a), sb = Text(b);
            if (sa == sb) return true;
            decimal da, db;
            return decimal.TryParse(sa, NumberStyles.Any, CultureInfo.InvariantCulture, out da)
                && decimal.TryParse(sb, NumberStyles.Any, CultureInfo.InvariantCulture, out db) && da == db;
        }

        internal static string Text(object v)
        {
            if (IsEmpty(v)) return "";
            return Convert.ToString(v, CultureInfo.CurrentCulture).Trim();
        }

        // Converts a value to the given type as a DataRow assignment would; "" becomes DBNull for non-strings.
        internal static object To(object v, Type type)
        {
            if (v == null) return DBNull.Value;
            if (v is DBNull || type == null || type == typeof(object) || type.IsInstanceOfType(v)) return v;
            if (v is string && ((string)v).Trim() == "" && type != typeof(string)) return DBNull.Value;
            if (type == typeof(bool))
            {
                string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
                return s == "1" || (s != "0" && !(v is string) ? Convert.ToDecimal(v) != 0 : s.Equals("true", StringComparison.OrdinalIgnoreCase));
            }
            return Convert.ChangeType(v, type, CultureInfo.CurrentCulture);
        }
    }
}
