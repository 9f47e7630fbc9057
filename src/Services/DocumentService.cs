using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Threading;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Data;
using Valvovo.Printing.Model;
using Valvovo.Printing.UI.Extensions;
using DevExpress.XtraRichEdit;
using Telerik.Windows.Documents.FormatProviders;
using Telerik.Windows.Documents.FormatProviders.Xaml;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.Services
{
	/// <summary>
	/// Represents service for <see cref="Document"/>.
	/// </summary>
	public static class DocumentService
	{
		/// <summary>
		/// Exports document with specified ID to file.
		/// </summary>
		/// <param name="docId">Specified document ID.</param>
		/// <param name="config">Specified designer configuration.</param>
		/// <param name="ds">Specified composition data source.</param>
		/// <param name="fileName">Specified file name.</param>
		/// <returns>True in case of success, and false otherwise.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ExportToFile(Guid docId, DesignerConfiguration config, MasterDetailsDataSource ds, string fileName)
		{
			// The configuration is initialized against the data source before composing, outside
			// the try, so failures here throw instead of returning false.
			config.Initialize(ds);
			// CreateDocument gives null when the ID is not found; the export then throws inside
			// the try and returns false.
			RadDocument document = CreateDocument(docId, config, ds);

			try
			{
				// The extension keeps its dot, e.g. "report.docx" gives ".docx"; a name without an
				// extension finds no provider and returns false.
				string ext = Path.GetExtension(fileName);
				var formatProvider = DocumentFormatProvidersManager.GetProviderByExtension(ext);
				// PDF takes a separate path, so the provider looked up above is not used for it.
				if (string.Equals(ext, PrintConstants.PdfFileExtension, StringComparison.OrdinalIgnoreCase))
				{
					ExportToPdf(document, fileName);
				}
				else
				{
					using (var fs = File.Create(fileName))
					{
						formatProvider.Export(document, fs);
					}
				}

				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Gets list of fields defined in document.
		/// </summary>
		/// <param name="docId">Specified document ID.</param>
		/// <returns>List of string fields.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<string> GetDocumentFields(Guid docId)
		{
			var repo = new DocumentRepository();
			var doc = repo.Find(docId);

			if (doc != null)
			{
				var provider = new XamlFormatProvider();

				// Stored content is XAML, so it is imported with the XAML provider.
				var document = provider.Import(doc.Content);

				return document.GetFields();
			}

			return new List<string>();
		}

		/// <summary>
		/// Creates<see cref="RadDocument"/> from document with specified ID.
		/// </summary>
		/// <param name="docId">Specified document ID.</param>
		/// <param name="config">Specified configuration.</param>
		/// <param name="ds">Specified data source.</param>
		/// <returns>Document in RadDocument form.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static RadDocument CreateDocument(Guid docId, DesignerConfiguration config, MasterDetailsDataSource ds)
		{
			var repo = new DocumentRepository();
			var doc = repo.Find(docId);

			if (doc != null)
			{
				var provider = new XamlFormatProvider();

				var document = provider.Import(doc.Content);

				// Data-only and zero-value options come from settings kept in the document Tag,
				// while the rest come from the configuration.
				var docSettings = new DocumentSettings(document.Tag);

				var settings = new CompositionSettings()
				{
					DocumentName = doc.Name,
					DataOnly = docSettings.GenerateDataOnly,
					RepeatTableHeader = false,
					ShowZeroValues = docSettings.ShowZeroValues,
					UseThousandsComma = config.UseThousandsComma,
					ShowRepeatedCopyPhrase = config.IsPrinted && config.ShowRepeatedCopyPhrase,
					NumberPrecision = config.NumberPrecision,
					QuantityPrecision = config.QuantityPrecision,
					PricePrecision = config.PricePrecision,
					Currency = config.Currency,
					Fields = config.Fields,
					SubTypes = config.SubTypes,
					RelatedSets = config.RelatedSets
				};

				// The composer is bound to the dispatcher of the calling thread, so this runs on
				// whatever thread calls the export.
				DocumentComposer composer = new DocumentComposer(Dispatcher.CurrentDispatcher, document, ds, settings);

				return composer.Compose(CancellationToken.None);
			}

			return null;
		}

		/// <summary>
		/// Exports the <see cref="RadDocument"/> to PDF file.
		/// </summary>
		/// <param name="document">Specified document.</param>
		/// <param name="fileName">Specified file name.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ExportToPdf(RadDocument document, string fileName)
		{
			// PDF is produced by writing DOCX to a temporary file and converting that file with
			// the DevExpress rich edit server.
			var formatProvider = DocumentFormatProvidersManager.GetProviderByExtension(PrintConstants.WordFileExtension);
			// GetTempFileName creates an empty file, and nothing here deletes it afterwards.
			string tmpFile = Path.GetTempFileName();
			using (var fs = File.OpenWrite(tmpFile))
			{
				formatProvider.Export(document, fs);
			}

			using (var richEdit = new RichEditDocumentServer())
			{
				richEdit.LoadDocument(tmpFile, DocumentFormat.OpenXml);
				using (var stm = File.Create(fileName))
				{
					richEdit.ExportToPdf(stm);
				}
			}
		}
	}
}
