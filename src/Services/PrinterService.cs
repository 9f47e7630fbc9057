using System;
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using System.Windows;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Localization;
using Valvovo.Printing.UI.Helpers;

namespace Valvovo.Printing.Services
{
	/// <summary>
	/// Reads what the default printer offers.
	/// </summary>
	internal static class PrinterService
	{
		/// <summary>
		/// The page sizes of the default printer, in 1/100 inch, followed by the custom entry
		/// (named Unknown), which is always last.
		/// </summary>
		public static IEnumerable<PageSize> GetDefaultPrinterPageSizes()
		{
			var sizes = new List<PageSize>();

			using (var queue = LocalPrintServer.GetDefaultPrintQueue())
			{
				// Sizes without a name or both dimensions are left out: the custom entry stands for them.
				foreach (PageMediaSize media in queue.GetPrintCapabilities().PageMediaSizeCapability
					.Where(m => m.Width.HasValue && m.Height.HasValue && m.PageMediaSizeName.HasValue && m.PageMediaSizeName != PageMediaSizeName.Unknown))
				{
					// PageMediaSize is in 1/96 inch, the designer's unit.
					Size size = PrintSizeHelper.ToPrintSize(new Size(media.Width.Value, media.Height.Value));
					sizes.Add(new PageSize
					{
						Width = (int)Math.Round(size.Width),
						Height = (int)Math.Round(size.Height),
						FriendlyName = media.PageMediaSizeName.Value.ToString(),
						Name = media.PageMediaSizeName.Value
					});
				}
			}

			sizes.Add(new PageSize
			{
				FriendlyName = Localizer.GetString("CustomPageSize"),
				Name = PageMediaSizeName.Unknown
			});

			return sizes;
		}
	}
}
