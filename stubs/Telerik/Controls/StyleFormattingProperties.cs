// Stand-in for Telerik's table border kinds of the style formatting dialog.
namespace Telerik.Windows.Controls.RichTextBoxUI.Dialogs.StyleFormattingProperties
{
    public enum BorderTypes
    {
        AllBorders,
        NoBorders,
        OutsideBorders,
        InsideBorders,
        TopBorder,
        BottomBorder,
        LeftBorder,
        RightBorder,
        InnerHorizontalBorder,
        InnerVerticalBorder
    }
}
