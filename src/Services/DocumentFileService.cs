using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Valvovo.Printing.Model;
using Telerik.Windows.Zip;

namespace Valvovo.Printing.Services
{
	/// <summary>
	/// Represents document file service class.
	/// </summary>
	internal static class DocumentFileService
	{
		/// <summary>
		/// Opens document with specified file path.
		/// </summary>
		/// <param name="fileName">Specified file path.</param>
		/// <returns>Unpacked document, or null if the document cannot be unpacked.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Document Open(string fileName)
		{
			// Any failure while reading, such as a missing entry, bad XML or an unreadable file,
			// ends in the catch below, so callers only ever see null.
			try
			{
				string documentEntryName = Constants.DocumentFileName;
				string contentEntryName = Constants.ContentFileName;
				string thumbnailEntryName = Constants.ThumbnailFileName;

				using (var zipFileStream = File.OpenRead(fileName))
				using (var archive = new ZipArchive(zipFileStream))
				{
					// The document entry must hold the Document metadata as XML; GetEntry gives
					// null for a missing entry, which throws here and returns null.
					var doc = (Document)new XmlSerializer(new XmlReflectionImporter().ImportTypeMapping(typeof(Document))).Deserialize(archive.GetEntry(documentEntryName).Open());
					using (var reader = new StreamReader(archive.GetEntry(contentEntryName).Open()))
					{
						// The content entry is read whole as text and kept as a string on the
						// document.
						doc.Content = reader.ReadToEnd();
					}
					doc.Thumbnail = ReadThumbnail(archive.GetEntry(thumbnailEntryName));

					return doc;
				}
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Opens document information with specified file path.
		/// </summary>
		/// <param name="fileName">Specified file path.</param>
		/// <returns>Document information, or null if it cannot be unpacked.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DocumentInfo OpenInfo(string fileName)
		{
			// The content entry is never read here, so listing templates does not load their
			// bodies.
			try
			{
				string documentEntryName = Constants.DocumentFileName;
				string thumbnailEntryName = Constants.ThumbnailFileName;

				using (var zipFileStream = File.OpenRead(fileName))
				using (var archive = new ZipArchive(zipFileStream))
				{
					var doc = (Document)new XmlSerializer(new XmlReflectionImporter().ImportTypeMapping(typeof(Document))).Deserialize(archive.GetEntry(documentEntryName).Open());
					doc.Thumbnail = ReadThumbnail(archive.GetEntry(thumbnailEntryName));

					// create info
					return new DocumentInfo()
					{
						Name = doc.Name,
						Path = fileName,
						Thumbnail = doc.Thumbnail
					};
				}
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Reads the thumbnail entry to its end, so the bytes come back exactly as saved.
		/// </summary>
		private static byte[] ReadThumbnail(ZipArchiveEntry entry)
		{
			using (var thumbnailStream = entry.Open())
			using (var thumbnail = new MemoryStream())
			{
				thumbnailStream.CopyTo(thumbnail);
				return thumbnail.ToArray();
			}
		}

		/// <summary>
		/// Saves document with specified file path.
		/// </summary>
		/// <param name="doc">Specified document.</param>
		/// <param name="fileName">Specified file path.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Save(Document doc, string fileName)
		{
			// Entry names come from shared constants, so Open and OpenInfo find exactly these
			// three entries.
			string documentEntryName = Constants.DocumentFileName;
			string contentEntryName = Constants.ContentFileName;
			string thumbnailEntryName = Constants.ThumbnailFileName;

			// FileMode.Create truncates an existing file, and any exception here reaches the
			// caller, unlike Open.
			using (var zipFileStream = File.Open(fileName, FileMode.Create))
			using (var archive = new ZipArchive(zipFileStream, ZipArchiveMode.Create, false, null))
			{
				using (var documentEntry = archive.CreateEntry(documentEntryName))
				using (var documentStream = documentEntry.Open())
				{
					var serializer = new XmlSerializer(new XmlReflectionImporter().ImportTypeMapping(typeof(Document)));
					serializer.Serialize(documentStream, doc);
				}
				using (var contentEntry = archive.CreateEntry(contentEntryName))
				using (var contentStream = new StreamWriter(contentEntry.Open()))
				{
					contentStream.Write(doc.Content);
				}
				// doc.Thumbnail must not be null, or the Length access throws after the earlier
				// entries were written.
				using (var thumbnailEntry = archive.CreateEntry(thumbnailEntryName))
				using (var thumbnailStream = thumbnailEntry.Open())
				{
					thumbnailStream.Write(doc.Thumbnail, 0, doc.Thumbnail.Length);
				}
			}
		}
	}
}
