namespace Valvovo.Printing.Localization {
    using System;
    
    
    internal partial class PrintingCore_tr {
        
        internal static string CalculatedFields {
            get {
                return ResourceManager.GetString("CalculatedFields", resourceCulture);
            }
        }
        
        internal static string Calendar {
            get {
                return ResourceManager.GetString("Calendar", resourceCulture);
            }
        }
        
        internal static string CalendarTipDescription {
            get {
                return ResourceManager.GetString("CalendarTipDescription", resourceCulture);
            }
        }
        
        internal static string CalendarTipTitle {
            get {
                return ResourceManager.GetString("CalendarTipTitle", resourceCulture);
            }
        }
        
        internal static string CanAddDocumentWarning {
            get {
                return ResourceManager.GetString("CanAddDocumentWarning", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string CancelRefresh {
            get {
                return ResourceManager.GetString("CancelRefresh", resourceCulture);
            }
        }
        
        internal static string CancelRefreshTipDescription {
            get {
                return ResourceManager.GetString("CancelRefreshTipDescription", resourceCulture);
            }
        }
        
        internal static string CancelRefreshTipTitle {
            get {
                return ResourceManager.GetString("CancelRefreshTipTitle", resourceCulture);
            }
        }
        
        internal static string CanEditDocumentWarning {
            get {
                return ResourceManager.GetString("CanEditDocumentWarning", resourceCulture);
            }
        }
        
        internal static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }
        
        internal static string CellHeightTipDescription {
            get {
                return ResourceManager.GetString("CellHeightTipDescription", resourceCulture);
            }
        }
        
        internal static string CellHeightTipTitle {
            get {
                return ResourceManager.GetString("CellHeightTipTitle", resourceCulture);
            }
        }
        
        internal static string CellSize {
            get {
                return ResourceManager.GetString("CellSize", resourceCulture);
            }
        }
        
        internal static string CellWidthTipDescription {
            get {
                return ResourceManager.GetString("CellWidthTipDescription", resourceCulture);
            }
        }
        
        internal static string CellWidthTipTitle {
            get {
                return ResourceManager.GetString("CellWidthTipTitle", resourceCulture);
            }
        }
        
        internal static string Center {
            get {
                return ResourceManager.GetString("Center", resourceCulture);
            }
        }
        
        internal static string Centimeters {
            get {
                return ResourceManager.GetString("Centimeters", resourceCulture);
            }
        }
        
        internal static string CFCount {
            get {
                return ResourceManager.GetString("CFCount", resourceCulture);
            }
        }
        
        internal static string CircularDependenciesMessage {
            get {
                return ResourceManager.GetString("CircularDependenciesMessage", resourceCulture);
            }
        }
        
        internal static string ClearAllFormattingDescription {
            get {
                return ResourceManager.GetString("ClearAllFormattingDescription", resourceCulture);
            }
        }
        
        internal static string ClearAllFormattingTitle {
            get {
                return ResourceManager.GetString("ClearAllFormattingTitle", resourceCulture);
            }
        }
        
        internal static string ClearTableFormatting {
            get {
                return ResourceManager.GetString("ClearTableFormatting", resourceCulture);
            }
        }
        
        internal static string ClearTableFormattingTipDescription {
            get {
                return ResourceManager.GetString("ClearTableFormattingTipDescription", resourceCulture);
            }
        }
        
        internal static string ClearTableFormattingTipTitle {
            get {
                return ResourceManager.GetString("ClearTableFormattingTipTitle", resourceCulture);
            }
        }
        
        internal static string ClickNextToContinue {
            get {
                return ResourceManager.GetString("ClickNextToContinue", resourceCulture);
            }
        }
        
        internal static string Clipboard {
            get {
                return ResourceManager.GetString("Clipboard", resourceCulture);
            }
        }
        
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        internal static string CloseHeaderFooter {
            get {
                return ResourceManager.GetString("CloseHeaderFooter", resourceCulture);
            }
        }
        
        internal static string CloseHeaderFooterTipDescription {
            get {
                return ResourceManager.GetString("CloseHeaderFooterTipDescription", resourceCulture);
            }
        }
        
        internal static string CloseHeaderFooterTipTitle {
            get {
                return ResourceManager.GetString("CloseHeaderFooterTipTitle", resourceCulture);
            }
        }
        
        internal static string CloseManagerTipDescription {
            get {
                return ResourceManager.GetString("CloseManagerTipDescription", resourceCulture);
            }
        }
        
        internal static string CloseManagerTipTitle {
            get {
                return ResourceManager.GetString("CloseManagerTipTitle", resourceCulture);
            }
        }
        
        internal static string CloseTipDescription {
            get {
                return ResourceManager.GetString("CloseTipDescription", resourceCulture);
            }
        }
        
        internal static string CloseTipTitle {
            get {
                return ResourceManager.GetString("CloseTipTitle", resourceCulture);
            }
        }
        
        internal static string Cm {
            get {
                return ResourceManager.GetString("Cm", resourceCulture);
            }
        }
        
        internal static string Colors {
            get {
                return ResourceManager.GetString("Colors", resourceCulture);
            }
        }
        
        internal static string ColumnBandSizeTipDescription {
            get {
                return ResourceManager.GetString("ColumnBandSizeTipDescription", resourceCulture);
            }
        }
        
        internal static string ColumnBandSizeTipTitle {
            get {
                return ResourceManager.GetString("ColumnBandSizeTipTitle", resourceCulture);
            }
        }
        
        internal static string Columns {
            get {
                return ResourceManager.GetString("Columns", resourceCulture);
            }
        }
        
        internal static string ColumnsShading {
            get {
                return ResourceManager.GetString("ColumnsShading", resourceCulture);
            }
        }
        
        internal static string Computer {
            get {
                return ResourceManager.GetString("Computer", resourceCulture);
            }
        }
        
        internal static string ConflictCount {
            get {
                return ResourceManager.GetString("ConflictCount", resourceCulture);
            }
        }
        
        internal static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        internal static string CopyFileTipDescription {
            get {
                return ResourceManager.GetString("CopyFileTipDescription", resourceCulture);
            }
        }
        
        internal static string CopyFileTipTitle {
            get {
                return ResourceManager.GetString("CopyFileTipTitle", resourceCulture);
            }
        }
        
        internal static string CopyTipDescription {
            get {
                return ResourceManager.GetString("CopyTipDescription", resourceCulture);
            }
        }
        
        internal static string CopyTipTitle {
            get {
                return ResourceManager.GetString("CopyTipTitle", resourceCulture);
            }
        }
        
        internal static string Count {
            get {
                return ResourceManager.GetString("Count", resourceCulture);
            }
        }
        
        internal static string Currency {
            get {
                return ResourceManager.GetString("Currency", resourceCulture);
            }
        }
        
        internal static string CurrencyTipDescription {
            get {
                return ResourceManager.GetString("CurrencyTipDescription", resourceCulture);
            }
        }
        
        internal static string CurrencyTipTitle {
            get {
                return ResourceManager.GetString("CurrencyTipTitle", resourceCulture);
            }
        }
        
        internal static string Custom {
            get {
                return ResourceManager.GetString("Custom", resourceCulture);
            }
        }
        
        internal static string CustomMargins {
            get {
                return ResourceManager.GetString("CustomMargins", resourceCulture);
            }
        }
        
        internal static string CustomPageSize {
            get {
                return ResourceManager.GetString("CustomPageSize", resourceCulture);
            }
        }
        
        internal static string CustomTableStyleName {
            get {
                return ResourceManager.GetString("CustomTableStyleName", resourceCulture);
            }
        }
        
        internal static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        internal static string CutTipDescription {
            get {
                return ResourceManager.GetString("CutTipDescription", resourceCulture);
            }
        }
        
        internal static string CutTipTitle {
            get {
                return ResourceManager.GetString("CutTipTitle", resourceCulture);
            }
        }
        
        internal static string DarkGray {
            get {
                return ResourceManager.GetString("DarkGray", resourceCulture);
            }
        }
        
        internal static string Database {
            get {
                return ResourceManager.GetString("Database", resourceCulture);
            }
        }
        
        internal static string DataOnlyTipDescription {
            get {
                return ResourceManager.GetString("DataOnlyTipDescription", resourceCulture);
            }
        }
        
        internal static string DataOnlyTipTitle {
            get {
                return ResourceManager.GetString("DataOnlyTipTitle", resourceCulture);
            }
        }
        
        internal static string DateAndTime {
            get {
                return ResourceManager.GetString("DateAndTime", resourceCulture);
            }
        }
        
        internal static string DateFormatTipDescription {
            get {
                return ResourceManager.GetString("DateFormatTipDescription", resourceCulture);
            }
        }
        
        internal static string DateFormatTipTitle {
            get {
                return ResourceManager.GetString("DateFormatTipTitle", resourceCulture);
            }
        }
        
        internal static string DateTime {
            get {
                return ResourceManager.GetString("DateTime", resourceCulture);
            }
        }
        
        internal static string DateTimeTipDescription {
            get {
                return ResourceManager.GetString("DateTimeTipDescription", resourceCulture);
            }
        }
        
        internal static string DateTimeTipTitle {
            get {
                return ResourceManager.GetString("DateTimeTipTitle", resourceCulture);
            }
        }
        
        internal static string DbExpression {
            get {
                return ResourceManager.GetString("DbExpression", resourceCulture);
            }
        }
        
        internal static string DecreaseIndentDescription {
            get {
                return ResourceManager.GetString("DecreaseIndentDescription", resourceCulture);
            }
        }
        
        internal static string DecreaseIndentTitle {
            get {
                return ResourceManager.GetString("DecreaseIndentTitle", resourceCulture);
            }
        }
        
        internal static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        internal static string DefaultCellBorders {
            get {
                return ResourceManager.GetString("DefaultCellBorders", resourceCulture);
            }
        }
        
        internal static string DefaultTableBorders {
            get {
                return ResourceManager.GetString("DefaultTableBorders", resourceCulture);
            }
        }
        
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        internal static string DeleteColumn {
            get {
                return ResourceManager.GetString("DeleteColumn", resourceCulture);
            }
        }
        
        internal static string DeleteColumnTipDescription {
            get {
                return ResourceManager.GetString("DeleteColumnTipDescription", resourceCulture);
            }
        }
        
        internal static string DeleteColumnTipTitle {
            get {
                return ResourceManager.GetString("DeleteColumnTipTitle", resourceCulture);
            }
        }
        
        internal static string DeleteField {
            get {
                return ResourceManager.GetString("DeleteField", resourceCulture);
            }
        }
        
        internal static string DeleteFileTipDescription {
            get {
                return ResourceManager.GetString("DeleteFileTipDescription", resourceCulture);
            }
        }
        
        internal static string DeleteFileTipTitle {
            get {
                return ResourceManager.GetString("DeleteFileTipTitle", resourceCulture);
            }
        }
        
        internal static string DeleteRow {
            get {
                return ResourceManager.GetString("DeleteRow", resourceCulture);
            }
        }
        
        internal static string DeleteRowTipDescription {
            get {
                return ResourceManager.GetString("DeleteRowTipDescription", resourceCulture);
            }
        }
        
        internal static string DeleteRowTipTitle {
            get {
                return ResourceManager.GetString("DeleteRowTipTitle", resourceCulture);
            }
        }
    }
}
