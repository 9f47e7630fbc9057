namespace Valvovo.Printing.Localization {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class PrintingCore_fr {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PrintingCore_fr() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Valvovo.Printing.Localization.PrintingCore_fr", typeof(PrintingCore_fr).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Action.
        /// </summary>
        internal static string Action {
            get {
                return ResourceManager.GetString("Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajouter un espace entre les paragraphes du même style.
        /// </summary>
        internal static string AddSpaceBeforeParagraph {
            get {
                return ResourceManager.GetString("AddSpaceBeforeParagraph", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajouter l’espace avant le tableau.
        /// </summary>
        internal static string AddSpaceBeforeTable {
            get {
                return ResourceManager.GetString("AddSpaceBeforeTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aggregate.
        /// </summary>
        internal static string Aggregate {
            get {
                return ResourceManager.GetString("Aggregate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligne l’élément actif en bas et au centre.
        /// </summary>
        internal static string AlignBottomCenterTipDescription {
            get {
                return ResourceManager.GetString("AlignBottomCenterTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bas au centre (Ctrl + B,C).
        /// </summary>
        internal static string AlignBottomCenterTipTitle {
            get {
                return ResourceManager.GetString("AlignBottomCenterTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligne l’élément actif en bas et à gauche.
        /// </summary>
        internal static string AlignBottomLeftTipDescription {
            get {
                return ResourceManager.GetString("AlignBottomLeftTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bas à gauche (Ctrl + B,Le).
        /// </summary>
        internal static string AlignBottomLeftTipTitle {
            get {
                return ResourceManager.GetString("AlignBottomLeftTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligne l’élément actif en bas et à droite.
        /// </summary>
        internal static string AlignBottomRightTipDescription {
            get {
                return ResourceManager.GetString("AlignBottomRightTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bas à droite (Ctrl + B,R).
        /// </summary>
        internal static string AlignBottomRightTipTitle {
            get {
                return ResourceManager.GetString("AlignBottomRightTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Centrer.
        /// </summary>
        internal static string AlignCenterDescription {
            get {
                return ResourceManager.GetString("AlignCenterDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligne l’élément actif au centre et verticalement.
        /// </summary>
        internal static string AlignCenterLeftTipDescription {
            get {
                return ResourceManager.GetString("AlignCenterLeftTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Centré à gauche (Ctrl + B,E).
        /// </summary>
        internal static string AlignCenterLeftTipTitle {
            get {
                return ResourceManager.GetString("AlignCenterLeftTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligne l’élément actif au centre et à droite.
        /// </summary>
        internal static string AlignCenterRightTipDescription {
            get {
                return ResourceManager.GetString("AlignCenterRightTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Centré à droite (Ctrl + B,E).
        /// </summary>
        internal static string AlignCenterRightTipTitle {
            get {
                return ResourceManager.GetString("AlignCenterRightTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligne l’élément actif au centre de la page.
        /// </summary>
        internal static string AlignCenterTipDescription {
            get {
                return ResourceManager.GetString("AlignCenterTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Avancé (Ctrl + B,A).
        /// </summary>
        internal static string AlignCenterTipTitle {
            get {
                return ResourceManager.GetString("AlignCenterTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Centré.
        /// </summary>
        internal static string AlignCenterTitle {
            get {
                return ResourceManager.GetString("AlignCenterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Justifier.
        /// </summary>
        internal static string AlignJustifyDescription {
            get {
                return ResourceManager.GetString("AlignJustifyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Justifié.
        /// </summary>
        internal static string AlignJustifyTitle {
            get {
                return ResourceManager.GetString("AlignJustifyTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligner.
        /// </summary>
        internal static string AlignLeftDescription {
            get {
                return ResourceManager.GetString("AlignLeftDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligné à gauche.
        /// </summary>
        internal static string AlignLeftTitle {
            get {
                return ResourceManager.GetString("AlignLeftTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alignement.
        /// </summary>
        internal static string Alignment {
            get {
                return ResourceManager.GetString("Alignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligne le texte le long d’une des marges.
        /// </summary>
        internal static string AlignmentTipDescription {
            get {
                return ResourceManager.GetString("AlignmentTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alignement (Ctrl + L, Ctrl + R, Ctrl + E, Ctrl + J).
        /// </summary>
        internal static string AlignmentTipTitle {
            get {
                return ResourceManager.GetString("AlignmentTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligner.
        /// </summary>
        internal static string AlignRightDescription {
            get {
                return ResourceManager.GetString("AlignRightDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligné à droite.
        /// </summary>
        internal static string AlignRightTitle {
            get {
                return ResourceManager.GetString("AlignRightTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligne l’élément actif en haut et au centre.
        /// </summary>
        internal static string AlignTopCenterTipDescription {
            get {
                return ResourceManager.GetString("AlignTopCenterTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Haut au centre (Ctrl + B,S).
        /// </summary>
        internal static string AlignTopCenterTipTitle {
            get {
                return ResourceManager.GetString("AlignTopCenterTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligne l’élément actif en haut et à gauche.
        /// </summary>
        internal static string AlignTopLeftTipDescription {
            get {
                return ResourceManager.GetString("AlignTopLeftTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Haut à gauche (Ctrl + B,O).
        /// </summary>
        internal static string AlignTopLeftTipTitle {
            get {
                return ResourceManager.GetString("AlignTopLeftTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligne l’élément actif en haut et à droite.
        /// </summary>
        internal static string AlignTopRightTipDescription {
            get {
                return ResourceManager.GetString("AlignTopRightTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Haut à droite (Ctrl + B,P).
        /// </summary>
        internal static string AlignTopRightTipTitle {
            get {
                return ResourceManager.GetString("AlignTopRightTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tous les cadres.
        /// </summary>
        internal static string AllBorders {
            get {
                return ResourceManager.GetString("AllBorders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Appliquer.
        /// </summary>
        internal static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Arabe.
        /// </summary>
        internal static string Arabic {
            get {
                return ResourceManager.GetString("Arabic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Auto.
        /// </summary>
        internal static string Auto {
            get {
                return ResourceManager.GetString("Auto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajuster.
        /// </summary>
        internal static string AutoFit {
            get {
                return ResourceManager.GetString("AutoFit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajuste la largeur des cellules de la table au contenu  de la table. Les autres options disponibles sont : Ajuster à la fenêtre et Fixer la largeur.
        /// </summary>
        internal static string AutoFitTipDescription {
            get {
                return ResourceManager.GetString("AutoFitTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Largeur auto.
        /// </summary>
        internal static string AutoFitTipTitle {
            get {
                return ResourceManager.GetString("AutoFitTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajuster à la fenêtre.
        /// </summary>
        internal static string AutoFitToWindow {
            get {
                return ResourceManager.GetString("AutoFitToWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajuste la taille de la filigrane le plus grand possible ajustant sous l&apos;image du papier de bord à bord.
        /// </summary>
        internal static string AutoFitWatermarkTipDescription {
            get {
                return ResourceManager.GetString("AutoFitWatermarkTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajuster à la fenêtre.
        /// </summary>
        internal static string AutoFitWatermarkTipTitle {
            get {
                return ResourceManager.GetString("AutoFitWatermarkTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Automatique.
        /// </summary>
        internal static string Automatic {
            get {
                return ResourceManager.GetString("Automatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réinitialise l’onglet sélectionné sur ses paramètres d’origine.
        /// </summary>
        internal static string AutoValueTipDescription {
            get {
                return ResourceManager.GetString("AutoValueTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Avg.
        /// </summary>
        internal static string Avg {
            get {
                return ResourceManager.GetString("Avg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Colonnes rayées.
        /// </summary>
        internal static string BandedColumns {
            get {
                return ResourceManager.GetString("BandedColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Applique une mise en forme de bandes aux lignes. La ligne d’en-tête peut aussi avoir une mise en forme spécifique, selon le paramètre de la case à cocher Ligne d’en-tête.
        /// </summary>
        internal static string BandedColumnsTipDescription {
            get {
                return ResourceManager.GetString("BandedColumnsTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Colonnes rayées.
        /// </summary>
        internal static string BandedColumnsTipTitle {
            get {
                return ResourceManager.GetString("BandedColumnsTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lignes rayées.
        /// </summary>
        internal static string BandedRows {
            get {
                return ResourceManager.GetString("BandedRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Applique une mise en forme de bandes aux colonnes.
        /// </summary>
        internal static string BandedRowsTipDescription {
            get {
                return ResourceManager.GetString("BandedRowsTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lignes rayées.
        /// </summary>
        internal static string BandedRowsTipTitle {
            get {
                return ResourceManager.GetString("BandedRowsTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Taille de la bande.
        /// </summary>
        internal static string BandSize {
            get {
                return ResourceManager.GetString("BandSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Codes à barres.
        /// </summary>
        internal static string Barcode {
            get {
                return ResourceManager.GetString("Barcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code 128.
        /// </summary>
        internal static string Barcode128 {
            get {
                return ResourceManager.GetString("Barcode128", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code 39.
        /// </summary>
        internal static string Barcode39 {
            get {
                return ResourceManager.GetString("Barcode39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à EAN13.
        /// </summary>
        internal static string BarcodeEAN13 {
            get {
                return ResourceManager.GetString("BarcodeEAN13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à EAN8.
        /// </summary>
        internal static string BarcodeEAN8 {
            get {
                return ResourceManager.GetString("BarcodeEAN8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à QR.
        /// </summary>
        internal static string BarcodeQR {
            get {
                return ResourceManager.GetString("BarcodeQR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UPC-A.
        /// </summary>
        internal static string BarcodeUPCA {
            get {
                return ResourceManager.GetString("BarcodeUPCA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UPC-E.
        /// </summary>
        internal static string BarcodeUPCE {
            get {
                return ResourceManager.GetString("BarcodeUPCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UPC Supplémentaire 2 de chiffres.
        /// </summary>
        internal static string BarcodeUPCSupplement2 {
            get {
                return ResourceManager.GetString("BarcodeUPCSupplement2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UPC Supplémentaire 5 de chiffres.
        /// </summary>
        internal static string BarcodeUPCSupplement5 {
            get {
                return ResourceManager.GetString("BarcodeUPCSupplement5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vierge.
        /// </summary>
        internal static string Blank {
            get {
                return ResourceManager.GetString("Blank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Met en gras le texte sélectionné.
        /// </summary>
        internal static string BoldDescription {
            get {
                return ResourceManager.GetString("BoldDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gras.
        /// </summary>
        internal static string BoldTitle {
            get {
                return ResourceManager.GetString("BoldTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Frontières.
        /// </summary>
        internal static string Borders {
            get {
                return ResourceManager.GetString("Borders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modifie les cadres de toute la cellule ou des parties sélectionnées dans la table.
        /// </summary>
        internal static string BordersDialogTipDescription {
            get {
                return ResourceManager.GetString("BordersDialogTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Frontières de la table.
        /// </summary>
        internal static string BordersDialogTipTitle {
            get {
                return ResourceManager.GetString("BordersDialogTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Inférieur.
        /// </summary>
        internal static string BottomBorder {
            get {
                return ResourceManager.GetString("BottomBorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bas.
        /// </summary>
        internal static string BottomLabel {
            get {
                return ResourceManager.GetString("BottomLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Crochets.
        /// </summary>
        internal static string Brackets {
            get {
                return ResourceManager.GetString("Brackets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Parcourir.
        /// </summary>
        internal static string Browse {
            get {
                return ResourceManager.GetString("Browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définit un point de liste pour indenter le paragraphe actuel.
        /// </summary>
        internal static string BulletsDescription {
            get {
                return ResourceManager.GetString("BulletsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puces.
        /// </summary>
        internal static string BulletsTitle {
            get {
                return ResourceManager.GetString("BulletsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En cours d&apos;initialisation....
        /// </summary>
        internal static string BusyInitializing {
            get {
                return ResourceManager.GetString("BusyInitializing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Chargement de documents....
        /// </summary>
        internal static string BusyLoadingDocuments {
            get {
                return ResourceManager.GetString("BusyLoadingDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Chargement de modèles....
        /// </summary>
        internal static string BusyLoadingTemplates {
            get {
                return ResourceManager.GetString("BusyLoadingTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ouverture en cours....
        /// </summary>
        internal static string BusyOpening {
            get {
                return ResourceManager.GetString("BusyOpening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impression du document....
        /// </summary>
        internal static string BusyPrintingDocument {
            get {
                return ResourceManager.GetString("BusyPrintingDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Calculé depuis l&apos;item.
        /// </summary>
        internal static string CalculatedField {
            get {
                return ResourceManager.GetString("CalculatedField", resourceCulture);
            }
        }
    }
}
