/*
 * Base window that applies app-wide font, direction and palette settings, makes itself
 * transparent, and keeps itself off the taskbar. It hooks the native message loop so that a
 * maximized window fills only the nearest monitor's work area. It also gives derived windows
 * change notification through Set, logs a debug event when loaded, and detaches its own lifetime
 * handlers on unload.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Interop;

using Telerik.Windows.Controls;

using Valvovo.Net.Interop;
using Valvovo.Printing.UI.Commands;

namespace Valvovo.Printing.UI
{
	public class WindowBase : Window, INotifyPropertyChanged
	{
		static WindowBase()
		{
      // A static constructor runs once, before the first WindowBase is created, and sets the
      // default for every RadRichTextBox in the process.
      RadRichTextBox.DefaultTextRenderingMode =  Telerik.Windows.Documents.UI.TextBlocks.TextBlockRenderingMode.NativeSelected;
    }

    public WindowBase()
		{
			// These palette settings are global, so each new window reapplies the same values.
			Telerik.Windows.Controls.Office2016Palette.Palette.FontFamily = Net.App.GetResource<FontFamily>("ArabicFonts");
			Telerik.Windows.Controls.Office2016Palette.Palette.FontSize = 12.5;
			Telerik.Windows.Controls.Office2016Palette.Palette.FontSizeL = 12.5;

			SysCommand = new WindowSysCommand(this);

			AllowsTransparency = true;

			ShowInTaskbar = false;

			Background = new SolidColorBrush(Colors.Transparent);

			FlowDirection = Net.App.GetResource<FlowDirection>("Direction");
			FontFamily = Net.App.GetResource<FontFamily>("ArabicFonts");
			FontSize = Net.App.GetResource<double>("FontSize");

			SourceInitialized += OnSourceInitialized;
			Loaded += OnLoaded;
			Unloaded += OnUnloaded;
		}

		#region WindowSysCommand
		public WindowSysCommand SysCommand
		{
			get; private set;
		}
		#endregion

    #region INotifyPropertyChanged
    public event PropertyChangedEventHandler PropertyChanged;

    protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
    {
      // PropertyChanged is raised only when the default equality comparer sees a change.
      // CallerMemberName supplies the calling property's name.
      if (!EqualityComparer<T>.Default.Equals(field, value))
      {
        field = value;

        OnPropertyChanged(propertyName);
      }
    }

    protected void OnPropertyChanged(string propertyName)
    {
      // Copying the delegate to a local first means a handler removed between the null check and
      // the call cannot cause a null invocation.
      var handler = PropertyChanged;

      if (handler != null)
      {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion

    protected virtual void SetStartupLocation()
		{
			WindowStyle = WindowStyle.None;
			WindowState = WindowState.Maximized;
		}

		#region WindowsMsg

		private void OnSourceInitialized(object sender, EventArgs e)
		{
			// The hook needs the native window handle, which exists only from SourceInitialized
			// onward.
			HwndSource hs = HwndSource.FromHwnd(new System.Windows.Interop.WindowInteropHelper(this).Handle);
			hs.AddHook(new HwndSourceHook(WindowProc));
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			var properties = new ABTEventProperty[]
			{
						new ABTEventProperty(ABTEventPropertyType.WINDOW_CLASSNAME, this.GetType().FullName),
						new ABTEventProperty(ABTEventPropertyType.WINDOW_CAPTION, Title)
			};

			ValvovoApi.ABTCreateEvent(ABTLogLevel.ABT_LL_DEBUG, "ABT_ET_WINDOW_OPENED", properties, properties.Length);
		}

		private void OnUnloaded(object sender, RoutedEventArgs e)
		{
			((Window)sender).SourceInitialized -= OnSourceInitialized;
			((Window)sender).Loaded -= OnLoaded;
			((Window)sender).Unloaded -= OnUnloaded;
		}

		private IntPtr WindowProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			switch (msg)
			{
				case (int)WM.WM_GETMINMAXINFO:
					{
						EvGetMinMaxInfo(hwnd, lParam);
						handled = true;
					}
					break;
			}

			// Zero is returned for every message. For WM_GETMINMAXINFO, handled is also set, so
			// WPF treats the message as processed.
			return (IntPtr)0;
		}

		private void EvGetMinMaxInfo(IntPtr hwnd, IntPtr lParam)
		{
			MINMAXINFO mmi = (MINMAXINFO)Marshal.PtrToStructure(lParam, typeof(MINMAXINFO));

			IntPtr hMonitor = WinApi.MonitorFromWindow(hwnd, (uint)MonitorDefault.MONITOR_DEFAULTTONEAREST);
			if (hMonitor != IntPtr.Zero)
			{
				var monitorInfo = new MONITORINFO();
				WinApi.GetMonitorInfo(hMonitor, monitorInfo);

				RECT rcWorkArea = monitorInfo.rcWork;
				RECT rcMonitorArea = monitorInfo.rcMonitor;
				// For example, a monitor at 0,0–1920,1080 with a work area of 0,0–1920,1040 gives
				// a max position of 0,0 and a max size of 1920×1040.
				mmi.ptMaxPosition.x = Math.Abs(rcWorkArea.left - rcMonitorArea.left);
				mmi.ptMaxPosition.y = Math.Abs(rcWorkArea.top - rcMonitorArea.top);
				mmi.ptMaxSize.x = Math.Abs(rcWorkArea.right - rcWorkArea.left);
				mmi.ptMaxSize.y = Math.Abs(rcWorkArea.bottom - rcWorkArea.top);
			}

			// mmi is a marshalled copy, so it must be written back to lParam. When no monitor is
			// found, the original values are written back unchanged.
			Marshal.StructureToPtr(mmi, lParam, true);
		}
		#endregion
	}
}
