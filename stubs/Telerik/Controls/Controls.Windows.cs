// Stand-in for the Telerik control members the project's windows (designer, preview, printing,
// document manager) use: the ribbon's backstage, tab selection and application name, menus, the
// panel bar, the grid view's editing events, tab control, image editor, the routed event arguments
// and the Office palettes. They keep what they are given and raise their events from the WPF
// events they stand on. Telerik's look is not rebuilt: the ribbon has a plain template (a File
// button that opens the backstage, the tab headers, the selected tab's groups), a contextual tab
// shows while its group is active, a drop-down button opens its content below it, and the grid
// view raises its editing events from the data grid's.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows
{
    public partial class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs()
        {
        }

        public RadRoutedEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
        }
    }

    public delegate void RadRoutedEventHandler(object sender, RadRoutedEventArgs e);
}

namespace Telerik.Windows.Controls
{
    public partial class RadSelectionChangedEventArgs : SelectionChangedEventArgs
    {
        /// <summary>The change of a selected item: the old one removed, the new one added.</summary>
        internal RadSelectionChangedEventArgs(DependencyPropertyChangedEventArgs e)
            : base(Selector.SelectionChangedEvent, Items(e.OldValue), Items(e.NewValue))
        {
        }

        /// <summary>The item alone, or nothing for null.</summary>
        private static object[] Items(object item) => item == null ? new object[0] : new[] { item };
    }

    public delegate void RadSelectionChangedEventHandler(object sender, RadSelectionChangedEventArgs e);

    public partial class RadRibbonView
    {
        // While the backstage is open it takes the place of the tabs and groups; a ribbon with no
        // backstage has no File button.
        static RadRibbonView()
        {
            Stand.Template(typeof(RadRibbonView),
                "<DockPanel Background='{DynamicResource {x:Static SystemColors.ControlBrushKey}}'>" +
                "<StackPanel DockPanel.Dock='Top' Orientation='Horizontal'>" +
                "<ToggleButton x:Name='file' Content='File' Padding='8,2' IsChecked='{Binding IsBackstageOpen, RelativeSource={RelativeSource TemplatedParent}}'/>" +
                "<StackPanel x:Name='tabs' Orientation='Horizontal' IsItemsHost='True'/>" +
                "</StackPanel>" +
                "<Grid>" +
                "<ItemsControl x:Name='groups' ItemsSource='{Binding SelectedTab.Items, RelativeSource={RelativeSource TemplatedParent}}'>" +
                "<ItemsControl.ItemsPanel><ItemsPanelTemplate><StackPanel Orientation='Horizontal'/></ItemsPanelTemplate></ItemsControl.ItemsPanel>" +
                "</ItemsControl>" +
                "<ContentPresenter x:Name='backstage' Content='{TemplateBinding Backstage}' Visibility='Collapsed'/>" +
                "</Grid>" +
                "</DockPanel>" +
                "<ControlTemplate.Triggers>" +
                "<Trigger Property='IsBackstageOpen' Value='True'>" +
                "<Setter TargetName='tabs' Property='Visibility' Value='Hidden'/>" +
                "<Setter TargetName='groups' Property='Visibility' Value='Collapsed'/>" +
                "<Setter TargetName='backstage' Property='Visibility' Value='Visible'/>" +
                "</Trigger>" +
                "<Trigger Property='Backstage' Value='{x:Null}'><Setter TargetName='file' Property='Visibility' Value='Collapsed'/></Trigger>" +
                "</ControlTemplate.Triggers>");
        }

        public static readonly DependencyProperty IsBackstageOpenProperty = DependencyProperty.Register(nameof(IsBackstageOpen), typeof(bool), typeof(RadRibbonView),
            new FrameworkPropertyMetadata(false, (d, e) => ((RadRibbonView)d).ApplicationMenuOpenStateChanged?.Invoke(d, new RadRoutedEventArgs())));
        public static readonly DependencyProperty SelectedTabProperty = DependencyProperty.Register(nameof(SelectedTab), typeof(RadRibbonTab), typeof(RadRibbonView),
            new FrameworkPropertyMetadata(null, (d, e) => ((RadRibbonView)d).OnSelectedTabChanged(e)));

