namespace Valvovo.Printing.Localization {
    internal partial class PrintingCore_tr {

        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Margin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFr" +
                        "om_Margin", resourceCulture);
            }
        }

        /// <summary>
        ///   Sayfa benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Page {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFr" +
                        "om_Page", resourceCulture);
            }
        }

        /// <summary>
        ///   Paragraf benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Paragraph {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFr" +
                        "om_Paragraph", resourceCulture);
            }
        }

        /// <summary>
        ///   Sağ Kenar Boşluğu benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_RightMargin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFr" +
                        "om_RightMargin", resourceCulture);
            }
        }

        /// <summary>
        ///   Seçenekler benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Options {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Options", resourceCulture);
            }
        }

        /// <summary>
        ///   Merkez benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Center {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignme" +
                        "nt_Center", resourceCulture);
            }
        }

        /// <summary>
        ///   Sol benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Left {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignme" +
                        "nt_Left", resourceCulture);
            }
        }

        /// <summary>
        ///   Sağ benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Right {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignme" +
                        "nt_Right", resourceCulture);
            }
        }

        /// <summary>
        ///   Alt benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Bottom {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment" +
                        "_Bottom", resourceCulture);
            }
        }

        /// <summary>
        ///   Merkez benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Center {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment" +
                        "_Center", resourceCulture);
            }
        }

        /// <summary>
        ///   Üst benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Top {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment" +
                        "_Top", resourceCulture);
            }
        }

        /// <summary>
        ///   Göreli btü benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RelativeTo {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RelativeTo", resourceCulture);
            }
        }

        /// <summary>
        ///   Sağda benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_ToTheRightOf {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_ToTheRightOf", resourceCulture);
            }
        }

        /// <summary>
        ///   Dikey benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Vertical {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Vertical", resourceCulture);
            }
        }

        /// <summary>
        ///   Alt Kenar Boşluğu benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_BottomMargin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom" +
                        "_BottomMargin", resourceCulture);
            }
        }

        /// <summary>
        ///   Kenar Boşluğu benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Margin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom" +
                        "_Margin", resourceCulture);
            }
        }

        /// <summary>
        ///   Sayfa benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Page {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom" +
                        "_Page", resourceCulture);
            }
        }

        /// <summary>
        ///   Paragraf benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Paragraph {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom" +
                        "_Paragraph", resourceCulture);
            }
        }

        /// <summary>
        ///   Üst Kenar Boşluğu benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_TopMargin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom" +
                        "_TopMargin", resourceCulture);
            }
        }

        /// <summary>
        ///   Başlık benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrapping {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrapping", resourceCulture);
            }
        }

        /// <summary>
        ///   Arkada Metin benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BehindText {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BehindText", resourceCulture);
            }
        }

        /// <summary>
        ///   İki Yan benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BothSides {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BothSides", resourceCulture);
            }
        }

        /// <summary>
        ///   Alt benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Bottom {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Bottom", resourceCulture);
            }
        }

        /// <summary>
        ///   Metinden Uzaklık benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_DistanceFromText {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_DistanceFromText" +
                        "", resourceCulture);
            }
        }

        /// <summary>
        ///   Önde Metin benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InFrontOfText {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InFrontOfText", resourceCulture);
            }
        }

        /// <summary>
        ///   Metinle Hizalı benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InLineWithText {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InLineWithText", resourceCulture);
            }
        }

        /// <summary>
        ///   Sol benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Left {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Left", resourceCulture);
            }
        }

        /// <summary>
        ///   Yalnızca Sol benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_LeftOnly {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_LeftOnly", resourceCulture);
            }
        }

        /// <summary>
        ///   Sağ benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Right {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Right", resourceCulture);
            }
        }

        /// <summary>
        ///   Yalnızca Sağ benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_RightOnly {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_RightOnly", resourceCulture);
            }
        }

        /// <summary>
        ///   Kare benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Square {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Square", resourceCulture);
            }
        }

        /// <summary>
        ///   Üst benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Top {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Top", resourceCulture);
            }
        }

        /// <summary>
        ///   Üst ve Altı benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_TopAndBottom {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_TopAndBottom", resourceCulture);
            }
        }

        /// <summary>
        ///   Kaydırma Stili benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrappingStyle {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrappingStyle", resourceCulture);
            }
        }

        /// <summary>
        ///   Text Boxu Içine Sar benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrapText {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrapText", resourceCulture);
            }
        }

        /// <summary>
        ///   Özellikler benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Effects {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects", resourceCulture);
            }
        }

        /// <summary>
        ///   Üstü çizili benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Effects_Strikethrough {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects_Strikethrough", resourceCulture);
            }
        }

        /// <summary>
        ///   Alt simge benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Effects_Subscript {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects_Subscript", resourceCulture);
            }
        }

        /// <summary>
        ///   Üst simge benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Effects_Superscript {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects_Superscript", resourceCulture);
            }
        }

        /// <summary>
        ///   Yazı Tipi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Font {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Font", resourceCulture);
            }
        }

        /// <summary>
        ///   Yazı Tipi Rengi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontColor {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Yazı Tipi Stili benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontStyle {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyle", resourceCulture);
            }
        }

        /// <summary>
        ///   Kalın benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontStyles_Bold {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_Bold", resourceCulture);
            }
        }

        /// <summary>
        ///   Kalın İtalik benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontStyles_BoldItalic {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_BoldItalic", resourceCulture);
            }
        }

        /// <summary>
        ///   İtalik benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontStyles_Italic {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_Italic", resourceCulture);
            }
        }

        /// <summary>
        ///   Normal benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontStyles_Regular {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_Regular", resourceCulture);
            }
        }

        /// <summary>
        ///   Üst Bilgi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Header {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Header", resourceCulture);
            }
        }

        /// <summary>
        ///   Vurgulama Rengi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_HighlightColor {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_HighlightColor", resourceCulture);
            }
        }

        /// <summary>
        ///   Boyut benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Size {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Size", resourceCulture);
            }
        }

        /// <summary>
        ///   Altı Çizili Stiller benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles", resourceCulture);
            }
        }

        /// <summary>
        ///   Kesikli Çizgi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_DashedLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DashedLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Nokta Kesikli Çizgi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_DotDashedLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DotDashedLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Nokta Nokta Kesikli Çizgi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_DotDotDashedLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DotDotDashedLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Noktalı Çizgi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_DottedLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DottedLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Çift Çizgi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_DoubleLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DoubleLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Çizgi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_Line {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_Line", resourceCulture);
            }
        }

        /// <summary>
        ///   Kalın Çizgi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_ThickLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_ThickLine", resourceCulture);
            }
        }

        /// <summary>
        ///   Dalgalı Çizgi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_Wave {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_Wave", resourceCulture);
            }
        }

        /// <summary>
        ///   Altbilgi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_HeadersFooters_DefaultFooterLabel {
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_DefaultFooterLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Üstbilgi benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_HeadersFooters_DefaultHeaderLabel {
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_DefaultHeaderLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Filtre benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_Filter {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_Filter", resourceCulture);
            }
        }

        /// <summary>
        ///   Font benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_Font {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_Font", resourceCulture);
            }
        }

        /// <summary>
        ///   Sembol Ekle benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_Header {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_Header", resourceCulture);
            }
        }

        /// <summary>
        ///   Tüm Semboller benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_AllSymbols {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_AllSymbols", resourceCulture);
            }
        }

        /// <summary>
        ///   Kapatma Noktalama İşareti benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_ClosePunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_ClosePunctuation", resourceCulture);
            }
        }

        /// <summary>
        ///   Bağlayıcı Noktalama İşareti benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_ConnectorPunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_ConnectorPunctuation", resourceCulture);
            }
        }

        /// <summary>
        ///   Kontrol benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_Control {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_Control", resourceCulture);
            }
        }

        /// <summary>
        ///   Para Birimi Sembolü benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_CurrencySymbol {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_CurrencySymbol", resourceCulture);
            }
        }

        /// <summary>
        ///   Tire Noktalama İşareti benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_DashPunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_DashPunctuation", resourceCulture);
            }
        }

        /// <summary>
        ///   On Sayı Rakamı benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_DecimalDigitNumber {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_DecimalDigitNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Çevreleyen İşaret benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_EnclosingMark {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_EnclosingMark", resourceCulture);
            }
        }

        /// <summary>
        ///   Son Tırnak Noktalama benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_FinalQuotePunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_FinalQuotePunctuation", resourceCulture);
            }
        }

        /// <summary>
        ///   Biçim benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_Format {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_Format", resourceCulture);
            }
        }

        /// <summary>
        ///   Başlangıç Tırnak Noktalama benzeri İngilizce dizesi.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_InitialQuotePunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_InitialQuotePunctuation", resourceCulture);
            }
        }
    }
}
