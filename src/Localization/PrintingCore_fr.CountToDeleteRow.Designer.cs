namespace Valvovo.Printing.Localization {
    using System;
    
    
    internal partial class PrintingCore_fr {
        
        internal static string Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(11018), resourceCulture);
            }
        }
        
        internal static string CalculatedFields {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(1540), resourceCulture);
            }
        }
        
        internal static string Calendar {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15104), resourceCulture);
            }
        }
        
        internal static string CalendarTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15124), resourceCulture);
            }
        }
        
        internal static string CalendarTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15172), resourceCulture);
            }
        }

        internal static string CanAddDocumentWarning {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(9734), resourceCulture);
            }
        }

        internal static string Cancel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15208), resourceCulture);
            }
        }

        internal static string CancelRefresh {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15224), resourceCulture);
            }
        }
        
        internal static string CancelRefreshTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15254), resourceCulture);
            }
        }
        
        internal static string CancelRefreshTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15312), resourceCulture);
            }
        }
        
        internal static string CanEditDocumentWarning {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(9630), resourceCulture);
            }
        }
        
        internal static string Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15358), resourceCulture);
            }
        }
        
        internal static string CellHeightTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15376), resourceCulture);
            }
        }
        
        internal static string CellHeightTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15428), resourceCulture);
            }
        }
        
        internal static string CellSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15468), resourceCulture);
            }
        }
        
        internal static string CellWidthTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15488), resourceCulture);
            }
        }
        
        internal static string CellWidthTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15538), resourceCulture);
            }
        }
        
        internal static string Center {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15576), resourceCulture);
            }
        }
        
        internal static string Centimeters {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15592), resourceCulture);
            }
        }

        internal static string CFCount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(3202), resourceCulture);
            }
        }

        internal static string CircularDependenciesMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(4826), resourceCulture);
            }
        }
        
        internal static string ClearAllFormattingDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15618), resourceCulture);
            }
        }
        
        internal static string ClearAllFormattingTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15680), resourceCulture);
            }
        }
        
        internal static string ClearTableFormatting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15730), resourceCulture);
            }
        }
        
        internal static string ClearTableFormattingTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15774), resourceCulture);
            }
        }
        
        internal static string ClearTableFormattingTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15846), resourceCulture);
            }
        }

        internal static string ClickNextToContinue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(3086), resourceCulture);
            }
        }

        internal static string Clipboard {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15906), resourceCulture);
            }
        }
        
        internal static string Close {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(9892), resourceCulture);
            }
        }
        
        internal static string CloseHeaderFooter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15928), resourceCulture);
            }
        }
        
        internal static string CloseHeaderFooterTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(15966), resourceCulture);
            }
        }
        
        internal static string CloseHeaderFooterTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16032), resourceCulture);
            }
        }
        
        internal static string CloseManagerTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16086), resourceCulture);
            }
        }
        
        internal static string CloseManagerTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16142), resourceCulture);
            }
        }
        
        internal static string CloseTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16186), resourceCulture);
            }
        }
        
        internal static string CloseTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16228), resourceCulture);
            }
        }
        
        internal static string Cm {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16258), resourceCulture);
            }
        }
        
        internal static string Colors {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16266), resourceCulture);
            }
        }
        
        internal static string ColumnBandSizeTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16282), resourceCulture);
            }
        }
        
        internal static string ColumnBandSizeTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16342), resourceCulture);
            }
        }
        
        internal static string Columns {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16390), resourceCulture);
            }
        }
        
        internal static string ColumnsShading {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16408), resourceCulture);
            }
        }
        
        internal static string Computer {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16440), resourceCulture);
            }
        }

        internal static string ConflictCount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(3128), resourceCulture);
            }
        }
        
        internal static string Copy {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16460), resourceCulture);
            }
        }
        
        internal static string CopyFileTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16472), resourceCulture);
            }
        }
        
        internal static string CopyFileTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16520), resourceCulture);
            }
        }
        
        internal static string CopyTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16556), resourceCulture);
            }
        }
        
        internal static string CopyTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16596), resourceCulture);
            }
        }
        
        internal static string Currency {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16624), resourceCulture);
            }
        }
        
        internal static string CurrencyTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16644), resourceCulture);
            }
        }
        
        internal static string CurrencyTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16692), resourceCulture);
            }
        }
        
        internal static string Custom {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(9796), resourceCulture);
            }
        }
        
        internal static string CustomMargins {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16728), resourceCulture);
            }
        }
        
        internal static string CustomPageSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16758), resourceCulture);
            }
        }
        
        internal static string CustomTableStyleName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(1754), resourceCulture);
            }
        }
        
        internal static string Cut {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16790), resourceCulture);
            }
        }
        
        internal static string CutTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16800), resourceCulture);
            }
        }
        
        internal static string CutTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16838), resourceCulture);
            }
        }
        
        internal static string DarkGray {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16864), resourceCulture);
            }
        }
        
        internal static string Database {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16884), resourceCulture);
            }
        }
        
        internal static string DataOnlyTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16904), resourceCulture);
            }
        }
        
        internal static string DataOnlyTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16952), resourceCulture);
            }
        }
        
        internal static string DateAndTime {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(16988), resourceCulture);
            }
        }
        
        internal static string DateFormatTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17014), resourceCulture);
            }
        }
        
        internal static string DateFormatTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17066), resourceCulture);
            }
        }
        
        internal static string DateTime {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17106), resourceCulture);
            }
        }
        
        internal static string DateTimeTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17126), resourceCulture);
            }
        }
        
        internal static string DateTimeTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17174), resourceCulture);
            }
        }

        internal static string DbExpression {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(3030), resourceCulture);
            }
        }
        
        internal static string DecreaseIndentDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17210), resourceCulture);
            }
        }
        
        internal static string DecreaseIndentTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17264), resourceCulture);
            }
        }
        
        internal static string Default {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17306), resourceCulture);
            }
        }
        
        internal static string DefaultCellBorders {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17324), resourceCulture);
            }
        }
        
        internal static string DefaultTableBorders {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17364), resourceCulture);
            }
        }
        
        internal static string Delete {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17406), resourceCulture);
            }
        }
        
        internal static string DeleteColumn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17422), resourceCulture);
            }
        }
        
        internal static string DeleteColumnTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17450), resourceCulture);
            }
        }
        
        internal static string DeleteColumnTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17506), resourceCulture);
            }
        }

        internal static string DeleteField {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(5416), resourceCulture);
            }
        }
        
        internal static string DeleteFileTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17550), resourceCulture);
            }
        }
        
        internal static string DeleteFileTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17602), resourceCulture);
            }
        }
        
        internal static string DeleteRow {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17642), resourceCulture);
            }
        }
        
        internal static string DeleteRowTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17664), resourceCulture);
            }
        }
        
        internal static string DeleteRowTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(EncryptedStrings.Store.Get(17714), resourceCulture);
            }
        }
    }
}
