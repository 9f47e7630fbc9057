/*
 * Builds ImageInline document elements, either from an image file on disk or from a barcode
 * description. File images are decoded once to learn their pixel size, which FitImage then scales
 * to the requested box. Barcodes are created as controls, laid out in an off-screen Canvas and
 * rendered to PNG bytes.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Media.Imaging;
using Valvovo.Printing.Model;

namespace Valvovo.Printing.UI
{
	internal static class Factory
	{
		/// <summary>
		/// Returns null when the file does not exist or when opening or decoding it throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ImageInline CreateImageFromPath(string path, double width, double height, ImageFit fit)
		{
			if(!File.Exists(path))
				return null;

			try
			{
				using(var stream = File.Open(path, FileMode.Open, FileAccess.Read))
				{
					// OnLoad decodes the whole image during EndInit, so Width and Height can be
					// read while the stream is still open.
					var image = new BitmapImage
					{
						CacheOption = BitmapCacheOption.OnLoad
					};
					image.BeginInit();
					image.StreamSource = stream;
					image.EndInit();
					return new ImageInline(stream, FitImage(image.Width, image.Height, width, height, fit), null);
				}
			}
			catch
			{
				return null;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ImageInline CreateBarcodeImage(BarcodeInfo info)
		{
			// The control needs a parent panel to be measured, arranged and exported as an image.
			Canvas container = new Canvas();
			Control control = CreateBarcodeControl(info);
			// An unsupported barcode type gets the broken-image placeholder, so callers always
			// receive an inline and never null.
			if(control == null)
				return new ImageInline(new Uri(Constants.BrokenImageUri));

			using(MemoryStream stream = new MemoryStream())
			{
				container.Children.Add(control);
				// Layout must run before the export so the control has a rendered size; the image
				// takes the control's Width and Height.
				container.Measure(new Size(control.Width, control.Height));
				container.Arrange(new Rect(control.DesiredSize));
				container.ExportToImage(stream, new PngBitmapEncoder());
				return new ImageInline(stream, new Size(control.Width, control.Height), "PNG");
			}
		}

		/// <summary>
		/// Every supported type gets the same text, size and a 1-unit margin on each side; any
		/// other type gives null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Control CreateBarcodeControl(BarcodeInfo info)
		{
			var margin = new Thickness(1.0);
			switch(info.Type)
			{
			case BarcodeType.Code39:
				{
					var barcode = new RadBarcode39();
					barcode.Text = info.Text;
					barcode.Width = info.Width;
					barcode.Height = info.Height;
					barcode.Margin = margin;
					return barcode;
				}

			case BarcodeType.Code128:
				{
					var barcode = new RadBarcode128();
					barcode.Text = info.Text;
					barcode.Width = info.Width;
					barcode.Height = info.Height;
					barcode.Margin = margin;
					return barcode;
				}

			case BarcodeType.EAN8:
				{
					var barcode = new RadBarcodeEAN8();
					barcode.Text = info.Text;
					barcode.Width = info.Width;
					barcode.Height = info.Height;
					barcode.Margin = margin;
					return barcode;
				}

			case BarcodeType.EAN13:
				{
					var barcode = new RadBarcodeEAN13();
					barcode.Text = info.Text;
					barcode.Width = info.Width;
					barcode.Height = info.Height;
					barcode.Margin = margin;
					return barcode;
				}

			case BarcodeType.UPCA:
				{
					var barcode = new RadBarcodeUPCA();
					barcode.Text = info.Text;
					barcode.Width = info.Width;
					barcode.Height = info.Height;
					barcode.Margin = margin;
					return barcode;
				}

			case BarcodeType.UPCE:
				{
					var barcode = new RadBarcodeUPCE();
					barcode.Text = info.Text;
					barcode.Width = info.Width;
					barcode.Height = info.Height;
					barcode.Margin = margin;
					return barcode;
				}

			case BarcodeType.UPCSupplement2:
				{
					var barcode = new RadBarcodeUPCSupplement2();
					barcode.Text = info.Text;
					barcode.Width = info.Width;
					barcode.Height = info.Height;
					barcode.Margin = margin;
					return barcode;
				}

			case BarcodeType.UPCSupplement5:
				{
					var barcode = new RadBarcodeUPCSupplement5();
					barcode.Text = info.Text;
					barcode.Width = info.Width;
					barcode.Height = info.Height;
					barcode.Margin = margin;
					return barcode;
				}

			case BarcodeType.QR:
				{
					var barcode = new RadBarcodeQR();
					barcode.Text = info.Text;
					barcode.Width = info.Width;
					barcode.Height = info.Height;
					barcode.Margin = margin;
					return barcode;
				}

			default:
				return null;
			}
		}

		/// <summary>
		/// Width keeps the aspect ratio at the target width: a 400x200 source with target width 100
		/// gives 100x50. Height does the same for the height: target height 50 gives 100x50. All
		/// stretches to the exact target size, and any other value keeps the source size.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Size FitImage(double srcWidth, double srcHeight, double dstWidth, double dstHeight, ImageFit fit)
		{
			switch(fit)
			{
			case ImageFit.Width:
				return new Size(dstWidth, srcHeight * dstWidth / srcWidth);

			case ImageFit.Height:
				return new Size(srcWidth * dstHeight / srcHeight, dstHeight);

			case ImageFit.All:
				return new Size(dstWidth, dstHeight);

			default:
				return new Size(srcWidth, srcHeight);
			}
		}
	}
}
