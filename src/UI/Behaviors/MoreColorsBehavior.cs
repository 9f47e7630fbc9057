/*
 * Adds a button to a RadColorPicker or RadColorSelector that opens a fuller color editor dialog.
 * Setting the attached IsEnabled property to true builds a behavior instance and finds the
 * enclosing DesignerWindow. It then places a grid holding the button and an icon in the control's
 * AdditionalContent. Setting the property to false does nothing. Clicking the button opens a
 * ColorEditorWindow seeded with the control's current color. If the dialog is confirmed, the
 * chosen color is written back, and the selector's command runs when one is bound.
 */
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

using Telerik.Windows.Documents.Model;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.UI;
using Telerik.Windows.DragDrop;
using Valvovo.Printing.Services;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Localization;
using Valvovo.Net;

namespace Valvovo.Printing.UI.Behaviors
{
	#region MoreColorsBehavior

	internal sealed class MoreColorsBehavior
	{
		#region Fields

		public static readonly DependencyProperty IsEnabledProperty;

		#endregion

		#region Constructor

		static MoreColorsBehavior()
		{
			IsEnabledProperty = DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(MoreColorsBehavior), new PropertyMetadata(OnIsEnabledPropertyChanged));
		}

		#endregion

		#region Properties

		public Control AssociatedObject
		{
			get;
			private set;
		}

		public DesignerWindow Window
		{
			get;
			private set;
		}

		#endregion

		#region Methods

		public static bool GetIsEnabled(DependencyObject obj)
		{
			return (bool)obj.GetValue(IsEnabledProperty);
		}

		public static void SetIsEnabled(DependencyObject obj, bool value)
		{
			obj.SetValue(IsEnabledProperty, value);
		}

		public static void OnIsEnabledPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
		{
			var associatedObject = dependencyObject as Control;

			var behavior =
				new MoreColorsBehavior
				{
					AssociatedObject = associatedObject,

					Window = associatedObject.ParentOfType<DesignerWindow>()
				};

			// Only a change to true acts. Afterwards the instance is reachable through the
			// button's Click handler.
			if ((bool)e.NewValue)
			{
				behavior.Initialize();
			}
		}

		private void Initialize()
		{
			// The button is built before the type check, so a control that is neither type gets a
			// button that is never attached.
			var button = CreateMoreButton();

			if (AssociatedObject is RadColorPicker)
			{
				(AssociatedObject as RadColorPicker).AdditionalContent = button;
			}
			else if (AssociatedObject is RadColorSelector)
			{
				(AssociatedObject as RadColorSelector).AdditionalContent = button;
			}
		}

		private Grid CreateMoreButton()
		{
			// Button and image share the grid's single cell. The image, added second, is drawn
			// over the button's left edge.
			var container = new Grid();

			// The 26-unit left margin leaves room for the icon, which sits 4 units from the left,
			// so the label starts after it.
			var textBlock =
				new TextBlock()
				{
					FontWeight = FontWeights.Normal,
					Margin = new Thickness(26, 0, 0, 0),
					Text = Localizer.GetString(StringId.ColorsDialogLabel)
				};

			// Borderless and 26 high, with content aligned left so the label lines up beside the
			// icon.
			var button =
				new Button()
				{
					Height = 26,
					HorizontalContentAlignment = HorizontalAlignment.Left,
					BorderThickness = new Thickness(0),
					Content = textBlock
				};

			var image =
				new Image()
				{
					Margin = new Thickness(4, 0, 0, 0),
					HorizontalAlignment = HorizontalAlignment.Left,
					VerticalAlignment = VerticalAlignment.Center,
					Source = Localizer.GetImageSource(ImageIds.ColorsDialogIcon)
				};

			// Bound to this instance's OnClick, which ties the button to the control and window
			// captured when the property was set.
			button.Click += OnClick;

			container.Children.Add(button);
			container.Children.Add(image);

			return container;
		}

		private Color GetSelectedColor()
		{
			// Transparent is returned when the control is neither a picker nor a selector.
			Color color = Colors.Transparent;

			if (AssociatedObject is RadColorPicker)
			{
				color = (AssociatedObject as RadColorPicker).SelectedColor;
			}
			else if (AssociatedObject is RadColorSelector)
			{
				color = (AssociatedObject as RadColorSelector).SelectedColor;
			}

			return color;
		}

		private void SetSelectedColor(Color color)
		{
			if (AssociatedObject is RadColorSelector)
			{
				var colorSelector = AssociatedObject as RadColorSelector;

				colorSelector.SelectedColor = color;

				// After the selector's color changes, its bound command, if any, runs with the
				// selector's own CommandParameter. The picker branch only sets the color.
				if (colorSelector.Command != null)
				{
					colorSelector.Command.Execute(colorSelector.CommandParameter);
				}
			}
			else if (AssociatedObject is RadColorPicker)
			{
				(AssociatedObject as RadColorPicker).SelectedColor = color;
			}
		}

		#endregion

		#region EventHandlers

		private void OnClick(object sender, RoutedEventArgs e)
		{
			// Owned by the designer window and seeded with the control's current color.
			var dialog =
				new ColorEditorWindow
				{
					Owner = Window,
					InitialColor = GetSelectedColor()
				};

			// ShowDialog returns a nullable bool. Only true writes the color back; false or null
			// leaves the control unchanged.
			if (dialog.ShowDialog() == true)
			{
				SetSelectedColor(dialog.SelectedColor);
			}
		}

		#endregion
	}

	#endregion
}
