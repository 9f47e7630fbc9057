namespace Valvovo.Printing.Localization {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // via un outil tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    internal partial class PrintingCore_fr {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour supprimer un tableau, cliquez sur les boutons Tableaux, puis sur Supprimer les tableaux sous l&apos;onglet mise en page..
        /// </summary>
        internal static string DeleteTableTipDescription {
            get {
                return ResourceManager.GetString("DeleteTableTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer le tableau.
        /// </summary>
        internal static string DeleteTableTipTitle {
            get {
                return ResourceManager.GetString("DeleteTableTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Composer.
        /// </summary>
        internal static string Design {
            get {
                return ResourceManager.GetString("Design", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Contenu payant : La version d&apos;évaluation de Text RadControl prend une capture d&apos;écran sur trois dans des conteneurs à contenu payant.
        /// </summary>
        internal static string DesignerSplashNote {
            get {
                return ResourceManager.GetString("DesignerSplashNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour passer en mode Conception, cliquez sur l&apos;onglet Affichage, puis sur Conception..
        /// </summary>
        internal static string DesignTipDescription {
            get {
                return ResourceManager.GetString("DesignTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Basculement entre les modes Lecture et Conception.
        /// </summary>
        internal static string DesignTipTitle {
            get {
                return ResourceManager.GetString("DesignTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à pouce.
        /// </summary>
        internal static string DIP {
            get {
                return ResourceManager.GetString("DIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affichage.
        /// </summary>
        internal static string Display {
            get {
                return ResourceManager.GetString("Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distribuer les colonnes.
        /// </summary>
        internal static string DistributeColumns {
            get {
                return ResourceManager.GetString("DistributeColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour rendre toutes les colonnes de la même largeur dans un tableau, cliquez sur les boutons Tableaux, puis sur Distribuer les colonnes, sous l&apos;onglet mise en page..
        /// </summary>
        internal static string DistributeColumnsTipDescription {
            get {
                return ResourceManager.GetString("DistributeColumnsTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distribution des colonnes dans un tableau.
        /// </summary>
        internal static string DistributeColumnsTipTitle {
            get {
                return ResourceManager.GetString("DistributeColumnsTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distribuer les lignes.
        /// </summary>
        internal static string DistributeRows {
            get {
                return ResourceManager.GetString("DistributeRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour rendre toutes les lignes de la même hauteur dans un tableau, cliquez sur les boutons Tableaux, puis sur Distribuer les lignes, sous l&apos;onglet mise en page..
        /// </summary>
        internal static string DistributeRowsTipDescription {
            get {
                return ResourceManager.GetString("DistributeRowsTipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Distribution des lignes dans un tableau.
        /// </summary>
        internal static string DistributeRowsTipTitle {
            get {
                return ResourceManager.GetString("DistributeRowsTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Voulez-vous réellement supprimer le document?.
        /// </summary>
        internal static string DocDeleteConfirmMessage {
            get {
                return ResourceManager.GetString("DocDeleteConfirmMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Effectuer ces modifications pour ce document uniquement ou également pour tous les nouveaux documents basés sur ce modèle?.
        /// </summary>
        internal static string DocEditSharedMessage {
            get {
                return ResourceManager.GetString("DocEditSharedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ {0} est requis..
        /// </summary>
        internal static string DocNameEmptyValidationMessage {
            get {
                return ResourceManager.GetString("DocNameEmptyValidationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deux documents ne peuvent pas avoir le même nom.
        /// </summary>
        internal static string DocNameExistValidationMessage {
            get {
                return ResourceManager.GetString("DocNameExistValidationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gestionnaire de document.
        /// </summary>
        internal static string DocumentManager {
            get {
                return ResourceManager.GetString("DocumentManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom.
        /// </summary>
        internal static string DocumentName {
            get {
                return ResourceManager.GetString("DocumentName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Automatique.
        /// </summary>
        internal static string Documents_ColorSelector_Automatic {
            get {
                return ResourceManager.GetString("Documents_ColorSelector_Automatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Transparent.
        /// </summary>
        internal static string Documents_ColorSelector_Transparent {
            get {
                return ResourceManager.GetString("Documents_ColorSelector_Transparent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Colonne&#160;{0}.
        /// </summary>
        internal static string Documents_ColumnProperties_ColumnIndex {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_ColumnIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mesurer&#160;:.
        /// </summary>
        internal static string Documents_ColumnProperties_MeasureIn {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_MeasureIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Colonne suivante.
        /// </summary>
        internal static string Documents_ColumnProperties_NextColumn {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_NextColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à pourcentage.
        /// </summary>
        internal static string Documents_ColumnProperties_Percents {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_Percents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à pixels.
        /// </summary>
        internal static string Documents_ColumnProperties_Pixels {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_Pixels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Largeur préférée.
        /// </summary>
        internal static string Documents_ColumnProperties_PreferredWidth {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreferredWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La valeur {0} entrée dans {1} n&apos;est pas valide. Saisissez un nombre compris entre 0 et 22,008 pouces..
        /// </summary>
        internal static string Documents_ColumnProperties_PreferredWidth_InvalidNumberMessage {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreferredWidth_InvalidNumberMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Largeur de colonne non valide.
        /// </summary>
        internal static string Documents_ColumnProperties_PreferredWidth_InvalidNumberMessageHeader {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreferredWidth_InvalidNumberMessageHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Colonne précédente.
        /// </summary>
        internal static string Documents_ColumnProperties_PreviousColumn {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreviousColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Taille de page préférée.
        /// </summary>
        internal static string Documents_ColumnProperties_Size {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_Size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Copier.
        /// </summary>
        internal static string Documents_ContextMenu_Clipboard_Copy {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Clipboard_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Couper.
        /// </summary>
        internal static string Documents_ContextMenu_Clipboard_Cut {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Clipboard_Cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Coller.
        /// </summary>
        internal static string Documents_ContextMenu_Clipboard_Paste {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Clipboard_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Derrière le texte.
        /// </summary>
        internal static string Documents_ContextMenu_FloatingBlock_BehindText {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_BehindText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Devant le texte.
        /// </summary>
        internal static string Documents_ContextMenu_FloatingBlock_InFrontOfText {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_InFrontOfText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aligner sur le texte.
        /// </summary>
        internal static string Documents_ContextMenu_FloatingBlock_InLineWithText {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_InLineWithText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autres options d&apos;habillage.
        /// </summary>
        internal static string Documents_ContextMenu_FloatingBlock_MoreLayoutOptions {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_MoreLayoutOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Carré.
        /// </summary>
        internal static string Documents_ContextMenu_FloatingBlock_Square {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_Square", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Habillage du texte.
        /// </summary>
        internal static string Documents_ContextMenu_FloatingBlock_TextWrapping {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_TextWrapping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Haut et bas.
        /// </summary>
        internal static string Documents_ContextMenu_FloatingBlock_TopAndBottom {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_TopAndBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modifier le bas de page.
        /// </summary>
        internal static string Documents_ContextMenu_HeaderFooter_EditFooter {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_HeaderFooter_EditFooter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modifier l&apos;en-tête.
        /// </summary>
        internal static string Documents_ContextMenu_HeaderFooter_EditHeader {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_HeaderFooter_EditHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modifier l&apos;Image.
        /// </summary>
        internal static string Documents_ContextMenu_Image_EditImage {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Image_EditImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Reprendre la numérotation.
        /// </summary>
        internal static string Documents_ContextMenu_Lists_ContinueNumbering {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Lists_ContinueNumbering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à redémarrer à {0}.
        /// </summary>
        internal static string Documents_ContextMenu_Lists_RestartAt {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Lists_RestartAt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Définir la valeur de numérotation.
        /// </summary>
        internal static string Documents_ContextMenu_Lists_SetNumberingValue {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Lists_SetNumberingValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajustement automatique.
        /// </summary>
        internal static string Documents_ContextMenu_Table_AutoFit {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_AutoFit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ajustement auto à la fenêtre.
        /// </summary>
        internal static string Documents_ContextMenu_Table_AutoFitToWindow {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_AutoFitToWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alignement de cellule.
        /// </summary>
        internal static string Documents_ContextMenu_Table_CellAlignment {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_CellAlignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer.
        /// </summary>
        internal static string Documents_ContextMenu_Table_Delete {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer les colonnes.
        /// </summary>
        internal static string Documents_ContextMenu_Table_DeleteColumn {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DeleteColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer les lignes.
        /// </summary>
        internal static string Documents_ContextMenu_Table_DeleteRow {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DeleteRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer le tableau.
        /// </summary>
        internal static string Documents_ContextMenu_Table_DeleteTable {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DeleteTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Largeurs de colonne fixes.
        /// </summary>
        internal static string Documents_ContextMenu_Table_FixedColumnWidth {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_FixedColumnWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Insérer.
        /// </summary>
        internal static string Documents_ContextMenu_Table_Insert {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_Insert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Insérer des colonnes à gauche.
        /// </summary>
        internal static string Documents_ContextMenu_Table_InsertColumnToTheLeft {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertColumnToTheLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Insérer des colonnes à droite.
        /// </summary>
        internal static string Documents_ContextMenu_Table_InsertColumnToTheRight {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertColumnToTheRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Insérer les lignes au-dessus.
        /// </summary>
        internal static string Documents_ContextMenu_Table_InsertRowAbove {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertRowAbove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Insérer les lignes au-dessous.
        /// </summary>
        internal static string Documents_ContextMenu_Table_InsertRowBelow {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertRowBelow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fusionner les cellules.
        /// </summary>
        internal static string Documents_ContextMenu_Table_MergeCells {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_MergeCells", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionner.
        /// </summary>
        internal static string Documents_ContextMenu_Table_Select {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionner la cellule.
        /// </summary>
        internal static string Documents_ContextMenu_Table_SelectCell {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectCell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionner la colonne.
        /// </summary>
        internal static string Documents_ContextMenu_Table_SelectColumn {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionner la ligne.
        /// </summary>
        internal static string Documents_ContextMenu_Table_SelectRow {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tableau sélectionné.
        /// </summary>
        internal static string Documents_ContextMenu_Table_SelectTable {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fractionner les cellules.
        /// </summary>
        internal static string Documents_ContextMenu_Table_SplitCell {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SplitCell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Propriétés de la bordure de tableau.
        /// </summary>
        internal static string Documents_ContextMenu_Table_TableBordersProperties {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_TableBordersProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Propriétés du tableau.
        /// </summary>
        internal static string Documents_ContextMenu_Table_TableProperties {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_TableProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Afficher les propriétés de la police….
        /// </summary>
        internal static string Documents_ContextMenu_Text_ShowFontPropertiesDialog {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Text_ShowFontPropertiesDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Afficher les propriétés du paragraphe….
        /// </summary>
        internal static string Documents_ContextMenu_Text_ShowParagraphPropertiesDialog {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Text_ShowParagraphPropertiesDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Disposition.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_Header {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Position.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_Position {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_Position", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Position absolue.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_AbsolutePosition {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_AbsolutePosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alignement.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Alignment {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Alignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autoriser le chevauchement.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_AllowOverlap {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_AllowOverlap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sous.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Below {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Below", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Horizontale.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Horizontal {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Horizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Marge gauche.
        /// </summary>
        internal static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_LeftMargin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_L" +
                        "eftMargin", resourceCulture);
            }
        }
    }
}