        public bool IsBackstageOpen { get => (bool)GetValue(IsBackstageOpenProperty); set => SetValue(IsBackstageOpenProperty, value); }

        public RadRibbonTab SelectedTab { get => (RadRibbonTab)GetValue(SelectedTabProperty); set => SetValue(SelectedTabProperty, value); }

        public string ApplicationName { get; set; }

        /// <summary>Raised when the backstage opens or closes.</summary>
        public event RadRoutedEventHandler ApplicationMenuOpenStateChanged;

        /// <summary>Raised when another tab is selected.</summary>
        public event RadSelectionChangedEventHandler SelectionChanged;

        /// <summary>The tabs and contextual groups are in once the XAML has been read: the first tab
        /// is shown unless one is chosen, and the groups, which are in no tree, take the ribbon's
        /// data context for their bindings.</summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            SelectedTab ??= Items.OfType<RadRibbonTab>().FirstOrDefault();
            foreach (RadRibbonContextualGroup group in ContextualGroups)
                group.SetBinding(DataContextProperty, new Binding(nameof(DataContext)) { Source = this });
        }

        private void OnSelectedTabChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is RadRibbonTab oldTab)
                oldTab.IsSelected = false;
            if (e.NewValue is RadRibbonTab newTab)
                newTab.IsSelected = true;

            SelectionChanged?.Invoke(this, new RadSelectionChangedEventArgs(e));
        }
    }

    public partial class RadRibbonBackstage
    {
        // The items' headers down the side, the selected item's content beside them.
        static RadRibbonBackstage()
        {
            Stand.Template(typeof(RadRibbonBackstage),
                "<DockPanel>" +
                "<StackPanel DockPanel.Dock='Left' MinWidth='120' IsItemsHost='True'/>" +
                "<ContentPresenter Margin='10' Content='{Binding SelectedItem.Content, RelativeSource={RelativeSource TemplatedParent}}'/>" +
                "</DockPanel>");
        }

        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(RadRibbonBackstage),
            new FrameworkPropertyMetadata(null, (d, e) => ((RadRibbonBackstage)d).OnSelectedItemChanged(e)));

        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

        /// <summary>Raised when another backstage item is selected.</summary>
        public event RadSelectionChangedEventHandler SelectionChanged;

        private void OnSelectedItemChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is RadRibbonBackstageItem oldItem)
                oldItem.IsSelected = false;
            if (e.NewValue is RadRibbonBackstageItem newItem)
                newItem.IsSelected = true;

            SelectionChanged?.Invoke(this, new RadSelectionChangedEventArgs(e));
        }
    }

    public partial class RadRibbonBackstageItem
    {
        // The item shows its header; the backstage shows the selected item's content.
        static RadRibbonBackstageItem()
        {
            Stand.Template(typeof(RadRibbonBackstageItem), HeaderTemplate);
        }

        /// <summary>A header button, bold while its item is selected.</summary>
        internal const string HeaderTemplate =
            "<Button x:Name='header' Content='{TemplateBinding Header}' Padding='8,4' HorizontalContentAlignment='Left'/>" +
            "<ControlTemplate.Triggers>" +
            "<Trigger Property='IsSelected' Value='True'><Setter TargetName='header' Property='FontWeight' Value='Bold'/></Trigger>" +
            "</ControlTemplate.Triggers>";

        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(RadRibbonBackstageItem),
            new FrameworkPropertyMetadata(false, (d, e) =>
            {
                // Selecting an item makes it the backstage's selected item.
                var backstage = ItemsControl.ItemsControlFromItemContainer(d) as RadRibbonBackstage ?? LogicalTreeHelper.GetParent(d) as RadRibbonBackstage;
                if (backstage != null && (bool)e.NewValue)
                    backstage.SelectedItem = d;
            }));

        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
    }

    public partial class RadRibbonTab
    {
        // The tab shows its header; the ribbon shows the selected tab's groups.
        static RadRibbonTab()
        {
            Stand.Template(typeof(RadRibbonTab), RadRibbonBackstageItem.HeaderTemplate);
        }

        /// <summary>A click on the header selects the tab.</summary>
        public RadRibbonTab()
        {
            Stand.OnHeaderClick(this, () => IsSelected = true);
        }

        /// <summary>A contextual tab's header shows only while its group is active; when the group
        /// turns inactive while its tab is selected, the ribbon's first tab is selected.</summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var ribbon = ItemsControl.ItemsControlFromItemContainer(this) as RadRibbonView;
            RadRibbonContextualGroup group = ribbon?.ContextualGroups.FirstOrDefault(g => g.Name == ContextualGroupName);
            if (group != null && GetTemplateChild("header") is UIElement header)
            {
                BindingOperations.SetBinding(header, VisibilityProperty, new Binding(nameof(RadRibbonContextualGroup.IsActive)) { Source = group, Converter = new BooleanToVisibilityConverter() });
                DependencyPropertyDescriptor.FromProperty(RadRibbonContextualGroup.IsActiveProperty, typeof(RadRibbonContextualGroup)).AddValueChanged(group, (s, e) =>
                {
                    if (IsSelected && !group.IsActive)
                        ribbon.SelectedTab = ribbon.Items.OfType<RadRibbonTab>().FirstOrDefault();
                });
            }
        }

        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(nameof(IsSelected), typeof(bool), typeof(RadRibbonTab),
            new FrameworkPropertyMetadata(false, (d, e) =>
            {
                // Selecting a tab makes it the ribbon's selected tab.
                var ribbon = ItemsControl.ItemsControlFromItemContainer(d) as RadRibbonView ?? LogicalTreeHelper.GetParent(d) as RadRibbonView;
                if (ribbon != null && (bool)e.NewValue)
                    ribbon.SelectedTab = (RadRibbonTab)d;
                else if (ribbon != null && ribbon.SelectedTab == d)
                    ribbon.SelectedTab = null;
            }));

        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
    }

    public partial class RadRibbonGroup
    {
        // The group's items in a row above its header.
        static RadRibbonGroup()
        {
            Stand.Template(typeof(RadRibbonGroup),
                "<Border BorderBrush='Gray' BorderThickness='0,0,1,0' Padding='4,2'>" +
                "<DockPanel>" +
                "<ContentPresenter DockPanel.Dock='Bottom' HorizontalAlignment='Center' ContentSource='Header'/>" +
                "<StackPanel Orientation='Horizontal' IsItemsHost='True'/>" +
                "</DockPanel>" +
                "</Border>");
        }

        public ImageSource Icon { get; set; }
    }

    public partial class RadRibbonDropDownButton
    {
        private Popup m_dropDown;

        /// <summary>Raised when the drop-down opens.</summary>
        public event RoutedEventHandler DropDownOpened;

        /// <summary>A click opens the drop-down below the button: a menu as itself, other content
        /// in a popup that a click on a button inside closes.</summary>
        protected override void OnClick()
        {
            base.OnClick();
            if (DropDownContent is ContextMenu menu)
            {
                menu.PlacementTarget = this;
                menu.Placement = PlacementMode.Bottom;
                menu.IsOpen = true;
            }
            else if (DropDownContent is UIElement content)
            {
                if (m_dropDown == null)
                {
                    var border = new Border { Background = SystemColors.ControlBrush, BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1), Child = content };
                    m_dropDown = new Popup { PlacementTarget = this, Placement = PlacementMode.Bottom, StaysOpen = false, Child = border };
                    border.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((s, e) => m_dropDown.IsOpen = false));
                }
                m_dropDown.IsOpen = true;
            }
            DropDownOpened?.Invoke(this, new RoutedEventArgs());
        }
    }

    public partial class RadRibbonGallery
    {
        public ObservableCollection<object> PopupMenuItems { get; } = new ObservableCollection<object>();
    }

    public partial class RadOrderedWrapPanel : WrapPanel
    {
    }

    public partial class Label : System.Windows.Controls.Label
    {
    }

    public partial class RadContextMenu : ContextMenu
    {
    }

    public partial class RadMenuItem : MenuItem
    {
        public bool IsSeparator { get; set; }
    }

    public partial class RadTabControl : TabControl
    {
    }

    public partial class RadTabItem : TabItem
    {
    }

    public partial class RadImageEditorUI : Control
    {
        public ObservableCollection<ImageEditor.ImageToolsSection> ImageToolsSections { get; } = new ObservableCollection<ImageEditor.ImageToolsSection>();
    }

    public partial class RadBusyIndicator
    {
        public static readonly DependencyProperty BusyContentProperty = DependencyProperty.Register(nameof(BusyContent), typeof(object), typeof(RadBusyIndicator));

        public object BusyContent { get => GetValue(BusyContentProperty); set => SetValue(BusyContentProperty, value); }
    }

    public partial class RadPanelBar
    {
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(RadPanelBar),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

        /// <summary>Raised on a double click on an item.</summary>
        public event RadRoutedEventHandler ItemDoubleClick;

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.OriginalSource is DependencyObject source && (source as RadPanelBarItem ?? source.ParentOfType<RadPanelBarItem>()) != null)
                ItemDoubleClick?.Invoke(this, new RadRoutedEventArgs(e.RoutedEvent, e.OriginalSource));
        }

        // Each item (and, through the hierarchical item template, each child) is shown in a RadPanelBarItem.
        protected override DependencyObject GetContainerForItemOverride() => new RadPanelBarItem();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadPanelBarItem;
    }

    public partial class RadPanelBarItem
    {
        // Its header, then its items below it, indented.
        static RadPanelBarItem()
        {
            Stand.Template(typeof(RadPanelBarItem),
                "<StackPanel>" +
                "<ContentPresenter ContentSource='Header'/>" +
                "<StackPanel Margin='16,0,0,0' IsItemsHost='True'/>" +
                "</StackPanel>");
        }

        /// <summary>The item this container shows.</summary>
        public object Item => DataContext;

        protected override DependencyObject GetContainerForItemOverride() => new RadPanelBarItem();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadPanelBarItem;
    }

    /// <summary>The data grid's selection, editing and deleting raised as the grid view's events:
    /// a cell's commit is checked by CellValidating before it is written to the item, then
    /// CellEditEnded follows; the Delete key asks Deleting before the grid removes the row.</summary>
    public partial class RadGridView
    {
        /// <summary>The cell the grid edits next: its CurrentCell.</summary>
        public GridViewCellInfo CurrentCellInfo
        {
            get => new GridViewCellInfo(CurrentCell.Item, CurrentCell.Column);
            set => CurrentCell = new DataGridCellInfo(value.Item, value.Column);
        }

        public new event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        public event EventHandler<GridViewCellValidatingEventArgs> CellValidating;

        public event EventHandler<GridViewRowEditEndedEventArgs> RowEditEnded;

        public event EventHandler<GridViewDeletingEventArgs> Deleting;

        public new event EventHandler<GridViewPreparingCellForEditEventArgs> PreparingCellForEdit;

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            SelectionChanged?.Invoke(this, new SelectionChangeEventArgs());
        }

        protected override void OnBeginningEdit(DataGridBeginningEditEventArgs e)
        {
            base.OnBeginningEdit(e);
            var args = new GridViewBeginningEditRoutedEventArgs(new GridViewRow { Item = e.Row.Item }, new GridViewCell { Column = e.Column as GridViewColumn, DataContext = e.Row.Item });
            BeginningEdit?.Invoke(this, args);
            e.Cancel |= args.Cancel;
        }

        protected override void OnPreparingCellForEdit(DataGridPreparingCellForEditEventArgs e)
        {
            base.OnPreparingCellForEdit(e);
            PreparingCellForEdit?.Invoke(this, new GridViewPreparingCellForEditEventArgs { Column = e.Column as GridViewColumn, EditingElement = e.EditingElement });
        }

        protected override void OnRowEditEnding(DataGridRowEditEndingEventArgs e)
        {
            base.OnRowEditEnding(e);
            RowEditEnded?.Invoke(this, new GridViewRowEditEndedEventArgs
            {
                EditAction = e.EditAction == DataGridEditAction.Commit ? GridViewEditAction.Commit : GridViewEditAction.Cancel,
                EditedItem = e.Row.Item
            });
        }

        protected override void OnExecutedDelete(ExecutedRoutedEventArgs e)
        {
            var args = new GridViewDeletingEventArgs();
            Deleting?.Invoke(this, args);
            if (!args.Cancel)
                base.OnExecutedDelete(e);
        }

        /// <summary>A column's commit: refused (the editor keeps the cell, marked with the error)
        /// when CellValidating finds the new value invalid, else written to the item.</summary>
        internal bool CommitCell(GridViewColumn column, FrameworkElement editor, object newValue, BindingExpressionBase binding)
        {
            var cell = new GridViewCell { Column = column, DataContext = editor.DataContext };
            var args = new GridViewCellValidatingEventArgs { Cell = cell, NewValue = newValue };
            CellValidating?.Invoke(this, args);
            if (!args.IsValid)
            {
                editor.ToolTip = args.ErrorMessage;
                if (binding != null)
                    Validation.MarkInvalid(binding, new ValidationError(new DataErrorValidationRule(), binding, args.ErrorMessage, null));
                return false;
            }
            binding?.UpdateSource();
            CellEditEnded?.Invoke(this, new GridViewCellEditEndedEventArgs(cell));
            return true;
        }
    }

    public partial class SelectionChangeEventArgs : EventArgs
    {
    }

    public partial class GridViewCellInfo
    {
        public GridViewCellInfo(object item, DataGridColumn column)
        {
            Item = item;
            Column = column;
        }

        public object Item { get; }

        public DataGridColumn Column { get; }
    }

    public partial class GridViewCellValidatingEventArgs : RadRoutedEventArgs
    {
        public GridViewCell Cell { get; set; }

        public object NewValue { get; set; }

        public bool IsValid { get; set; } = true;

        public string ErrorMessage { get; set; }
    }

    public partial class GridViewRowEditEndedEventArgs : EventArgs
    {
        public GridViewEditAction EditAction { get; set; }

        public object EditedItem { get; set; }
    }

    public partial class GridViewDeletingEventArgs : CancelEventArgs
    {
    }

    public partial class GridViewPreparingCellForEditEventArgs : EventArgs
    {
        public GridViewColumn Column { get; set; }

        public FrameworkElement EditingElement { get; set; }
    }

    /// <summary>The Office 2016 theme's fonts.</summary>
    public partial class Office2016Palette
    {
        public static Office2016Palette Palette { get; } = new Office2016Palette();

        public FontFamily FontFamily { get; set; }

        public double FontSize { get; set; }

        public double FontSizeL { get; set; }
    }

    /// <summary>The Office 2013 theme's colour preset.</summary>
    public partial class Office2013Palette
    {
        public enum ColorVariation
        {
            White,
            LightGray,
            DarkGray
        }

        /// <summary>The theme's brushes are not rebuilt: this does nothing.</summary>
        public static void LoadPreset(ColorVariation preset)
        {
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public enum GridViewEditAction
    {
        Commit,
        Cancel
    }
}

namespace Telerik.Windows.Controls.ImageEditor
{
    public partial class ImageToolsSection : HeaderedItemsControl
    {
    }
}
