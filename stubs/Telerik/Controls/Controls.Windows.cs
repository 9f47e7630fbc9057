// Stand-in for the Telerik control members the project's windows (designer, preview, printing,
// document manager) use: the ribbon's backstage, tab selection and application name, menus, the
// panel bar, the grid view's editing events, tab control, image editor, the routed event arguments
// and the Office palettes. They keep what they are given and raise their events from the WPF
// events they stand on; Telerik's look and behaviour are not rebuilt.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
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
        internal static object[] Items(object item) => item == null ? new object[0] : new[] { item };
    }

    public delegate void RadSelectionChangedEventHandler(object sender, RadSelectionChangedEventArgs e);

    public partial class RadRibbonView
    {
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
        public ImageSource Icon { get; set; }
    }

    public partial class RadRibbonDropDownButton
    {
        /// <summary>Raised when the drop-down opens: the stand-in opens it on a click.</summary>
        public event RoutedEventHandler DropDownOpened;

        protected override void OnClick()
        {
            base.OnClick();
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
        /// <summary>The item this container shows.</summary>
        public object Item => DataContext;

        protected override DependencyObject GetContainerForItemOverride() => new RadPanelBarItem();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is RadPanelBarItem;
    }

    public partial class RadGridView
    {
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(nameof(SelectedItem), typeof(object), typeof(RadGridView),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((RadGridView)d).OnSelectedItemChanged(e)));

        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

        public GridViewCellInfo CurrentCellInfo { get; set; }

        public event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        public event EventHandler<GridViewCellValidatingEventArgs> CellValidating;

        public event EventHandler<GridViewRowEditEndedEventArgs> RowEditEnded;

        public event EventHandler<GridViewDeletingEventArgs> Deleting;

        public event EventHandler<GridViewPreparingCellForEditEventArgs> PreparingCellForEdit;

        /// <summary>In-place editing (cells, validation, commit) is not rebuilt: the grid shows no
        /// editors, so this does nothing.</summary>
        public bool BeginEdit() => false;

        private void OnSelectedItemChanged(DependencyPropertyChangedEventArgs e)
        {
            SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(e));
        }
    }

    public partial class SelectionChangeEventArgs : EventArgs
    {
        /// <summary>The change of a selected item: the old one removed, the new one added.</summary>
        internal SelectionChangeEventArgs(DependencyPropertyChangedEventArgs e)
        {
            RemovedItems = RadSelectionChangedEventArgs.Items(e.OldValue);
            AddedItems = RadSelectionChangedEventArgs.Items(e.NewValue);
        }

        public IList<object> RemovedItems { get; }

        public IList<object> AddedItems { get; }
    }

    public partial class GridViewCellInfo
    {
        public GridViewCellInfo(object item, GridViewColumn column)
        {
            Item = item;
            Column = column;
        }

        public object Item { get; }

        public GridViewColumn Column { get; }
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
