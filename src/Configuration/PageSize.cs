using System.Printing;

namespace Valvovo.Printing.Configuration
{
	/// <summary>
	/// Page size
	/// </summary>
	public sealed class PageSize
	{
		/// <summary>
		/// Page's width
		/// </summary>
		public int Width { get; set; }

		/// <summary>
		/// Page's height
		/// </summary>
		public int Height { get; set; }

		/// <summary>
		/// Page's friendly name
		/// </summary>
		public string FriendlyName { get; set; }

		/// <summary>
		/// System page name
		/// </summary>
		public PageMediaSizeName Name { get; set; }
	}
}
