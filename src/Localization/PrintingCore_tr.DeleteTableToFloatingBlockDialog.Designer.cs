namespace Valvovo.Printing.Localization {
    internal partial class PrintingCore_tr {

        internal static string DeleteTableTipDescription {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DeleteTable_TipDescription", resourceCulture);
            }
        }
        
        internal static string DeleteTableTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DeleteTable_TipTitle", resourceCulture);
            }
        }
        
        internal static string Design {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ContextualTab_Design", resourceCulture);
            }
        }
        
        internal static string DesignerSplashNote {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Designer_Splash_Note", resourceCulture);
            }
        }
        
        internal static string DesignTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Designer_MergeCell_TipDescription", resourceCulture);
            }
        }
        
        internal static string DesignTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Designer_MergeCell_TipTitle", resourceCulture);
            }
        }
        
        internal static string DIP {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DIP", resourceCulture);
            }
        }
        
        internal static string Display {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Display", resourceCulture);
            }
        }
        
        internal static string DistributeColumns {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DistributeColumns", resourceCulture);
            }
        }
        
        internal static string DistributeColumnsTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DistributeColumns_TipDescription", resourceCulture);
            }
        }
        
        internal static string DistributeColumnsTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DistributeColumns_TipTitle", resourceCulture);
            }
        }
        
        internal static string DistributeRows {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DistributeRows", resourceCulture);
            }
        }
        
        internal static string DistributeRowsTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DistributeRows_TipDescription", resourceCulture);
            }
        }
        
        internal static string DistributeRowsTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DistributeRows_TipTitle", resourceCulture);
            }
        }
        
        internal static string DocDeleteConfirmMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocDeleteConfirmMessage", resourceCulture);
            }
        }
        
        internal static string DocEditSharedMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocEditSharedMessage", resourceCulture);
            }
        }
        
        internal static string DocNameEmptyValidationMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocNameEmptyValidationMessage", resourceCulture);
            }
        }
        
        internal static string DocNameExistValidationMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocNameExistValidationMessage", resourceCulture);
            }
        }
        
        internal static string DocumentManager {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RibbomTab_Page_DocumentManager", resourceCulture);
            }
        }
        
        internal static string DocumentName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DocumentName", resourceCulture);
            }
        }
        
        internal static string Documents_ColorSelector_Automatic {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColorSelector_Automatic", resourceCulture);
            }
        }
        
        internal static string Documents_ColorSelector_Transparent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColorSelector_Transparent", resourceCulture);
            }
        }
        
        internal static string Documents_ColumnProperties_ColumnIndex {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_ColumnIndex", resourceCulture);
            }
        }
        
        internal static string Documents_ColumnProperties_MeasureIn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_MeasureIn", resourceCulture);
            }
        }
        
        internal static string Documents_ColumnProperties_NextColumn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_NextColumn", resourceCulture);
            }
        }
        
        internal static string Documents_ColumnProperties_Percents {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_Percents", resourceCulture);
            }
        }
        
        internal static string Documents_ColumnProperties_Pixels {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_Pixels", resourceCulture);
            }
        }
        
        internal static string Documents_ColumnProperties_PreferredWidth {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreferredWidth", resourceCulture);
            }
        }
        
        internal static string Documents_ColumnProperties_PreferredWidth_InvalidNumberMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreferredWidth_InvalidNumberMessage", resourceCulture);
            }
        }
        
        internal static string Documents_ColumnProperties_PreferredWidth_InvalidNumberMessageHeader {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreferredWidth_InvalidNumberMessageHeader", resourceCulture);
            }
        }
        
        internal static string Documents_ColumnProperties_PreviousColumn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreviousColumn", resourceCulture);
            }
        }
        
        internal static string Documents_ColumnProperties_Size {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_Size", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Clipboard_Copy {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Clipboard_Copy", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Clipboard_Cut {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Clipboard_Cut", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Clipboard_Paste {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Clipboard_Paste", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_FloatingBlock_BehindText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_BehindText", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_FloatingBlock_InFrontOfText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_InFrontOfText", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_FloatingBlock_InLineWithText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_InLineWithText", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_FloatingBlock_MoreLayoutOptions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_MoreLayoutOptions", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_FloatingBlock_Square {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_Square", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_FloatingBlock_TextWrapping {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_TextWrapping", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_FloatingBlock_TopAndBottom {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_TopAndBottom", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_HeaderFooter_EditFooter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_HeaderFooter_EditFooter", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_HeaderFooter_EditHeader {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_HeaderFooter_EditHeader", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Image_EditImage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Image_EditImage", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Lists_ContinueNumbering {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Lists_ContinueNumbering", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Lists_RestartAt {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Lists_RestartAt", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Lists_SetNumberingValue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Lists_SetNumberingValue", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_AutoFit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_AutoFit", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_AutoFitToWindow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_AutoFitToWindow", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_CellAlignment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_CellAlignment", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_Delete {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_Delete", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_DeleteColumn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DeleteColumn", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_DeleteRow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DeleteRow", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_DeleteTable {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DeleteTable", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_FixedColumnWidth {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_FixedColumnWidth", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_Insert {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_Insert", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_InsertColumnToTheLeft {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertColumnToTheLeft", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_InsertColumnToTheRight {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertColumnToTheRight", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_InsertRowAbove {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertRowAbove", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_InsertRowBelow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertRowBelow", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_MergeCells {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_MergeCells", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_Select {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_Select", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_SelectCell {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectCell", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_SelectColumn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectColumn", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_SelectRow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectRow", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_SelectTable {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectTable", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_SplitCell {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SplitCell", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_TableBordersProperties {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_TableBordersProperties", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Table_TableProperties {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_TableProperties", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Text_ShowFontPropertiesDialog {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Text_ShowFontPropertiesDialog", resourceCulture);
            }
        }
        
        internal static string Documents_ContextMenu_Text_ShowParagraphPropertiesDialog {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Text_ShowParagraphPropertiesDialog", resourceCulture);
            }
        }

        internal static string Documents_FloatingBlockPropertiesDialog_Header {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_Header", resourceCulture);
            }
        }
        
        internal static string Documents_FloatingBlockPropertiesDialog_Position {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_Position", resourceCulture);
            }
        }
        
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_AbsolutePosition {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_AbsolutePosition", resourceCulture);
            }
        }
        
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Alignment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Alignment", resourceCulture);
            }
        }
        
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_AllowOverlap {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_AllowOverlap", resourceCulture);
            }
        }
        
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Below {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Below", resourceCulture);
            }
        }
        
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Horizontal {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Horizontal", resourceCulture);
            }
        }
        
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_LeftMargin {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom" +
                        "_LeftMargin", resourceCulture);
            }
        }
    }
}
