namespace Valvovo.Printing.Localization {
    internal partial class PrintingCore_fr {
        
        internal static string RibbonViewQATMinimize {
            get {
                return ResourceManager.GetString("RibbonViewQATMinimize", resourceCulture);
            }
        }
        
        internal static string RibbonViewQATRestore {
            get {
                return ResourceManager.GetString("RibbonViewQATRestore", resourceCulture);
            }
        }
        
        internal static string RibbonViewQATShowAbove {
            get {
                return ResourceManager.GetString("RibbonViewQATShowAbove", resourceCulture);
            }
        }
        
        internal static string RibbonViewQATShowBelow {
            get {
                return ResourceManager.GetString("RibbonViewQATShowBelow", resourceCulture);
            }
        }
        
        internal static string Right {
            get {
                return ResourceManager.GetString("Right", resourceCulture);
            }
        }
        
        internal static string RightBorder {
            get {
                return ResourceManager.GetString("RightBorder", resourceCulture);
            }
        }
        
        internal static string RightLabel {
            get {
                return ResourceManager.GetString("RightLabel", resourceCulture);
            }
        }
        
        internal static string RightToLeft {
            get {
                return ResourceManager.GetString("RightToLeft", resourceCulture);
            }
        }
        
        internal static string RowBandSizeTipDescription {
            get {
                return ResourceManager.GetString("RowBandSizeTipDescription", resourceCulture);
            }
        }
        
        internal static string RowBandSizeTipTitle {
            get {
                return ResourceManager.GetString("RowBandSizeTipTitle", resourceCulture);
            }
        }
        
        internal static string Rows {
            get {
                return ResourceManager.GetString("Rows", resourceCulture);
            }
        }
        
        internal static string RowsShading {
            get {
                return ResourceManager.GetString("RowsShading", resourceCulture);
            }
        }
        
        internal static string RTLDescription {
            get {
                return ResourceManager.GetString("RTLDescription", resourceCulture);
            }
        }
        
        internal static string RTLTitle {
            get {
                return ResourceManager.GetString("RTLTitle", resourceCulture);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        internal static string SaveAs {
            get {
                return ResourceManager.GetString("SaveAs", resourceCulture);
            }
        }
        
        internal static string SaveChanges {
            get {
                return ResourceManager.GetString("SaveChanges", resourceCulture);
            }
        }
        
        internal static string SaveHeaderFooterTipDescription {
            get {
                return ResourceManager.GetString("SaveHeaderFooterTipDescription", resourceCulture);
            }
        }
        
        internal static string SaveHeaderFooterTipTitle {
            get {
                return ResourceManager.GetString("SaveHeaderFooterTipTitle", resourceCulture);
            }
        }
        
        internal static string SaveTipTitle {
            get {
                return ResourceManager.GetString("SaveTipTitle", resourceCulture);
            }
        }
        
        internal static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        internal static string SearchFieldList {
            get {
                return ResourceManager.GetString("SearchFieldList", resourceCulture);
            }
        }
        
        internal static string SecondColor {
            get {
                return ResourceManager.GetString("SecondColor", resourceCulture);
            }
        }
        
        internal static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        internal static string SelectCell {
            get {
                return ResourceManager.GetString("SelectCell", resourceCulture);
            }
        }
        
        internal static string SelectColumn {
            get {
                return ResourceManager.GetString("SelectColumn", resourceCulture);
            }
        }
        
        internal static string SelectRow {
            get {
                return ResourceManager.GetString("SelectRow", resourceCulture);
            }
        }
        
        internal static string SelectTable {
            get {
                return ResourceManager.GetString("SelectTable", resourceCulture);
            }
        }
        
        internal static string SelectTableTipDescription {
            get {
                return ResourceManager.GetString("SelectTableTipDescription", resourceCulture);
            }
        }
        
        internal static string SelectTableTipTitle {
            get {
                return ResourceManager.GetString("SelectTableTipTitle", resourceCulture);
            }
        }
        
        internal static string SendAsAttachment {
            get {
                return ResourceManager.GetString("SendAsAttachment", resourceCulture);
            }
        }
        
        internal static string SendAsAttachmentTipDescription {
            get {
                return ResourceManager.GetString("SendAsAttachmentTipDescription", resourceCulture);
            }
        }
        
        internal static string SendAsAttachmentTipTitle {
            get {
                return ResourceManager.GetString("SendAsAttachmentTipTitle", resourceCulture);
            }
        }
        
        internal static string SendEmail {
            get {
                return ResourceManager.GetString("SendEmail", resourceCulture);
            }
        }
        
        internal static string SendEmailTipDescription {
            get {
                return ResourceManager.GetString("SendEmailTipDescription", resourceCulture);
            }
        }
        
        internal static string SendEmailTipTitle {
            get {
                return ResourceManager.GetString("SendEmailTipTitle", resourceCulture);
            }
        }
        
        internal static string Separator {
            get {
                return ResourceManager.GetString("Separator", resourceCulture);
            }
        }
        
        internal static string SetWatermarkTipDescription {
            get {
                return ResourceManager.GetString("SetWatermarkTipDescription", resourceCulture);
            }
        }
        
        internal static string WaitPreviewGenerate {
            get {
                return ResourceManager.GetString("WaitPreviewGenerate", resourceCulture);
            }
        }
        
        internal static string WaitPreviewReadData {
            get {
                return ResourceManager.GetString("WaitPreviewReadData", resourceCulture);
            }
        }
    }
}
