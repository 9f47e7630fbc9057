#pragma warning disable 1591

namespace Valvovo.Printing.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder.
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    internal partial class PrintingCore_fr {

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Marge.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Margin {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Margin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Page.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Page {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paragraphe.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Paragraph {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Paragraph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Marge droite.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_RightMargin {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_RightMa" +
                        "rgin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Options.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Options {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Options", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Centré.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Center {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Center" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gauche.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Left {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Droite.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Right {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Right" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bas.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Bottom {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Bottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Centré.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Center {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Center", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Haut.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Top {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Top", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relatif à.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RelativeTo {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RelativeTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à d&apos;alignement à :.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_ToTheRightOf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_ToTheRightOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vertical.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Vertical {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Vertical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Marge inférieur.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_BottomMargin {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_BottomMar" +
                        "gin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Marge.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Margin {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Margin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Page.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Page {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paragraphe.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Paragraph {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Paragraph" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Marge de haut.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_TopMargin {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_TopMargin" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alignement du texte.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrapping {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrapping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Derrière le texte.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BehindText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BehindText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Des deux côtés.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BothSides {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BothSides", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bas.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Bottom {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Bottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distance entre le bloc et le texte.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_DistanceFromText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_DistanceFromText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Devant le texte.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InFrontOfText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InFrontOfText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligné sur le texte.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InLineWithText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InLineWithText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gauche.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Left {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Uniquement à gauche.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_LeftOnly {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_LeftOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Droite.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Right {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Uniquement à droite.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_RightOnly {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_RightOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Carré.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Square {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Square", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Haut.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Top {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Top", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En haut et en bas.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_TopAndBottom {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_TopAndBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Habillage du texte.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrappingStyle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrappingStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Habillage du texte.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrapText {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrapText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effets.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Effects {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Barré.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Effects_Strikethrough {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects_Strikethrough", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Indice.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Effects_Subscript {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects_Subscript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Exposant.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Effects_Superscript {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects_Superscript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Police.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Font {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Font", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Couleur du texte.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Style de police.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontStyle {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gras.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontStyles_Bold {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_Bold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gras italique.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontStyles_BoldItalic {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_BoldItalic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Italique.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontStyles_Italic {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_Italic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Normal.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_FontStyles_Regular {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_Regular", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Police.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Header {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Couleur de surlignage.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_HighlightColor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_HighlightColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Taille.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_Size {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Styles de soulignage.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trait en pointillés.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_DashedLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DashedLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trait en pointillés avec tiret.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_DotDashedLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DotDashedLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trait en pointillés avec deux tirets.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_DotDotDashedLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DotDotDashedLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trait de points.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_DottedLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DottedLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trait double.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_DoubleLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DoubleLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trait.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_Line {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trait épaissi.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_ThickLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_ThickLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ligne ondulée.
        /// </summary>
        internal static string Documents_FontPropertiesDialog_UnderlineStyles_Wave {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_Wave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pied de page.
        /// </summary>
        internal static string Documents_HeadersFooters_DefaultFooterLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_DefaultFooterLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En-tête.
        /// </summary>
        internal static string Documents_HeadersFooters_DefaultHeaderLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_DefaultHeaderLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sous-ensemble :.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_Filter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Police :.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_Font {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_Font", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Symboles.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_Header {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tous les symboles.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_AllSymbols {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_AllSymbols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ponctuation fermée.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_ClosePunctuation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_ClosePunctuation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ponctuation de connexion.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_ConnectorPunctuation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_ConnectorPunctuation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contrôle.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_Control {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_Control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Symbole de devise.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_CurrencySymbol {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_CurrencySymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ponctuation de tiret.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_DashPunctuation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_DashPunctuation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Chiffre décimal.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_DecimalDigitNumber {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_DecimalDigitNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Marque englobante.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_EnclosingMark {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_EnclosingMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ponctuation de guillemet final.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_FinalQuotePunctuation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_FinalQuotePunctuation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Format.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_Format {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ponctuation de guillemet initial.
        /// </summary>
        internal static string Documents_InsertSymbolDialog_UnicodeCategory_InitialQuotePunctuation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_InitialQuotePunctuation", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
