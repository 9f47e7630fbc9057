// Stand-in for the Telerik editor parts the module registers at start-up: the localization manager
// (keeps the resource manager it is given), the mini tool bars, the context menu and the dialogs.
// The parts are plain classes: the stand-in editor shows no tool bars, menus or dialogs.
using System.Resources;

namespace Telerik.Windows.Controls
{
    public class LocalizationManager
    {
        public static LocalizationManager Manager { get; set; } = new LocalizationManager();

        public ResourceManager ResourceManager { get; set; }

        public string GetStringOverride(string key) => ResourceManager?.GetString(key);
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI
{
    public class SelectionMiniToolBar
    {
    }

    public class ImageMiniToolBar
    {
    }

    public class ContextMenu
    {
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI.Dialogs
{
    public class FloatingBlockPropertiesDialog
    {
    }

    public class FontPropertiesDialog
    {
    }

    public class ImageEditorDialog
    {
    }

    public class InsertDateTimeDialog
    {
    }

    public class InsertTableDialog
    {
    }

    public class InsertTableOfContentsDialog
    {
    }

    public class ManageStylesDialog
    {
    }

    public class RadInsertHyperlinkDialog
    {
    }

    public class RadInsertSymbolDialog
    {
    }

    public class RadParagraphPropertiesDialog
    {
    }

    public class SetNumberingValueDialog
    {
    }

    public class StyleFormattingPropertiesDialog
    {
    }

    public class TableBordersDialog
    {
    }

    public class TablePropertiesDialog
    {
    }

    public class TabStopsPropertiesDialog
    {
    }

    public class WatermarkSettingsDialog
    {
    }
}
