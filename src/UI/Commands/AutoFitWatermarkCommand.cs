/*
 * Sets the size of the image watermark in the first section's default header. When the designer's
 * AutoFitWatermark flag is on, it uses the page size; otherwise it uses the image's own pixel
 * size.
 */
using System.Windows;
using System.Windows.Controls;
using Valvovo.Printing.Model;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Commands
{
    /// <summary>
    /// Class AutoFitWatermarkCommand.
    /// </summary>
    public sealed class AutoFitWatermarkCommand : WindowCommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoFitWatermarkCommand"/> class.
        /// </summary>
        /// <param name="window">The window.</param>
        public AutoFitWatermarkCommand(DesignerWindowBase window)
            : base(window)
        {
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void ExecuteOverride(object parameter)
        {
            // Only the first section's default header is read, so watermarks in other sections or
            // headers keep their sizes.
            var section = Designer.Document.Sections.First;
            var watermarkSettings = section.Headers.Default.WatermarkSettings;

            if (watermarkSettings.Type == WatermarkType.Image)
            {
                Size size;
                if (Designer.AutoFitWatermark)
                {
                    // Landscape swaps the page size's width and height, so a size of 816 by 1056
                    // becomes 1056 by 816.
                    size = section.PageOrientation == PageOrientation.Landscape
                        ? new Size(section.PageSize.Height, section.PageSize.Width)
                        : section.PageSize;
                }
                else
                {
                    size = new Size(
                        watermarkSettings.ImageSettings.ImageSource.PixelWidth,
                        watermarkSettings.ImageSettings.ImageSource.PixelHeight);
                }

                // Assigns only when the size differs, so an unchanged size is not written again.
                if (watermarkSettings.ImageSettings.Size != size)
                {
                    watermarkSettings.ImageSettings.Size = size;
                }
            }
        }
    }
}
