/*
 * Defers setup work for ribbon tabs, backstage items and drop-down buttons until the user first
 * reaches them. Actions are stored per element in a dictionary. The constructor hooks the ribbon
 * and backstage selection events, and registering a drop-down hooks that button's open event. Each
 * handler looks up the element's actions and runs them one by one through the current dispatcher.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Threading;
using Telerik.Windows.Controls;

namespace Valvovo.Printing.UI
{
	using Valvovo.Printing.Extensions;

	internal sealed class UIDeferredInitializer
	{
		/// <summary>
		/// The window's Ribbon and its Backstage must already exist, since both selection events
		/// are hooked here.
		/// </summary>
		public UIDeferredInitializer(DesignerWindowBase window)
		{
			this.m_initializers = new Dictionary<FrameworkElement, List<Action>>();

			m_window = window;

			m_window.Ribbon.Backstage.SelectionChanged += OnBackstageSelectionChanged;
			m_window.Ribbon.SelectionChanged += OnRibbonSelectionChanged;
		}

		public void RegisterBackstageInitializer(RadRibbonBackstageItem item, Action initializer)
		{
			if (item != null)
			{
				RegisterInitializer(item, initializer);
			}
		}

		public void RegisterTabInitializer(RadRibbonTab tab, Action initializer)
		{
			if (tab != null)
			{
				RegisterInitializer(tab, initializer);
			}
		}

		public void RegisterDropDownInitializer(RadRibbonDropDownButton btn, Action initializer)
		{
			if (btn != null)
			{
				btn.DropDownOpened += OnDropDownOpened;

				RegisterInitializer(btn, initializer);
			}
		}

		private void RegisterInitializer(FrameworkElement element, Action initializer)
		{
			List<Action> initializers = null;
			// Several actions may share one element. They keep their registration order and run in
			// that order.
			if (this.m_initializers.TryGetValue(element, out initializers) == false)
			{
				initializers = new List<Action>();
				this.m_initializers.Add(element, initializers);
			}

			initializers.Add(initializer);
		}

		private void UnRegisterInitializers(FrameworkElement element)
		{
			this.m_initializers.Remove(element);
		}

		private List<Action> GetInitializers(FrameworkElement element)
		{
			List<Action> initializers = null;

			if (element != null)
			{
				this.m_initializers.TryGetValue(element, out initializers);
			}

			return initializers;
		}

		private void InvokeInitializers(IEnumerable<Action> initializers)
		{
			if (initializers != null)
			{
				initializers.ForEach((initializer) =>
				{
					// Invoke queues each action at Background priority and waits for it to finish
					// before the next one starts. Higher-priority dispatcher work, such as input
					// and rendering, therefore goes first.
					Dispatcher.CurrentDispatcher.Invoke(initializer, DispatcherPriority.Background);
				});
			}
		}

		private void OnBackstageSelectionChanged(object sender, RadSelectionChangedEventArgs e)
		{
			var item = m_window.Ribbon.Backstage.SelectedItem as RadRibbonBackstageItem;
			var initializers = GetInitializers(item);
			if (initializers != null)
			{
				// Removing the entry before running it means that selecting the item again finds
				// nothing and runs nothing.
				UnRegisterInitializers(item);

				InvokeInitializers(initializers);
			}
		}

		private void OnRibbonSelectionChanged(object sender, RadSelectionChangedEventArgs e)
		{
			var item = m_window.Ribbon.SelectedTab;
			var initializers = GetInitializers(item);
			if (initializers != null)
			{
				UnRegisterInitializers(item);

				InvokeInitializers(initializers);
			}
		}

		private void OnDropDownOpened(object sender, RoutedEventArgs e)
		{
			var btn = sender as RadRibbonDropDownButton;
			var initializers = GetInitializers(btn);

			// Detaching here limits this handler to the button's first opening.
			btn.DropDownOpened -= OnDropDownOpened;

			InvokeInitializers(initializers);
		}

		private Dictionary<FrameworkElement, List<Action>> m_initializers;
		private DesignerWindowBase m_window;
	}
}
