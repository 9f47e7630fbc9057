using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.Model
{
	/// <summary>
	/// Document is null unless Status is Ok.
	/// </summary>
	public sealed class OpenDocumentResult
	{
		/// <summary>
		/// Status of the document being opened
		/// </summary>
		public OpenDocumentStatus Status { get; set; }

		/// <summary>
		/// Name of the document
		/// </summary>
		public string DocumentName { get; set; }

		/// <summary>
		/// RadDocument instance holding the document content or null if the Status != Ok
		/// </summary>
		public RadDocument Document { get; set; }
	}
}
