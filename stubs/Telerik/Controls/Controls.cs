// Stand-in for Telerik UI for WPF's controls: each derives from the matching WPF control and
// carries the properties this project's XAML and code set, as dependency properties where the
// XAML binds them. They have no Telerik look: a ribbon button shows its text, the numeric box is a
// text box, the colour selector offers a few swatches and the colour editor a colour's text, and
// the grid view is WPF's data grid with columns bound to their member (Controls.Windows.cs raises
// its editing events); the ribbon and backstage templates are in Controls.Windows.cs.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.RichTextBoxUI")]

namespace Telerik.Windows.Controls
{
    public partial class RadButton : Button
    {
    }

    public partial class RadToggleButton : ToggleButton
    {
    }

    public partial class RadComboBox : ComboBox
    {
    }

    public partial class RadComboBoxItem : ComboBoxItem
    {
    }

    public partial class RadListBox : ListBox
    {
    }

    public partial class RadBusyIndicator : ContentControl
    {
        /// <summary>
        /// Nothing in this class acts on IsBusy: it has no template or callback for it. Telerik's
        /// indicator, by contrast, covers its content with a busy animation while IsBusy is true.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(RadBusyIndicator));

        public bool IsBusy { get => (bool)GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }
    }

    public partial class RadGallery : ListBox
    {
    }

    public partial class RadGalleryItem : ListBoxItem
    {
    }

    public partial class RadNumericUpDown : Control
    {
        // A text box that edits the value, followed by the unit.
        static RadNumericUpDown()
        {
            Stand.Template(typeof(RadNumericUpDown),
                "<DockPanel>" +
                "<TextBlock DockPanel.Dock='Right' Margin='3,0,0,0' VerticalAlignment='Center' Text='{Binding CustomUnit, RelativeSource={RelativeSource TemplatedParent}}'/>" +
                "<TextBox MinWidth='50' Text='{Binding Value, RelativeSource={RelativeSource TemplatedParent}}'/>" +
                "</DockPanel>");
        }

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double?), typeof(RadNumericUpDown),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public double? Value { get => (double?)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }

        /// <summary>
        /// Value is registered with no coercion, so this stub never holds it at or above Minimum.
        /// Telerik's control keeps the value within its Minimum and Maximum.
        /// </summary>
        public double Minimum { get; set; } = double.MinValue;

        /// <summary>
        /// The template binds Value to the text box as plain text, with no format, so this stub
        /// shows every digit. Telerik rounds the displayed value to NumberDecimalDigits places.
        /// </summary>
        public int NumberDecimalDigits { get; set; }

