/*
 * Dialog for editing number-as-text settings. The caller sets Mode, Lang, Prefix and Suffix, shows
 * the window, and reads the properties back. OnLoaded copies the properties into the controls, and
 * OnOkClick copies them back and sets DialogResult to true. Closing without OK leaves the
 * properties as they were passed in. The prefix/suffix grid is visible only while the mode combo
 * is at index 1.
 */
using Valvovo.Printing.Model;
using Valvovo.Printing.UI.Extensions;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace Valvovo.Printing.UI {
    public partial class NumberAsTextProperties : DesignerWindowBase {

		/// <summary>
		/// Stored to and loaded from cboMode's SelectedIndex, so the enum values must follow the
		/// order of the combo items.
		/// </summary>
		public NumberAsTextMode Mode { get; set; }

		public string Lang { get; set; }

		public string Prefix { get; set; }

		public string Suffix { get; set; }

        public NumberAsTextProperties(DesignerWindow designer)
            : base(designer.Configuration, designer.DataSource)
        {
            InitializeComponent();

            SetStartupLocation();
            AttachEvents();
        }

        protected override void SetStartupLocation()
        {
            base.SetStartupLocation();
            WindowState = System.Windows.WindowState.Normal;
            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            ResizeMode = ResizeMode.CanResize;
            SizeToContent = SizeToContent.Height;
            // Only the height follows the content; the width starts at 350 and the user can still
            // resize the window.
            Width = 350;
        }

        private void AttachEvents()
        {
            Loaded += OnLoaded;
            cboMode.SelectionChanged += OnModeSelectionChanged;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // A field with no language yet starts with the host's, or the first language offered.
            cboLanguage.SelectByTag(Lang ?? Net.App.Language);
            if (cboLanguage.SelectedIndex == -1)
            {
                cboLanguage.SelectedIndex = 0;
            }
            cboMode.SelectedIndex = (int)Mode;
            txtPrefix.Text = Prefix;
            txtSuffix.Text = Suffix;
            // Called directly so the prefix/suffix grid matches the initial mode. The handler
            // reads only cboMode and ignores both arguments.
            OnModeSelectionChanged(cboMode, null);
        }

        private void OnModeSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            gridPrefixSuffix.Visibility = cboMode.SelectedIndex == 1 ? Visibility.Visible : Visibility.Collapsed;
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            // The language is the selected item's Tag, which must be a string. OnLoaded ensures an
            // item is selected unless the combo has no items.
            Lang = (string)((RadComboBoxItem)cboLanguage.SelectedItem).Tag;
            Mode = (NumberAsTextMode)cboMode.SelectedIndex;
            Prefix = txtPrefix.Text;
            Suffix = txtSuffix.Text;
            DialogResult = true;
            Close();
        }
    }
}
