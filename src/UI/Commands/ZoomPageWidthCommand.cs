using System.Windows;

namespace Valvovo.Printing.UI.Commands
{
	/// <summary>
	/// A command message that zooms to page width.
	/// </summary>
	public sealed class ZoomPageWidthCommand : WindowCommandBase
	{
		#region Ctor
		/// <summary>
		/// Initializes a new instance of the <see cref="ZoomPageWidthCommand"/> class.
		/// </summary>
		/// <param name="window">The containing window.</param>
		public ZoomPageWidthCommand(DesignerWindowBase window)
			: base(window)
		{
		}
		#endregion

		#region CommandBase
		protected override void ExecuteOverride(object parameter)
		{
			// Sixty units of the editor width are set aside as margin before fitting. For example,
			// an editor 860 wide with a page 800 wide gives a factor of 1.0.
			double actualWidth = ((FrameworkElement)Window.Editor).ActualWidth - 60;
			var pageWidth = Window.Document.DocumentLayoutBox.BoundingRectangle.Width;
			// The factor comes from the first layout box's width. A zero width gives infinity. An
			// editor narrower than 60 gives a negative factor.
			double scaleFactor = actualWidth / pageWidth;

			Window.Editor.ScaleFactor = new Size(scaleFactor, scaleFactor);
		}
		#endregion
	}
}