        public string CustomUnit { get; set; }
    }

    public partial class RadColorSelector : Control
    {
        /// <summary>
        /// This stub offers only these twelve fixed swatches. Telerik's selector shows fuller
        /// palettes of theme and standard colours.
        /// </summary>
        private static readonly Color[] s_swatches =
        {
            Colors.Black, Colors.Gray, Colors.Silver, Colors.White, Colors.Red, Colors.Orange,
            Colors.Yellow, Colors.Green, Colors.Teal, Colors.Blue, Colors.Navy, Colors.Purple
        };

        // The swatches above the additional content.
        static RadColorSelector()
        {
            Stand.Template(typeof(RadColorSelector),
                "<StackPanel>" +
                "<UniformGrid x:Name='swatches' Columns='6' HorizontalAlignment='Left'/>" +
                "<ContentPresenter Content='{Binding AdditionalContent, RelativeSource={RelativeSource TemplatedParent}}'/>" +
                "</StackPanel>");
        }

        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(nameof(SelectedColor), typeof(Color), typeof(RadColorSelector),
            new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public Color SelectedColor { get => (Color)GetValue(SelectedColorProperty); set => SetValue(SelectedColorProperty, value); }

        public object AdditionalContent { get; set; }

        public ICommand Command { get; set; }

        public object CommandParameter { get; set; }

        /// <summary>A click on a swatch selects its colour and runs the command.</summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (GetTemplateChild("swatches") is Panel swatches)
            {
                foreach (Color color in s_swatches)
                {
                    var swatch = new Button { Width = 16, Height = 16, Margin = new Thickness(1), Background = new SolidColorBrush(color), ToolTip = color.ToString() };
                    swatch.Click += (s, e) =>
                    {
                        SelectedColor = color;
                        if (Command != null && Command.CanExecute(CommandParameter))
                            Command.Execute(CommandParameter);
                    };
                    swatches.Children.Add(swatch);
                }
            }
        }
    }

    public partial class RadColorEditor : Control
    {
        // The colour beside its text (#AARRGGBB or a colour's name), which edits it.
        static RadColorEditor()
        {
            Stand.Template(typeof(RadColorEditor),
                "<DockPanel>" +
                "<Border DockPanel.Dock='Left' Width='60' Height='60' Margin='0,0,8,0' BorderBrush='Gray' BorderThickness='1' VerticalAlignment='Top'>" +
                "<Border.Background><SolidColorBrush Color='{Binding SelectedColor, RelativeSource={RelativeSource TemplatedParent}}'/></Border.Background>" +
                "</Border>" +
                "<TextBox VerticalAlignment='Top' Text='{Binding SelectedColor, RelativeSource={RelativeSource TemplatedParent}, UpdateSourceTrigger=PropertyChanged}'/>" +
                "</DockPanel>");
        }

        /// <summary>The editor starts from the initial colour.</summary>
        public static readonly DependencyProperty InitialColorProperty = DependencyProperty.Register(nameof(InitialColor), typeof(Color), typeof(RadColorEditor),
            new FrameworkPropertyMetadata(default(Color), (d, e) => ((RadColorEditor)d).SelectedColor = (Color)e.NewValue));
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(nameof(SelectedColor), typeof(Color), typeof(RadColorEditor),
            new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public Color InitialColor { get => (Color)GetValue(InitialColorProperty); set => SetValue(InitialColorProperty, value); }

        public Color SelectedColor { get => (Color)GetValue(SelectedColorProperty); set => SetValue(SelectedColorProperty, value); }
    }

    public partial class RadAutoCompleteBox : ItemsControl
    {
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(RadAutoCompleteBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((RadAutoCompleteBox)d).SelectionChanged?.Invoke(d, new RadSelectionChangedEventArgs(e))));
        public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register(nameof(SearchText), typeof(string), typeof(RadAutoCompleteBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

        public string SearchText { get => (string)GetValue(SearchTextProperty); set => SetValue(SearchTextProperty, value); }

        /// <summary>
        /// SelectionMode and TextSearchPath are only stored. This stub has no text box to type in
        /// and filters nothing, whereas Telerik matches the items against the typed text by
        /// TextSearchPath and offers the matches in a drop-down.
        /// </summary>
        public AutoCompleteSelectionMode SelectionMode { get; set; }

        public string TextSearchPath { get; set; }

        public event SelectionChangedEventHandler SelectionChanged;
    }

    public enum AutoCompleteSelectionMode
    {
        Multiple,
        Single
    }

    public partial class RadPanelBar : ItemsControl
    {
    }

    public partial class RadPanelBarItem : HeaderedItemsControl
    {
    }

    public partial class RadRibbonView : ItemsControl
    {
        public static readonly DependencyProperty BackstageProperty = DependencyProperty.Register(nameof(Backstage), typeof(RadRibbonBackstage), typeof(RadRibbonView));

        public RadRibbonBackstage Backstage { get => (RadRibbonBackstage)GetValue(BackstageProperty); set => SetValue(BackstageProperty, value); }

        public Collection<RadRibbonContextualGroup> ContextualGroups { get; } = new Collection<RadRibbonContextualGroup>();
    }

    public partial class RadRibbonBackstage : ItemsControl
    {
    }

    public partial class RadRibbonBackstageItem : HeaderedContentControl
    {
    }

    public partial class RadRibbonContextualGroup : Control
    {
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(RadRibbonContextualGroup));

        public object Header { get; set; }

        public bool IsActive { get => (bool)GetValue(IsActiveProperty); set => SetValue(IsActiveProperty, value); }
    }

    public partial class RadRibbonTab : HeaderedItemsControl
    {
        public string ContextualGroupName { get; set; }
    }

    public partial class RadRibbonGroup : HeaderedItemsControl
    {
    }

    public enum ButtonSize
    {
        Small,
        Medium,
        Large
    }

    public partial class RadRibbonButton : RadButton
    {
        /// <summary>The text the button shows: its content.</summary>
        public string Text { get => Content as string; set => Content = value; }

        public ButtonSize Size { get; set; }
    }

    public partial class RadRibbonToggleButton : RadToggleButton
    {
        /// <summary>The text the button shows: its content.</summary>
        public string Text { get => Content as string; set => Content = value; }
    }

    public partial class RadRibbonDropDownButton : RadButton
    {
        private object m_dropDownContent;

        /// <summary>The text the button shows: its content.</summary>
        public string Text { get => Content as string; set => Content = value; }

        /// <summary>What the drop-down shows; its bindings resolve against the button's data context.</summary>
        public object DropDownContent
        {
            get => m_dropDownContent;
            set
            {
                m_dropDownContent = value;
                (value as FrameworkElement)?.SetBinding(DataContextProperty, new Binding(nameof(DataContext)) { Source = this });
            }
        }
    }

    public partial class RadRibbonComboBox : RadComboBox
    {
    }

    public partial class RadRibbonComboBoxItem : RadComboBoxItem
    {
    }

    public partial class RadRibbonGallery : RadGallery
    {
    }

    public partial class RadWizard : Control
    {
        public Collection<WizardPage> WizardPages { get; } = new Collection<WizardPage>();
    }

    public partial class WizardPage : ContentControl
    {
        public bool AllowNext { get; set; } = true;

        public bool AllowFinish { get; set; }
    }

    public partial class RadGridView : DataGrid
    {
        /// <summary>
        /// ShowGroupPanel is only stored, because WPF's data grid has no group panel. Telerik shows
        /// a panel above the grid while this is true, and rows can be grouped by dragging column
        /// headers onto it.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;

        /// <summary>Whether the grid offers a row to add an item: the data grid's CanUserAddRows.</summary>
        public bool CanUserInsertRows { get => CanUserAddRows; set => CanUserAddRows = value; }
    }

    /// <summary>A grid column known by its unique name, showing and editing its bound member.</summary>
    public abstract partial class GridViewColumn : DataGridBoundColumn
    {
        public string UniqueName { get; set; }
    }

    /// <summary>Shows the member in a text block and edits it in a text box; the check box and
    /// combo box columns edit it in their own element and show that element, taking no clicks.
    /// A commit is checked by the grid's CellValidating, then written to the member.</summary>
    public partial class GridViewBoundColumnBase : GridViewColumn
    {
        public BindingBase DataMemberBinding { get => Binding; set => Binding = value; }

        /// <summary>The element that edits a cell.</summary>
        internal virtual FrameworkElement CreateEditor() => new TextBox();

        /// <summary>The editor's property bound to the member.</summary>
        internal virtual DependencyProperty EditedProperty => TextBox.TextProperty;

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) => Bind(new TextBlock(), TextBlock.TextProperty);

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem) => Bind(CreateEditor(), EditedProperty);

        /// <summary>The editor, not taking clicks, as a cell's display.</summary>
        private protected FrameworkElement GenerateIdleEditor()
        {
            FrameworkElement editor = Bind(CreateEditor(), EditedProperty);
            editor.IsHitTestVisible = false;
            editor.Focusable = false;
            return editor;
        }

        /// <summary>Focuses the editor and keeps the value it starts from.</summary>
        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            editingElement.Focus();
            (editingElement as TextBox)?.SelectAll();
            return editingElement.GetValue(EditedProperty);
        }

        protected override void CancelCellEdit(FrameworkElement editingElement, object uneditedValue) => editingElement.SetCurrentValue(EditedProperty, uneditedValue);

        protected override bool CommitCellEdit(FrameworkElement editingElement) =>
            ((RadGridView)DataGridOwner).CommitCell(this, editingElement, editingElement.GetValue(EditedProperty), BindingOperations.GetBindingExpressionBase(editingElement, EditedProperty));

        private FrameworkElement Bind(FrameworkElement element, DependencyProperty property)
        {
            BindingOperations.SetBinding(element, property, Binding);
            return element;
        }
    }

    public partial class GridViewDataColumn : GridViewBoundColumnBase
    {
    }

    public partial class GridViewCheckBoxColumn : GridViewBoundColumnBase
    {
        internal override FrameworkElement CreateEditor() => new CheckBox();

        internal override DependencyProperty EditedProperty => ToggleButton.IsCheckedProperty;

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) => GenerateIdleEditor();
    }

    public partial class GridViewComboBoxColumn : GridViewBoundColumnBase
    {
        public string DisplayMemberPath { get; set; }

        public string SelectedValueMemberPath { get; set; }

        public System.Collections.IEnumerable ItemsSource { get; set; }

        internal override FrameworkElement CreateEditor() =>
            new ComboBox { ItemsSource = ItemsSource, DisplayMemberPath = DisplayMemberPath, SelectedValuePath = SelectedValueMemberPath };

        internal override DependencyProperty EditedProperty => Selector.SelectedValueProperty;

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) => GenerateIdleEditor();
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI
{
    public partial class RadRichTextBoxRibbonUI : RadRibbonView
    {
    }

    public partial class RadRichTextBoxStatusBar : Control
    {
        public static readonly DependencyProperty AssociatedRichTextBoxProperty = DependencyProperty.Register(nameof(AssociatedRichTextBox), typeof(RadRichTextBox), typeof(RadRichTextBoxStatusBar));

        public RadRichTextBox AssociatedRichTextBox { get => (RadRichTextBox)GetValue(AssociatedRichTextBoxProperty); set => SetValue(AssociatedRichTextBoxProperty, value); }
    }
}
