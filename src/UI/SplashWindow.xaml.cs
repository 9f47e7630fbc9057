using System.Windows;
using System.Windows.Controls;

namespace Valvovo.Printing.UI
{
  /// <summary>
  /// Interaction logic for SplashWindow.xaml
  /// </summary>
  public partial class SplashWindow : Window
	{
		public SplashWindow()
		{
			InitializeComponent();

			// Mirrors the application's text direction so the splash matches the main windows.
			this.FlowDirection = Net.App.Direction;
		}
	}
}
