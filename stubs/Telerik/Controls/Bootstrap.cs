// Stand-in for the Telerik editor parts the module only registers at start-up: the localization
// manager (keeps the resource manager it is given), the mini tool bars and the dialogs the designer
// never opens. They are plain classes: the stand-in editor shows no tool bars or dialogs. The
// registered context menu and the dialogs the designer opens are with the box (RichTextBox.Windows.cs,
// RichTextBox.Commands.cs).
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
}

namespace Telerik.Windows.Controls.RichTextBoxUI.Dialogs
{
    public partial class FloatingBlockPropertiesDialog
    {
    }

    public partial class FontPropertiesDialog
    {
    }

    public partial class InsertDateTimeDialog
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

    public partial class TabStopsPropertiesDialog
    {
    }
}
