// Stand-in for the Telerik control members the designer window's XAML uses: the context menu's
// ItemClick (raised from the WPF menu items' Click) and the backstage item's button form
// (IsSelectable, Command, CommandParameter, run on a click on its header). Telerik's look is not
// rebuilt.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    public partial class RadContextMenu
    {
        public event RadRoutedEventHandler ItemClick;

        public RadContextMenu()
        {
            AddHandler(MenuItem.ClickEvent, new RoutedEventHandler((s, e) => ItemClick?.Invoke(this, new RadRoutedEventArgs(e.RoutedEvent, e.OriginalSource))));
        }
    }

    public partial class RadRibbonBackstageItem
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(RadRibbonBackstageItem));
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(RadRibbonBackstageItem));

        public bool IsSelectable { get; set; } = true;

        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

        /// <summary>A click on the header selects the item, if it can be selected, and runs its
        /// command, as a backstage button does.</summary>
        public RadRibbonBackstageItem()
        {
            Stand.OnHeaderClick(this, () =>
            {
                if (IsSelectable)
                    IsSelected = true;
                if (Command != null && Command.CanExecute(CommandParameter))
                    Command.Execute(CommandParameter);
            });
        }
    }
}
