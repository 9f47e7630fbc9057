#pragma warning disable 1591

namespace Valvovo.Printing.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class PrintingCore_fr {

        internal static string Documents_InsertSymbolDialog_UnicodeCategory_LetterNumber {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(33226), resourceCulture);
            }
        }
        
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_LineSeparator {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(33344), resourceCulture);
            }
        }

        internal static string Documents_InsertSymbolDialog_UnicodeCategory_LowercaseLetter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(33464), resourceCulture);
            }
        }
        
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_MathSymbol {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(33588), resourceCulture);
            }
        }
        
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_ModifierLetter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(33702), resourceCulture);
            }
        }
        
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_ModifierSymbol {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(33824), resourceCulture);
            }
        }

        internal static string Documents_InsertSymbolDialog_UnicodeCategory_NonSpacingMark {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(33946), resourceCulture);
            }
        }
        
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_OpenPunctuation {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(34068), resourceCulture);
            }
        }

        internal static string Documents_InsertSymbolDialog_UnicodeCategory_OtherLetter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(34192), resourceCulture);
            }
        }

        internal static string Documents_InsertSymbolDialog_UnicodeCategory_OtherNotAssigned {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(34308), resourceCulture);
            }
        }
        
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_OtherNumber {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(34434), resourceCulture);
            }
        }
        
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_OtherPunctuation {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(34550), resourceCulture);
            }
        }

        internal static string Documents_InsertSymbolDialog_UnicodeCategory_OtherSymbol {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(34676), resourceCulture);
            }
        }
        
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_ParagraphSeparator {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(34792), resourceCulture);
            }
        }

        internal static string Documents_InsertSymbolDialog_UnicodeCategory_PrivateUse {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(34922), resourceCulture);
            }
        }

        internal static string Documents_InsertSymbolDialog_UnicodeCategory_SpaceSeparator {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(35036), resourceCulture);
            }
        }
        
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_SpacingCombiningMark {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(35158), resourceCulture);
            }
        }

        internal static string Documents_InsertSymbolDialog_UnicodeCategory_Surrogate {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(35292), resourceCulture);
            }
        }

        internal static string Documents_InsertSymbolDialog_UnicodeCategory_TitlecaseLetter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(35404), resourceCulture);
            }
        }

        internal static string Documents_InsertSymbolDialog_UnicodeCategory_UppercaseLetter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(35528), resourceCulture);
            }
        }

        internal static string Documents_InsertTableDialog_Header {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(35652), resourceCulture);
            }
        }
        
        internal static string Documents_InsertTableDialog_NumberMustBeBetween {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(35724), resourceCulture);
            }
        }
        
        internal static string Documents_InsertTableDialog_NumberOfColumns {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(35822), resourceCulture);
            }
        }
        
        internal static string Documents_InsertTableDialog_NumberOfRows {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(35912), resourceCulture);
            }
        }
        
        internal static string Documents_InsertTableDialog_TableSize {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(35996), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_Alignment {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(36074), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_BackgroundColor {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(36168), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_Direction {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(36274), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_Direction_LeftToRight {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(36368), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_Direction_RightToLeft {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(36486), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_FirstIndentationBy {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(36604), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_FirstIndentationSpecial {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(36716), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_FirstLineIndentDialogTypes_FirstLine {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(36838), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_FirstLineIndentDialogTypes_Hanging {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(36986), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_FirstLineIndentDialogTypes_None {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(37130), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_General {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(37268), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_Header {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(37358), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_Indentation {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(37446), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_LeftIndentation {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(37544), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_LineSpacing {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(37650), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_LineSpacing_AtLeast {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(37748), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_LineSpacing_Double {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(37862), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_LineSpacing_Exactly {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(37974), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_LineSpacing_LineAndAHalf {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(38088), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_LineSpacing_Multiple {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(38212), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_LineSpacing_Single {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(38328), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_LineSpacingAt {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(38440), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_RightIndentation {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(38542), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_Spacing {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(38650), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_SpacingAfter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(38740), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_SpacingAfter_Auto {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(38840), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_SpacingBefore {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(38950), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_SpacingBefore_Auto {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(39052), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_Tabs {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(39164), resourceCulture);
            }
        }

        internal static string Documents_ParagraphPropertiesDialog_TextAlignment_Center {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(39248), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_TextAlignment_Distribute {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(39364), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_TextAlignment_Justify {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(39488), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_TextAlignment_Left {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(39606), resourceCulture);
            }
        }
        
        internal static string Documents_ParagraphPropertiesDialog_TextAlignment_Right {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(39718), resourceCulture);
            }
        }
        
        internal static string Documents_RowProperties_NextRow {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(39832), resourceCulture);
            }
        }
        
        internal static string Documents_RowProperties_PreviousRow {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(39898), resourceCulture);
            }
        }
        
        internal static string Documents_RowProperties_RowHeightAtLeast {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(39972), resourceCulture);
            }
        }

        internal static string Documents_RowProperties_RowIndex {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40056), resourceCulture);
            }
        }
        
        internal static string Documents_RowProperties_RowSize {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40124), resourceCulture);
            }
        }

        internal static string Documents_RowProperties_SpecifyHeight {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40190), resourceCulture);
            }
        }
        
        internal static string Documents_StyleDefinition_BasedOn {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40268), resourceCulture);
            }
        }
        
        internal static string Documents_StyleDefinition_Font {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40338), resourceCulture);
            }
        }
        
        internal static string Documents_StyleDefinition_LinkedTo {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40402), resourceCulture);
            }
        }
        
        internal static string Documents_StyleDefinition_NextStyle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40474), resourceCulture);
            }
        }
        
        internal static string Documents_StyleDefinition_Paragraph {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40548), resourceCulture);
            }
        }
        
        internal static string Documents_StyleDefinition_Style {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40622), resourceCulture);
            }
        }
        
        internal static string Documents_StyleDefinition_Table {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40688), resourceCulture);
            }
        }
        
        internal static string Documents_StyleDefinition_TableCell {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40754), resourceCulture);
            }
        }
        
        internal static string Documents_StyleDefinition_TableRow {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40828), resourceCulture);
            }
        }
        
        internal static string Documents_StyleDefinition_Type {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40900), resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_AddToQuickStyleList {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(40964), resourceCulture);
            }
        }
        
        internal static string Documents_StyleFormattingPropertiesDialog_Advanced {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(ProtectedStrings.Decoder.Get(41090), resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
