namespace Valvovo.Printing.UI
{
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using Media = System.Windows.Media;

    /// <summary>
    /// Color editor that allows the user to easily select a color
    /// </summary>
    public sealed partial class ColorEditorWindow : WindowBase
    {
        #region ctor
        /// <summary>
        /// DataContext is the window itself, so the XAML binding to InitialColor resolves against
        /// this instance.
        /// </summary>
        public ColorEditorWindow()
        {
            InitializeComponent();
            SetStartupLocation();
            DataContext = this;

            btnOk.Click += OnOkClick;
        }
        #endregion

        #region Properties
        private Media.Color m_initialColor;
        /// <summary>
        /// Initial color that is shown when the window opens
        /// </summary>
        public Media.Color InitialColor
        {
            get => m_initialColor;
            // Goes through Set rather than a plain assignment so the bound colour editor receives
            // the new initial colour.
            set => Set(ref m_initialColor, value);
        }

        /// <summary>
        /// The color that the user selected
        /// </summary>
        public Media.Color SelectedColor => colorEditor.SelectedColor;
        #endregion

        #region Methods
        protected override void SetStartupLocation()
        {
            base.SetStartupLocation();
            // Runs after the base layout so these fixed size, placement and resize settings take
            // precedence.
            WindowState = WindowState.Normal;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            ResizeMode = ResizeMode.CanResize;
            Width = 550;
            Height = 350;
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult is what lets ShowDialog callers tell OK apart from closing the
            // window.
            DialogResult = true;
            Close();
        }
        #endregion
    }
}
