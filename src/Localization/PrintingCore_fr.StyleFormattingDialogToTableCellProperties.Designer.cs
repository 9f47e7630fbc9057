#pragma warning disable 1591

namespace Valvovo.Printing.Localization {
    partial class PrintingCore_fr {
        
        internal static string Documents_StyleFormattingPropertiesDialog_ApplyFormattingTo {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_ApplyFormattingTo", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_Banding {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Banding", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BorderType_AllBorders {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_AllBorders", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BorderType_BottomBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_BottomBorder", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BorderType_InnerHorizontalBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_InnerHorizontalBorder", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BorderType_InnerVerticalBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_InnerVerticalBorder", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BorderType_InsideBorders {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_InsideBorders", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BorderType_LeftBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_LeftBorder", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BorderType_NoBorders {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_NoBorders", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BorderType_OutsideBorders {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_OutsideBorders", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BorderType_RightBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_RightBorder", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BorderType_TopBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_TopBorder", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BottomLeftCell {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BottomLeftCell", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_BottomRightCell {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BottomRightCell", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_Character {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Character", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_CreateStyleHeader {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_CreateStyleHeader", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_DefineNewListStyle {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_DefineNewListStyle", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_DuplicatedStyleName {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_DuplicatedStyleName", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_EmptyStyleName {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_EmptyStyleName", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_EvenColumnBanding {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_EvenColumnBanding", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_EvenRowBanding {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_EvenRowBanding", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_FirstColumn {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_FirstColumn", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_FirstRow {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_FirstRow", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_Format {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Format", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_Formatting {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Formatting", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_LastColumn {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_LastColumn", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_LastRow {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_LastRow", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_LinkedStyle {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_LinkedStyle", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_List {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_List", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_ModifyStyleHeader {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_ModifyStyleHeader", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_NoBandingValue {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NoBandingValue", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_NoStyle {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NoStyle", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_NotSupportedStyleEditing {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NotSupportedStyleEditing", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_NotSupportedStyleType {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NotSupportedStyleType", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_NumberOfColumnsInColumnBand {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NumberOfColumnsInColumnBand", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_NumberOfRowsInRowBand {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NumberOfRowsInRowBand", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_OddColumnBanding {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_OddColumnBanding", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_OddRowBanding {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_OddRowBanding", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_Paragraph {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Paragraph", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_Properties {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Properties", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_StyleBasedOn {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_StyleBasedOn", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_StyleForFollowingParagraph {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_StyleForFollowingParagraph", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_StyleName {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_StyleName", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_StyleType {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_StyleType", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_Table {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Table", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_TopLeftCell {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_TopLeftCell", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_TopRightCell {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_TopRightCell", resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_WholeTable {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_WholeTable", resourceCulture);
            }
        }
        
        internal static string Documents_StylesGallery_ScreenTip_Description {
            get {
                return ResourceManager.GetString("Documents_StylesGallery_ScreenTip_Description", resourceCulture);
            }
        }
        
        internal static string Documents_StylesGallery_ScreenTip_Title {
            get {
                return ResourceManager.GetString("Documents_StylesGallery_ScreenTip_Title", resourceCulture);
            }
        }
        
        internal static string Documents_StylesGallery_Title {
            get {
                return ResourceManager.GetString("Documents_StylesGallery_Title", resourceCulture);
            }
        }
        
        internal static string Documents_TableAndCellPadding_AllTheSame {
            get {
                return ResourceManager.GetString("Documents_TableAndCellPadding_AllTheSame", resourceCulture);
            }
        }
        
        internal static string Documents_TableAndCellPadding_Bottom {
            get {
                return ResourceManager.GetString("Documents_TableAndCellPadding_Bottom", resourceCulture);
            }
        }
        
        internal static string Documents_TableAndCellPadding_Left {
            get {
                return ResourceManager.GetString("Documents_TableAndCellPadding_Left", resourceCulture);
            }
        }
        
        internal static string Documents_TableAndCellPadding_Right {
            get {
                return ResourceManager.GetString("Documents_TableAndCellPadding_Right", resourceCulture);
            }
        }
        
        internal static string Documents_TableAndCellPadding_Top {
            get {
                return ResourceManager.GetString("Documents_TableAndCellPadding_Top", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorders_All {
            get {
                return ResourceManager.GetString("Documents_TableBorders_All", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorders_ApplyBordersText {
            get {
                return ResourceManager.GetString("Documents_TableBorders_ApplyBordersText", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorders_Box {
            get {
                return ResourceManager.GetString("Documents_TableBorders_Box", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorders_Custom {
            get {
                return ResourceManager.GetString("Documents_TableBorders_Custom", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorders_Grid {
            get {
                return ResourceManager.GetString("Documents_TableBorders_Grid", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorders_None {
            get {
                return ResourceManager.GetString("Documents_TableBorders_None", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorders_Setting {
            get {
                return ResourceManager.GetString("Documents_TableBorders_Setting", resourceCulture);
            }
        }
        
        internal static string Documents_TableBordersDialog_CellBorders {
            get {
                return ResourceManager.GetString("Documents_TableBordersDialog_CellBorders", resourceCulture);
            }
        }
        
        internal static string Documents_TableBordersDialog_Header {
            get {
                return ResourceManager.GetString("Documents_TableBordersDialog_Header", resourceCulture);
            }
        }
        
        internal static string Documents_TableBordersDialog_TableBorders {
            get {
                return ResourceManager.GetString("Documents_TableBordersDialog_TableBorders", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorderSelector_AutomaticColorName {
            get {
                return ResourceManager.GetString("Documents_TableBorderSelector_AutomaticColorName", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorderSelector_Color {
            get {
                return ResourceManager.GetString("Documents_TableBorderSelector_Color", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorderSelector_Preview {
            get {
                return ResourceManager.GetString("Documents_TableBorderSelector_Preview", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorderSelector_Style {
            get {
                return ResourceManager.GetString("Documents_TableBorderSelector_Style", resourceCulture);
            }
        }
        
        internal static string Documents_TableBorderSelector_Width {
            get {
                return ResourceManager.GetString("Documents_TableBorderSelector_Width", resourceCulture);
            }
        }
        
        internal static string Documents_TableCellBorders_ApplyBordersText {
            get {
                return ResourceManager.GetString("Documents_TableCellBorders_ApplyBordersText", resourceCulture);
            }
        }
        
        internal static string Documents_TableCellBorders_Box {
            get {
                return ResourceManager.GetString("Documents_TableCellBorders_Box", resourceCulture);
            }
        }
        
        internal static string Documents_TableCellBorders_Custom {
            get {
                return ResourceManager.GetString("Documents_TableCellBorders_Custom", resourceCulture);
            }
        }
        
        internal static string Documents_TableCellBorders_None {
            get {
                return ResourceManager.GetString("Documents_TableCellBorders_None", resourceCulture);
            }
        }
        
        internal static string Documents_TableCellBorders_Setting {
            get {
                return ResourceManager.GetString("Documents_TableCellBorders_Setting", resourceCulture);
            }
        }
        
        internal static string Documents_TableCellProperties_Background {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_Background", resourceCulture);
            }
        }
        
        internal static string Documents_TableCellProperties_CellPaddings {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_CellPaddings", resourceCulture);
            }
        }

    }
}

#pragma warning restore 1591
