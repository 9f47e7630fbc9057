using System.Windows;

namespace Valvovo.Printing.UI.Commands
{
	/// <summary>
	/// A command message that zooms to one hundred percent.
	/// </summary>
	public sealed class ZoomOneHundredCommand : WindowCommandBase
	{
		#region Ctor
		/// <summary>
		/// Initializes a new instance of the <see cref="ZoomOneHundredCommand"/> class.
		/// </summary>
		/// <param name="window">The containing window.</param>
		public ZoomOneHundredCommand(DesignerWindowBase window)
			: base(window)
		{
		}
		#endregion

		#region CommandBase
		protected override void ExecuteOverride(object parameter)
		{
			// A factor of 1 on both axes displays the page at its natural size.
			Window.Editor.ScaleFactor = new Size(1, 1);
		}
		#endregion
	}
}
