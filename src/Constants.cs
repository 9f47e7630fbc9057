using System.Runtime.CompilerServices;

namespace Valvovo.Printing
{
  /// <summary>
  /// Constants for this assembly.
  /// </summary>
  static class Constants
  {
    #region Fields
    /// <summary>
    /// Registry key and value name under which the base path for rich documents is read.
    /// </summary>
    public static readonly string RichDocumentsRegistryKey = "Software\\Valvovo\\SmartReports\\RichDocuments";
    public static readonly string RichDocumentsRegistryValue = "BasePath";
    public static readonly string TemplatesPathRegistryKey = "Software\\Valvovo\\SmartReports\\RichDocumentsTemplates";
    public static readonly string TemplatesPathRegistryValue = "Path";
    public static readonly string TemplatesFolder = "Templates";
    /// <summary>
    /// TemplatesFileFilter must keep matching this extension, or saved templates will not show in
    /// file dialogs.
    /// </summary>
    public static readonly string TemplatesExtension = ".tplt";
    public static readonly string TemplatesFileFilter = ".tplt|*.tplt";
    public static readonly string TemplateBlankName = "Blank";
    public static readonly string CalculatedFieldsKey = "Source";
    public static readonly string CalculatedFieldsButtonName = "Calculated Fields";
    public static readonly string SubTypeComboBoxNamePrefix = "SubTypeComboBox";
    public static readonly string SubTypesPanelNamePrefix = "SubTypesPanel";
    /// <summary>
    /// Index within a group collection, counted from zero, so 2 is the third position.
    /// </summary>
    public static readonly int SubTypesGroupPosition = 2;
    /// <summary>
    /// A field reference in a format string, such as {Name.Suffix}; group 1 holds the dotted key.
    /// </summary>
    public static readonly string FieldRegexPattern = "{([^}]*)}";
    /// <summary>
    /// The same field reference without a group, for Regex.Split, which would otherwise put the
    /// captured keys among the pieces of constant text.
    /// </summary>
    public static readonly string FieldSplitRegexPattern = "{[^}]*}";
    /// <summary>
    /// The three entries of a template file: the document as XML, its content and its thumbnail.
    /// </summary>
    public static readonly string DocumentFileName = "document.xml";
    public static readonly string ContentFileName = "content.xaml";
    public static readonly string ThumbnailFileName = "thumbnail.png";
    /// <summary>
    /// Keys of the options kept for the user in the host's database.
    /// </summary>
    public static readonly string OptionFieldMarker = "PrintingFieldMarker";
    public static readonly string OptionMeasurementUnit = "PrintingMeasurementUnit";
    public static readonly string OptionThemeColor = "PrintingThemeColor";
    /// <summary>
    /// The picture that stands in for a barcode that cannot be drawn.
    /// </summary>
    public static readonly string BrokenImageUri = "pack://application:,,,/PrintingCore;component/Resources/broken.png";
    #endregion
  }
}
