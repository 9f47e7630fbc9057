// Stand-in for the Telerik editor parts the module registers at start-up: the localization manager
// (keeps the resource manager it is given), the mini tool bars, the context menu and the dialogs.
// The parts are plain classes: the stand-in editor shows no tool bars, menus or dialogs.
using System.Resources;

namespace Telerik.Windows.Controls
{
    public partial class LocalizationManager
    {
        public static LocalizationManager Manager { get; } = new LocalizationManager();

        public ResourceManager ResourceManager { get; set; }
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI
{
    public partial class SelectionMiniToolBar
    {
    }

    public partial class ImageMiniToolBar
    {
    }

    public partial class ContextMenu
    {
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI.Dialogs
{
    public partial class FloatingBlockPropertiesDialog
    {
    }

    public partial class FontPropertiesDialog
    {
    }

    public partial class ImageEditorDialog
    {
    }

    public partial class InsertDateTimeDialog
    {
    }

    public partial class InsertTableDialog
    {
    }

    public partial class InsertTableOfContentsDialog
    {
    }

    public partial class ManageStylesDialog
    {
    }

    public partial class RadInsertHyperlinkDialog
    {
    }

    public partial class RadInsertSymbolDialog
    {
    }

    public partial class RadParagraphPropertiesDialog
    {
    }

    public partial class SetNumberingValueDialog
    {
    }

    public partial class StyleFormattingPropertiesDialog
    {
    }

    public partial class TableBordersDialog
    {
    }

    public partial class TablePropertiesDialog
    {
    }

    public partial class TabStopsPropertiesDialog
    {
    }

    public partial class WatermarkSettingsDialog
    {
    }
}
