// Stand-in for the Infragistics WinForms controls (namespace Infragistics.Win.Misc): label, button, expandable
// group box, validator and flow layout manager, built on System.Windows.Forms and written from the callers in melmeLix.UI.WinForm.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>
    /// Reproduces the Infragistics miscellaneous controls on plain WinForms controls and
    /// components. UltraLabel and UltraExpandableGroupBox paint themselves in OnPaint from an
    /// Appearance object, and that object's Changed event triggers a repaint. UltraLabel also
    /// clears its cached font and re-measures its size when the Appearance changes. The group box
    /// collapses to its caption bar when a left click lands above HeaderHeight or Expanded is set,
    /// and expands again the same way. On collapse it hides each UltraExpandableGroupBoxPanel child
    /// through SetHiddenByBox and remembers its height so the expanded size can be restored. The
    /// validator and flow layout manager only hold the settings that callers assign to them.
    /// </summary>
    public enum NotificationAction { BalloonTip }
    public enum ValidationTrigger { OnPropertyValueChanged }

    // A label drawn with its Appearance (colours, font, alignment); Click fires with the label as sender.
    public class UltraLabel : Control
    {
        Appearance appearance;
        bool wrapText;
        Font drawFont;

        public UltraLabel()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            TabStop = false;
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null) Appearance = new Appearance();
                return appearance;
            }
            set
            {
                if (appearance != null) appearance.Changed -= Appearance_Changed;
                appearance = value ?? new Appearance();
                appearance.Changed += Appearance_Changed;
                Appearance_Changed(this, EventArgs.Empty);
            }
        }

        public bool WrapText { get { return wrapText; } set { wrapText = value; AdjustSize(); Invalidate(); } }

        public override bool AutoSize { get { return base.AutoSize; } set { base.AutoSize = value; AdjustSize(); } }

        void Appearance_Changed(object sender, EventArgs e) { drawFont = null; AdjustSize(); Invalidate(); }

        Font DrawFont
        {
            get
            {
                if (drawFont == null) drawFont = appearance != null && appearance.HasFont ? appearance.FontData.Apply(Font) : Font;
                return drawFont;
            }
        }

        TextFormatFlags Flags
        {
            get
            {
                ContentAlignment a = appearance != null ? appearance.GetTextAlign(ContentAlignment.TopLeft) : ContentAlignment.TopLeft;
                TextFormatFlags f = TextFormatFlags.NoPrefix;
                int v = (int)a;
                if ((v & 0x222) != 0) f |= TextFormatFlags.HorizontalCenter; else if ((v & 0x444) != 0) f |= TextFormatFlags.Right;
                if ((v & 0x070) != 0) f |= TextFormatFlags.VerticalCenter; else if ((v & 0x700) != 0) f |= TextFormatFlags.Bottom;
                f |= wrapText ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
                return f;
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int width = wrapText && proposedSize.Width > 1 && proposedSize.Width < int.MaxValue ? proposedSize.Width - Padding.Horizontal : int.MaxValue;
            Size s = TextRenderer.MeasureText(Text.Length == 0 ? " " : Text, DrawFont, new Size(width, int.MaxValue), Flags);
            return new Size(s.Width + Padding.Horizontal, s.Height + Padding.Vertical);
        }

        void AdjustSize()
        {
            if (AutoSize && !wrapText) Size = GetPreferredSize(Size.Empty);
        }

        protected override void OnTextChanged(EventArgs e) { AdjustSize(); Invalidate(); base.OnTextChanged(e); }
        protected override void OnFontChanged(EventArgs e) { drawFont = null; AdjustSize(); Invalidate(); base.OnFontChanged(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Appearance a = appearance;
            if (a != null && !a.BackColor.IsEmpty && a.BackColor.A > 0)
                using (SolidBrush b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            Color fore = !Enabled ? SystemColors.GrayText : a != null && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor;
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            Image img = a != null ? a.Image as Image : null;
            if (img != null)
            {
                e.Graphics.DrawImage(img, r.Left, r.Top + (r.Height - img.Height) / 2, img.Width, img.Height);
                r.X += img.Width + 2; r.Width -= img.Width + 2;
            }
            TextRenderer.DrawText(e.Graphics, Text, DrawFont, r, fore, Flags);
            base.OnPaint(e);
        }
    }

    public class UltraButton : Button
    {
    }

    // The panel inside an UltraExpandableGroupBox; it is hidden while the box is collapsed.
    public class UltraExpandableGroupBoxPanel : Panel
    {
        bool wanted = true, hiddenByBox;

        protected override void SetVisibleCore(bool value)
        {
            wanted = value;
            base.SetVisibleCore(value && !hiddenByBox);
        }

        internal void SetHiddenByBox(bool hidden)
        {
            hiddenByBox = hidden;
            base.SetVisibleCore(wanted && !hidden);
        }
    }

    // A group box with a caption bar; a click on the bar or setting Expanded collapses it to the bar and back.
    public class UltraExpandableGroupBox : Control, ISupportInitialize
    {
        Appearance appearance;
        bool expanded = true;
        Size expandedSize;

        public UltraExpandableGroupBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
        }
        public UltraExpandableGroupBox(IContainer container) : this() { if (container != null) container.Add(this); }

        public event EventHandler ExpandedStateChanged;

        public Appearance Appearance
        {
            get { if (appearance == null) Appearance = new Appearance(); return appearance; }
            set
            {
                if (appearance != null) appearance.Changed -= Appearance_Changed;
                appearance = value ?? new Appearance();
                appearance.Changed += Appearance_Changed;
                Invalidate();
            }
        }
        void Appearance_Changed(object sender, EventArgs e) { Invalidate(); }

        public Size ExpandedSize
        {
            get { return expandedSize.IsEmpty ? Size : expandedSize; }
            set { expandedSize = value; if (expanded && CanResizeHeight) Height = value.Height; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded) return;
                if (!value && CanResizeHeight) expandedSize = Size;
                expanded = value;
                foreach (Control c in Controls)
                {
                    UltraExpandableGroupBoxPanel p = c as UltraExpandableGroupBoxPanel;
                    if (p != null) p.SetHiddenByBox(!value);
                }
                if (CanResizeHeight) Height = value ? ExpandedSize.Height : HeaderHeight + 2;
                PerformLayout();
                Invalidate();
                OnExpandedStateChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnExpandedStateChanged(EventArgs e) { ExpandedStateChanged?.Invoke(this, e); }

        public void BeginInit() { }
        public void EndInit() { }

        bool CanResizeHeight { get { return Dock != DockStyle.Fill && Dock != DockStyle.Left && Dock != DockStyle.Right; } }
        int HeaderHeight { get { return Font.Height + 6; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                int top = HeaderHeight;
                return new Rectangle(3, top, Math.Max(0, r.Width - 6), expanded ? Math.Max(0, r.Height - top - 3) : 0);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UltraExpandableGroupBoxPanel p = e.Control as UltraExpandableGroupBoxPanel;
            if (p != null) p.SetHiddenByBox(!expanded);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && e.Y < HeaderHeight) Expanded = !Expanded;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Appearance a = appearance;
            Graphics g = e.Graphics;
            if (a != null && !a.BackColor.IsEmpty && a.BackColor.A > 0)
                using (SolidBrush b = new SolidBrush(a.BackColor)) g.FillRectangle(b, ClientRectangle);
            int h = HeaderHeight;
            Color border = a != null && !a.BorderColor.IsEmpty ? a.BorderColor : SystemColors.ControlDark;
            using (Pen pen = new Pen(border))
            {
                int mid = h / 2;
                if (expanded) g.DrawRectangle(pen, 0, mid, Width - 1, Height - mid - 1);
                else g.DrawLine(pen, 0, mid, Width - 1, mid);
                // The expansion indicator: a small box with "-" when expanded and "+" when collapsed.
                Rectangle box = new Rectangle(4, mid - 4, 9, 9);
                using (SolidBrush back = new SolidBrush(SystemColors.Window)) g.FillRectangle(back, box);
                g.DrawRectangle(pen, box);
                using (Pen sign = new Pen(SystemColors.ControlText))
                {
                    g.DrawLine(sign, box.Left + 2, mid, box.Right - 2, mid);
                    if (!expanded) g.DrawLine(sign, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                }
            }
            Size ts = TextRenderer.MeasureText(Text, Font);
            Rectangle tr = new Rectangle(16, (h - ts.Height) / 2, ts.Width + 4, ts.Height);
            using (SolidBrush b = new SolidBrush(BackColor.A > 0 ? BackColor : SystemColors.Control)) g.FillRectangle(b, tr);
            Color fore = a != null && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor;
            TextRenderer.DrawText(g, Text, Font, tr, fore, TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter);
            base.OnPaint(e);
        }

        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
    }

    public class NotificationSettings
    {
        public NotificationAction Action { get; set; }
        public string Caption { get; set; }
        public string Text { get; set; }
    }

    public class ValidationSettings
    {
        readonly NotificationSettings notificationSettings = new NotificationSettings();
        public Type DataType { get; set; }
        public NotificationSettings NotificationSettings { get { return notificationSettings; } }
        public string ValidationPropertyName { get; set; }
        public ValidationTrigger ValidationTrigger { get; set; }
    }

    // Keeps the validation settings per control; used only by a test form, so it checks nothing.
    public class UltraValidator : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationSettings> settings = new Dictionary<Control, ValidationSettings>();
        readonly NotificationSettings notificationSettings = new NotificationSettings();

        public UltraValidator() { }
        public UltraValidator(IContainer container) : this() { if (container != null) container.Add(this); }

        public NotificationSettings NotificationSettings { get { return notificationSettings; } }

        public ValidationSettings GetValidationSettings(Control control)
        {
            ValidationSettings s;
            if (!settings.TryGetValue(control, out s)) { s = new ValidationSettings(); settings.Add(control, s); }
            return s;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    // Used only by a test form's designer, with no settings; it lays nothing out.
    public class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        public UltraFlowLayoutManager() { }
        public UltraFlowLayoutManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
