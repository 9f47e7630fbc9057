// Stand-in for the parts of Telerik's controls that the import wizard, the document manager and
// MoreColorsBehavior use: the wizard's navigation events and page buttons, the grid view's edit
// events with their row and cell (a cell stands for the row's item, as its data context, in a
// column), and the colour picker the behaviour adds its button to. They keep what they are given.
// The wizard's navigation is in Wizard.cs; the grid raises its events from the data grid's
// (Controls.Windows.cs).
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Wizard;

namespace Telerik.Windows.Controls.Wizard
{
    [Flags]
    public enum WizardPageButtonsDisplayMode
    {
        None = 0,
        Previous = 1,
        Next = 2,
        Finish = 4,
        Cancel = 8
    }

    public partial class NavigationButtonsEventArgs : EventArgs
    {
        public NavigationButtonsEventArgs(int selectedPageIndex)
        {
            SelectedPageIndex = selectedPageIndex;
        }

        /// <summary>The page the wizard is on; a handler may set the page to move to.</summary>
        public int SelectedPageIndex { get; set; }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public partial class GridViewRow : Control
    {
        public object Item { get; set; }
    }

    public partial class GridViewCell : ContentControl
    {
        public Telerik.Windows.Controls.GridViewColumn Column { get; set; }
    }
}

namespace Telerik.Windows.Controls
{
    public partial class RadWizard
    {
        public static readonly DependencyProperty SelectedPageProperty = DependencyProperty.Register(nameof(SelectedPage), typeof(WizardPage), typeof(RadWizard));

        public WizardPage SelectedPage { get => (WizardPage)GetValue(SelectedPageProperty); set => SetValue(SelectedPageProperty, value); }

        public event EventHandler<NavigationButtonsEventArgs> Next;

        public event EventHandler<NavigationButtonsEventArgs> Previous;

        public event EventHandler<NavigationButtonsEventArgs> Finish;

        public event EventHandler<NavigationButtonsEventArgs> Cancel;
    }

    public partial class WizardPage
    {
        public WizardPageButtonsDisplayMode ButtonsVisibilityMode { get; set; } =
            WizardPageButtonsDisplayMode.Previous | WizardPageButtonsDisplayMode.Next | WizardPageButtonsDisplayMode.Finish | WizardPageButtonsDisplayMode.Cancel;
    }

    public partial class GridViewBeginningEditRoutedEventArgs : RoutedEventArgs
    {
        public GridViewBeginningEditRoutedEventArgs(GridViewRow row, GridViewCell cell)
        {
            Row = row;
            Cell = cell;
        }

        public GridViewRow Row { get; }

        public GridViewCell Cell { get; }

        public bool Cancel { get; set; }
    }

    public partial class GridViewCellEditEndedEventArgs : EventArgs
    {
        public GridViewCellEditEndedEventArgs(GridViewCell cell)
        {
            Cell = cell;
        }

        public GridViewCell Cell { get; }
    }

    public partial class RadGridView
    {
        public new event EventHandler<GridViewBeginningEditRoutedEventArgs> BeginningEdit;

        public event EventHandler<GridViewCellEditEndedEventArgs> CellEditEnded;
    }

    public partial class RadColorPicker : Control
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(nameof(SelectedColor), typeof(Color), typeof(RadColorPicker),
            new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public Color SelectedColor { get => (Color)GetValue(SelectedColorProperty); set => SetValue(SelectedColorProperty, value); }

        public object AdditionalContent { get; set; }
    }
}
