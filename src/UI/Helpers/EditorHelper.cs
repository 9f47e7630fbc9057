using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.Media.Imaging;

namespace Valvovo.Printing.UI.Helpers
{
    /// <summary>
    /// Class providing helper methods for editor management
    /// </summary>
    internal static class EditorHelper
    {
        /// <summary>
        /// Renders the contents of the RadRichTextBox page into a PNG image
        /// to be inserted in the document
        /// </summary>
        /// <param name="editor">Editor instance</param>
        /// <returns>PNG image byte content</returns>
        public static byte[] CreateDocumentThumbnail(RadRichTextBox editor)
        {
            // Scroll position and zoom are captured first so the editor can be put back after
            // rendering at thumbnail scale.
            double hOffset = editor.HorizontalScrollBar.Value;
            double vOffset = editor.VerticalScrollBar.Value;
            Size scale = editor.ScaleFactor;

            // The presenter is looked up before the layout changes; it is used unchecked below, so
            // an editor without a page presenter throws.
            DocumentPagePresenter presenter = editor.FindChildByType<DocumentPagePresenter>();

            // Select nothing to avoid any potential rendering artifacts
            editor.Document.Selection.Clear();

            // Trigger a layout update so that the rendered content
            // is based entirely on the actual document.
            editor.ScrollToHorizontalOffset(0);
            // Both offsets go to zero so the export starts at the top-left of the page rather than
            // at the visible viewport.
            editor.ScrollToVerticalOffset(0);
            editor.ScaleFactor = new Size(0.2, 0.2);
            editor.ActiveEditorPresenter.HideCaret();
            editor.UpdateEditorLayout(false);

            byte[] imageData;
            using (MemoryStream sourceStream = new MemoryStream())
            using (MemoryStream targetStream = new MemoryStream())
            {
                // The canvas is exported at 0.2 zoom and then shrunk by a further 0.19, so the
                // thumbnail is about 3.8% of full page size.
                presenter.PageCanvas.ExportToImage(sourceStream, new PngBitmapEncoder());
                sourceStream.Position = 0;
                // OnLoad decodes the whole stream now, before sourceStream is disposed at the end
                // of the using block.
                TransformedBitmap b = new TransformedBitmap(
                    BitmapFrame.Create(sourceStream, BitmapCreateOptions.IgnoreImageCache, BitmapCacheOption.OnLoad),
                    new ScaleTransform(.19, .19));
                PngBitmapEncoder enc = new PngBitmapEncoder();
                enc.Frames.Add(BitmapFrame.Create(b));
                enc.Save(targetStream);
                imageData = targetStream.ToArray();
            }

            // Restores the view the user had; if the export throws, these lines are skipped and
            // the editor stays at thumbnail zoom.
            editor.ScrollToHorizontalOffset(hOffset);
            editor.ScrollToVerticalOffset(vOffset);
            editor.ScaleFactor = scale;
            editor.ActiveEditorPresenter.ShowCaret();
            editor.UpdateEditorLayout(false);
            return imageData;
        }
    }
}
