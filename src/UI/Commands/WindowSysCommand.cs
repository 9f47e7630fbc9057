using System.Windows;
using System.Windows.Input;

namespace Valvovo.Printing.UI.Commands
{
	/// <summary>
	/// A command that closes, maximizes, minimizes or restores a window.
	/// </summary>
	public sealed class WindowSysCommand : ICommand
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="WindowSysCommand"/> class.
		/// </summary>
		/// <param name="window">The window.</param>
		public WindowSysCommand(Window window)
		{
			m_window = window;
		}

		/// <summary>
		/// Determines whether this instance can execute.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		/// <returns>true if this instance can execute; otherwise, false.</returns>
		public bool CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// Executes the command with the provided parameter.
		/// </summary>
		/// <param name="parameter">The parameter.</param>
		public void Execute(object parameter)
		{
			// A non-string parameter becomes null through the as cast. It then matches none of the
			// names below, and the command does nothing.
			var command = parameter as string;

			// The match is exact and case-sensitive. Any other text, such as "close", is ignored.
			if (command == "Close")
			{
				m_window.Close();
				return;
			}

			if (command == "Maximize")
			{
				m_window.WindowState = WindowState.Maximized;
				return;
			}

			if (command == "Minimize")
			{
				m_window.WindowState = WindowState.Minimized;
				return;
			}

			if (command == "Restore")
			{
				m_window.WindowState = WindowState.Normal;
				return;
			}
		}

		/// <summary>
		/// Occurs when changes occur that affect whether the command should execute.
		/// </summary>
		event System.EventHandler ICommand.CanExecuteChanged
		{
			// CanExecute always returns true, so there is never a change to report. Handlers are
			// dropped rather than stored, which keeps nothing alive through this event.
			add
			{ }
			remove
			{ }
		}

		private Window m_window;
	}
}
