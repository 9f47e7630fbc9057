using System;
using System.Windows;

namespace Valvovo.Printing.UI.Commands
{
	/// <summary>
	/// A command message that zooms to whole page.
	/// </summary>
	public sealed class ZoomWholePageCommand : WindowCommandBase
	{
		#region Ctor
		/// <summary>
		/// Initializes a new instance of the <see cref="ZoomWholePageCommand"/> class.
		/// </summary>
		/// <param name="window">The containing window.</param>
		public ZoomWholePageCommand(DesignerWindowBase window)
			: base(window)
		{
		}
		#endregion

		#region CommandBase
		protected override void ExecuteOverride(object parameter)
		{
			// Sixty units of width and fifty units of height are held back before fitting.
			double actualWidth = ((FrameworkElement)Window.Editor).ActualWidth - 60;
			double actualHeight = ((FrameworkElement)Window.Editor).ActualHeight - 50;
			var pageWidth = Window.Document.DocumentLayoutBox.BoundingRectangle.Width;
			var pageHeight = Window.Document.DocumentLayoutBox.BoundingRectangle.Height;

			// The smaller ratio is taken so the whole page fits in both directions. For example,
			// an editor of 860 by 650 with a page of 800 by 1200 gives min(1.0, 0.5), which is
			// 0.5.
			double scaleFactor = Math.Min(actualWidth / pageWidth, actualHeight / pageHeight);

			Window.Editor.ScaleFactor = new Size(scaleFactor, scaleFactor);
		}
		#endregion
	}
}
