namespace Valvovo.Printing.Localization
{
    /// <summary>
    /// Names of the images that code passes to Localizer.GetImageSource (/resources/images/&lt;name&gt;.png).
    /// </summary>
    internal static class ImageIds
    {
        public const string ColorsDialogIcon = "ColorsDialogIcon";
    }
}
