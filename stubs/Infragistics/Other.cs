// Stand-in for the Infragistics WinForms controls (namespaces Infragistics.Win.FormattedLinkLabel,
// Infragistics.Win.UltraWinToolTip, Infragistics.Win.AppStyling and Infragistics.Shared), built on
// System.Windows.Forms and written from the callers in melmeLix.UI.WinForm.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    public enum TextSectionBreakMode { Word }

    // A multi-line text box whose Value is its text.
    public class UltraFormattedTextEditor : TextBox
    {
        public UltraFormattedTextEditor()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public object Value
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? "" : Convert.ToString(value); }
        }

        public TextSectionBreakMode TextSectionBreakMode { get; set; }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    // The screens set no tool tips through it; it only remembers its container.
    public class UltraToolTipManager : Component
    {
        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public ContainerControl ContainingControl { get; set; }
    }
}

namespace Infragistics.Win.AppStyling
{
    // Style libraries are not read; the stand-in controls draw in the system colours.
    public static class StyleManager
    {
        public static void Load(string fileName) { }
    }
}

namespace Infragistics.Win.AppStyling.Runtime
{
    public class AppStylistRuntime : Component
    {
        public AppStylistRuntime() { }
        public AppStylistRuntime(IContainer container) : this() { if (container != null) container.Add(this); }
        public void LoadFromStyleManager() { }
    }
}

namespace Infragistics.Shared
{
    // Three files import this namespace without using a type from it; this type makes the namespace exist.
    public static class SharedNamespace { }
}
