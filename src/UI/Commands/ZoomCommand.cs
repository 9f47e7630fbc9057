using System.Globalization;
using System.Windows;

namespace Valvovo.Printing.UI.Commands
{
	/// <summary>
	/// A command message that zooms to specified level.
	/// </summary>
	public sealed class ZoomCommand : WindowCommandBase
	{
		#region Ctor
		/// <summary>
		/// Initializes a new instance of the <see cref="ZoomCommand"/> class.
		/// </summary>
		/// <param name="window">The containing window.</param>
		public ZoomCommand(DesignerWindowBase window)
			: base(window)
		{
		}
		#endregion

		#region CommandBase
		protected override void ExecuteOverride(object parameter)
		{
			double zoom;
			// A null parameter leaves TryParse false, so nothing happens. A non-string parameter
			// throws on the cast. The XAML's parameters are invariant literals such as "0.5". A
			// text that fails to parse leaves the zoom unchanged.
			if(double.TryParse((string)parameter, NumberStyles.Float, CultureInfo.InvariantCulture, out zoom))
			{
				// The same factor is used for both axes to keep the page's proportions. For
				// example, "0.75" shows the page at 75%.
				Window.Editor.ScaleFactor = new Size(zoom, zoom);
			}
		}
		#endregion
	}
}
