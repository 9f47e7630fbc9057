// Stand-in for Telerik's RadWizard navigation: a plain template shows the selected page above
// Back, Next, Finish and Cancel buttons, which raise the wizard's events. Each event carries the
// current page's index; a handler may set another, and Next and Back then go there instead of to
// the following or preceding page. A page's AllowNext, AllowFinish and ButtonsVisibilityMode
// decide which buttons act.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Telerik.Windows.Controls.Wizard;

namespace Telerik.Windows.Controls
{
    public partial class RadWizard
    {
        public static readonly RoutedCommand PreviousCommand = new RoutedCommand();
        public static readonly RoutedCommand NextCommand = new RoutedCommand();
        public static readonly RoutedCommand FinishCommand = new RoutedCommand();
        public static readonly RoutedCommand CancelCommand = new RoutedCommand();

        private const string TemplateXaml =
            "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'" +
            " xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml'" +
            " xmlns:w='clr-namespace:Telerik.Windows.Controls;assembly=Telerik.Windows.Controls.RichTextBoxUI' TargetType='w:RadWizard'>" +
            "<DockPanel>" +
            "<StackPanel DockPanel.Dock='Bottom' Orientation='Horizontal' HorizontalAlignment='Right' Margin='10'>" +
            "<Button Content='Back' MinWidth='75' Margin='5,0,0,0' Command='{x:Static w:RadWizard.PreviousCommand}'/>" +
            "<Button Content='Next' MinWidth='75' Margin='5,0,0,0' Command='{x:Static w:RadWizard.NextCommand}'/>" +
            "<Button Content='Finish' MinWidth='75' Margin='5,0,0,0' Command='{x:Static w:RadWizard.FinishCommand}'/>" +
            "<Button Content='Cancel' MinWidth='75' Margin='5,0,0,0' Command='{x:Static w:RadWizard.CancelCommand}'/>" +
            "</StackPanel>" +
            "<ContentPresenter Content='{TemplateBinding SelectedPage}'/>" +
            "</DockPanel>" +
            "</ControlTemplate>";

        static RadWizard()
        {
            TemplateProperty.OverrideMetadata(typeof(RadWizard), new FrameworkPropertyMetadata(XamlReader.Parse(TemplateXaml)));
        }

        public RadWizard()
        {
            CommandBindings.Add(new CommandBinding(PreviousCommand, (s, e) => Navigate(Previous, -1), (s, e) => e.CanExecute = CanShow(WizardPageButtonsDisplayMode.Previous) && SelectedIndex > 0));
            CommandBindings.Add(new CommandBinding(NextCommand, (s, e) => Navigate(Next, 1), (s, e) => e.CanExecute = CanShow(WizardPageButtonsDisplayMode.Next) && SelectedPage.AllowNext && SelectedIndex < WizardPages.Count - 1));
            CommandBindings.Add(new CommandBinding(FinishCommand, (s, e) => Finish?.Invoke(this, new NavigationButtonsEventArgs(SelectedIndex)), (s, e) => e.CanExecute = CanShow(WizardPageButtonsDisplayMode.Finish) && SelectedPage.AllowFinish));
            CommandBindings.Add(new CommandBinding(CancelCommand, (s, e) => Cancel?.Invoke(this, new NavigationButtonsEventArgs(SelectedIndex)), (s, e) => e.CanExecute = CanShow(WizardPageButtonsDisplayMode.Cancel)));
        }

        private int SelectedIndex => WizardPages.IndexOf(SelectedPage);

        /// <summary>The pages are in once the XAML has been read: the first is shown unless one is chosen.</summary>
        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            if (SelectedPage == null && WizardPages.Count > 0)
            {
                SelectedPage = WizardPages[0];
            }
        }

        /// <summary>The buttons are asked again whether they act when another page is shown.</summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == SelectedPageProperty)
            {
                CommandManager.InvalidateRequerySuggested();
            }
        }

        private bool CanShow(WizardPageButtonsDisplayMode button)
        {
            return SelectedPage != null && (SelectedPage.ButtonsVisibilityMode & button) == button;
        }

        private void Navigate(System.EventHandler<NavigationButtonsEventArgs> handler, int step)
        {
            var index = SelectedIndex;
            var args = new NavigationButtonsEventArgs(index);
            handler?.Invoke(this, args);
            SelectedPage = WizardPages[args.SelectedPageIndex != index ? args.SelectedPageIndex : index + step];
        }
    }
}
