/*
 * Prepares the rich text editor components for use. The static constructor registers the document
 * format providers and editor dialogs with the composition system. Initialize then points the
 * control suite's localization at this assembly's resources for the application language. The
 * runtime runs a static constructor before any static member is used, so the catalog is in place
 * before Initialize does its work, and callers only need to call Initialize.
 */
using System;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.IO.Packaging;
using System.Runtime.CompilerServices;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Controls.RichTextBoxUI.Dialogs;
using Telerik.Windows.Documents.FormatProviders.Html;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.FormatProviders.Pdf;
using Telerik.Windows.Documents.FormatProviders.Rtf;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.FormatProviders.Txt;
using Telerik.Windows.Documents.UI.Extensibility;

namespace Valvovo.Printing
{
  public static class Bootstrapper
  {
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    static Bootstrapper()
    {
      // A TypeCatalog holds exactly the listed types, so only these six format providers and these
      // toolbars, context menu and dialogs can be composed for the editor; a type left off this
      // list is not offered through composition.
      RadCompositionInitializer.Catalog = new System.ComponentModel.Composition.Hosting.TypeCatalog(
        new Type[] { 
          typeof(XamlFormatProvider), 
          typeof(RtfFormatProvider), 
          typeof(DocxFormatProvider), 
          typeof(PdfFormatProvider), 
          typeof(HtmlFormatProvider),
          typeof(TxtFormatProvider), 
          typeof(SelectionMiniToolBar), 
          typeof(ImageMiniToolBar), 
          typeof(ContextMenu), 
          typeof(FloatingBlockPropertiesDialog), 
          typeof(FontPropertiesDialog), 
          typeof(ImageEditorDialog), 
          typeof(InsertDateTimeDialog), 
          typeof(InsertTableDialog), 
          typeof(InsertTableOfContentsDialog), 
          typeof(ManageStylesDialog), 
          typeof(RadInsertHyperlinkDialog), 
          typeof(RadInsertSymbolDialog), 
          typeof(RadParagraphPropertiesDialog), 
          typeof(SetNumberingValueDialog), 
          typeof(StyleFormattingPropertiesDialog), 
          typeof(TableBordersDialog), 
          typeof(TablePropertiesDialog), 
          typeof(TabStopsPropertiesDialog), 
          typeof(WatermarkSettingsDialog) });
    }

    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    public static void Initialize()
    {
      // Initializes the resources for the current culture
      Valvovo.Printing.Localization.Localizer.ResetResourceManager(Valvovo.Net.App.Language);
      // The shared localization manager takes the localizer's resource manager only after the
      // reset above has run for the application language.
      LocalizationManager.Manager.ResourceManager = Valvovo.Printing.Localization.Localizer.ResourceManager;
    }
  }
}
