/*
 * Lets the user pick one image file and inserts it at the caret of the active editor as a floating
 * image that sits behind the text. The built-in extension list and the decoders registered with
 * ImageCodecManager feed both the dialog filter and the check made after a file is chosen. A file
 * whose extension passes neither test is ignored without any message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Media.Imaging;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class InsertFloatingPictureCommand : WindowCommandBase
    {
        /// <summary>
        /// Built-in extensions are lower-case with a leading dot, because IsSupportedImageFormat
        /// lower-cases the chosen extension and compares it against these entries exactly.
        /// </summary>
        private static readonly List<string> supportedExtensions = new List<string>
        {
            ".bmp",
            ".jpg",
            ".jpe",
            ".jpeg",
            ".tif",
            ".tiff",
            ".gif",
            ".png",
            ".xaml",
            ".ico"
        };

        public InsertFloatingPictureCommand(DesignerWindowBase window)
          : base(window)
        {
        }

        protected override void ExecuteOverride(object parameter)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = GetFilter(),
                Multiselect = false
            };
            var result = openFileDialog.ShowDialog();
            if (result == true && IsSupportedImageFormat(Path.GetExtension(openFileDialog.FileName)))
            {
                // The opened stream goes straight to ImageInline, which reads the picture from it.
                Stream inputStream = openFileDialog.OpenFile();

                var fib = new FloatingImageBlock
                {
                    ImageInline = new ImageInline(inputStream),
                    WrappingStyle = WrappingStyle.BehindText
                };

                Designer.ActiveEditor.InsertInline(fib);
            }
        }

        private string GetFilter()
        {
            // Works on a copy, so adding the decoder extensions never grows the static list.
            List<string> supportedImageExtensions = new List<string>(supportedExtensions);
            supportedImageExtensions.AddRange(ImageCodecManager.SupportedDecoderExtensions);

            // Turns each extension into a lower-case wildcard whether or not it has a dot, so
            // "PNG" and ".png" both become "*.png", and Distinct then drops the repeat.
            var formats = supportedImageExtensions.Select(ext => !ext.StartsWith(".") ? "*." + ext.ToLower() : "*" + ext.ToLower()).Distinct().ToArray();

            var filter = new StringBuilder();
            // The filter text is label and pattern pairs joined by pipes. The first two entries
            // both carry the combined pattern list, and the last one matches any file.
            filter.Append("Image Files|");

            filter.Append(string.Join(";", formats));
            filter.Append("|All files|");
            filter.Append(string.Join(";", formats));
            filter.Append("|All Files (*.*)|*.*");

            return filter.ToString();
        }

        private bool IsSupportedByCustomDecoder(string extension)
        {
            return ImageCodecManager.GetDecoderByExtension(extension) != null;
        }

        private bool IsSupportedImageFormat(string extension)
        {
            // Path.GetExtension can return null. Lower-casing is then skipped and the null is
            // passed on unchanged.
            if (extension != null)
            {
                extension = extension.ToLower();
            }

            return supportedExtensions.Contains(extension) || IsSupportedByCustomDecoder(extension);
        }
    }
}
