namespace Valvovo.Printing.Localization {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // via un outil tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    internal partial class PrintingCore_fr {
                        
        internal static string PageLayout {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(63796), resourceCulture);
            }
        }
        
        internal static string PageNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(9170), resourceCulture);
            }
        }
        
        internal static string PageNumberTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(63820), resourceCulture);
            }
        }
        
        internal static string PageNumberTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(63872), resourceCulture);
            }
        }
        
        internal static string PageOrientationTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(63912), resourceCulture);
            }
        }
        
        internal static string PageOrientationTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(63974), resourceCulture);
            }
        }
        
        internal static string Pages {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64024), resourceCulture);
            }
        }
        
        internal static string PageSetup {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64038), resourceCulture);
            }
        }
        
        internal static string PageSetup_Bottom {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64060), resourceCulture);
            }
        }
        
        internal static string PageSetup_Height {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64096), resourceCulture);
            }
        }
        
        internal static string PageSetup_Left {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64132), resourceCulture);
            }
        }
        
        internal static string PageSetup_Right {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64164), resourceCulture);
            }
        }
        
        internal static string PageSetup_Top {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64198), resourceCulture);
            }
        }
        
        internal static string PageSetup_Width {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64228), resourceCulture);
            }
        }
        
        internal static string PageSetupTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64262), resourceCulture);
            }
        }
        
        internal static string PageSetupTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64312), resourceCulture);
            }
        }
        
        internal static string PageSizeTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64350), resourceCulture);
            }
        }
        
        internal static string PageSizeTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64398), resourceCulture);
            }
        }
        
        internal static string PageWidth {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64434), resourceCulture);
            }
        }
        
        internal static string PaperSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64456), resourceCulture);
            }
        }
        
        internal static string Paragraph {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64478), resourceCulture);
            }
        }
        
        internal static string ParagraphMarksDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64500), resourceCulture);
            }
        }
        
        internal static string ParagraphMarksTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64554), resourceCulture);
            }
        }
        
        internal static string ParagraphTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64596), resourceCulture);
            }
        }
        
        internal static string ParagraphTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64646), resourceCulture);
            }
        }
        
        internal static string Paste {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64684), resourceCulture);
            }
        }
        
        internal static string PasteTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64698), resourceCulture);
            }
        }
        
        internal static string PasteTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64740), resourceCulture);
            }
        }
        
        internal static string PenColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64770), resourceCulture);
            }
        }
        
        internal static string PenColorTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64790), resourceCulture);
            }
        }
        
        internal static string PenColorTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64838), resourceCulture);
            }
        }
        
        internal static string Percent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64874), resourceCulture);
            }
        }
        
        internal static string Pica {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64892), resourceCulture);
            }
        }
        
        internal static string Picas {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64904), resourceCulture);
            }
        }
        
        internal static string Picture {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(4066), resourceCulture);
            }
        }
        
        internal static string PictureTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64918), resourceCulture);
            }
        }
        
        internal static string PictureTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64964), resourceCulture);
            }
        }
        
        internal static string Point {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(64998), resourceCulture);
            }
        }
        
        internal static string Points {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65012), resourceCulture);
            }
        }
        
        internal static string Portrait {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65028), resourceCulture);
            }
        }
        
        internal static string Position {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65048), resourceCulture);
            }
        }
        
        internal static string Prefix {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65068), resourceCulture);
            }
        }
        
        internal static string PrefixSuffix {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65084), resourceCulture);
            }
        }
        
        internal static string Preview {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(9874), resourceCulture);
            }
        }
        
        internal static string PreviewPane {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65112), resourceCulture);
            }
        }
        
        internal static string PreviewTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65138), resourceCulture);
            }
        }
        
        internal static string PreviewTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65184), resourceCulture);
            }
        }
        
        internal static string Price {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65218), resourceCulture);
            }
        }
        
        internal static string Print {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65232), resourceCulture);
            }
        }
        
        internal static string PrintDefaultSignature {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(9194), resourceCulture);
            }
        }
        
        internal static string Printing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65246), resourceCulture);
            }
        }
        
        internal static string PrintTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65266), resourceCulture);
            }
        }
        
        internal static string PrintTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65308), resourceCulture);
            }
        }
        
        internal static string Properties {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65338), resourceCulture);
            }
        }
        
        internal static string Quantity {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65362), resourceCulture);
            }
        }
        
        internal static string QuickPrint {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65382), resourceCulture);
            }
        }
        
        internal static string QuickPrintTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65406), resourceCulture);
            }
        }
        
        internal static string QuickPrintTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65458), resourceCulture);
            }
        }
        
        internal static string ReachedEndOfDocument {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(2774), resourceCulture);
            }
        }
        
        internal static string RedoTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65498), resourceCulture);
            }
        }
        
        internal static string Refresh {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65526), resourceCulture);
            }
        }
        
        internal static string RefreshTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65544), resourceCulture);
            }
        }
        
        internal static string RefreshTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65590), resourceCulture);
            }
        }

        internal static string RemoveHyperlink {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(5520), resourceCulture);
            }
        }
        
        internal static string RemoveSpaceAfterParagraph {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65624), resourceCulture);
            }
        }
        
        internal static string RemoveSpaceBeforeTable {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(6386), resourceCulture);
            }
        }
        
        internal static string RemoveWatermark {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65678), resourceCulture);
            }
        }
        
        internal static string RemoveWatermarkTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65712), resourceCulture);
            }
        }
        
        internal static string RemoveWatermarkTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65774), resourceCulture);
            }
        }
        
        internal static string Rename {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65824), resourceCulture);
            }
        }
        
        internal static string RenameFileTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65840), resourceCulture);
            }
        }
        
        internal static string RenameFileTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65892), resourceCulture);
            }
        }

        internal static string RepeatedCopy {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(11524), resourceCulture);
            }
        }
        
        internal static string RepeatTableHeader {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65932), resourceCulture);
            }
        }
        
        internal static string RepeatTableHeaderTipDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(65970), resourceCulture);
            }
        }
        
        internal static string RepeatTableHeaderTipTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(66036), resourceCulture);
            }
        }
        
        internal static string ResetAll {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(66090), resourceCulture);
            }
        }
        
        internal static string ResolveConflictsAutomatically {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(66110), resourceCulture);
            }
        }
        
        internal static string ResolveImport {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(2906), resourceCulture);
            }
        }
        
        internal static string ResolveRename {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(2936), resourceCulture);
            }
        }
        
        internal static string ResolveReplace {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(2966), resourceCulture);
            }
        }
        
        internal static string RestoreFieldTitle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(66172), resourceCulture);
            }
        }

        internal static string RibbonViewGalleryButtonMore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(66210), resourceCulture);
            }
        }
        
        internal static string RibbonViewGalleryButtonUpDown {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(66268), resourceCulture);
            }
        }
        
        internal static string RibbonViewGalleryOfPart {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(66330), resourceCulture);
            }
        }

        internal static string RibbonViewQATCustomize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ObfuscatedStrings.StringTable.Get(66380), resourceCulture);
            }
        }
    }
}
