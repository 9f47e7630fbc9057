namespace Valvovo.Printing.Localization
{
    /// <summary>
    /// Keys of the en-Strings resource that code passes to Localizer.GetString.
    /// </summary>
    internal static class StringId
    {
        public const string ComputedFieldsRootTitle = "ComputedFieldsRootTitle";
        public const string ColorsDialogLabel = "ColorsDialogLabel";
        public const string expression_editor_err_missing_format = "expression_editor_err_missing_format";
        public const string value_text = "value_text";
    }
}
