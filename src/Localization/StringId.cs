namespace Valvovo.Printing.Localization
{
    /// <summary>
    /// Keys of the en-Strings resource that code passes to Localizer.GetString.
    /// </summary>
    internal static class StringId
    {
        public const string ComputedFieldsRootTitle = "ComputedFieldsRootTitle";
    }
}
