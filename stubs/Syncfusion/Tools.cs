// Stand-in for Syncfusion's TabControlAdv, TabPageAdv, ContextMenuStripEx, StatusStripLabel and licence registration, built on WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class TabControlAdv : TabControl, ISupportInitialize
    {
        public Font ActiveTabFont { get; set; }
        public Size BeforeTouchSize { get; set; }
        public bool FocusOnTabClick { get; set; } = true;
        public Type TabStyle { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public string ThemeName { get; set; }
        public TabControlAdvThemeStyle ThemeStyle { get; } = new TabControlAdvThemeStyle();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TabControlAdvThemeStyle
    {
        public PrimitiveButtonStyle PrimitiveButtonStyle { get; } = new PrimitiveButtonStyle();
    }

    public class PrimitiveButtonStyle
    {
        public Image DisabledNextPageImage { get; set; }
    }

    // Named only as a TabStyle value.
    public class OneNoteStyleRenderer
    {
    }

    public class TabPageAdv : TabPage
    {
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    public class ContextMenuStripEx : ContextMenuStrip
    {
        public Color MetroColor { get; set; }
        public string ThemeName { get; set; }
    }

    public class StatusStripLabel : ToolStripStatusLabel
    {
        // Kept apart from the item's own AutoSize: Mono's StatusStrip puts a fixed zero-width
        // item on a row of its own and grows the strip by it.
        public new bool AutoSize { get; set; }
    }
}

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        internal static string LicenseKey { get; private set; }

        public static void RegisterLicense(string licenseKey)
        {
            LicenseKey = licenseKey;
        }
    }
}

// The program imports these namespaces without naming anything in them; each needs one type to exist.
namespace Syncfusion.Windows.Forms
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Syncfusion.Drawing
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Syncfusion.WinForms.Controls
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Syncfusion.WinForms.Tools
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Syncfusion.WinForms.Input
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Syncfusion.WinForms.Input.Events
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Syncfusion.WinForms.DataGrid.Helpers
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Syncfusion.WinForms.DataGrid.Renderers
{
    internal static class NamespaceAnchor
    {
    }
}
