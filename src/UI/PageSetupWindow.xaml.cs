/*
 * Lets the user choose a paper size, an orientation and margins for the designer page, then
 * applies them to the designer's editor. On load it fills the size list from the default printer
 * and preselects the entry that matches the designer's current page size within 1 DIP. If no entry
 * matches, or UseCustom is set, it selects the last entry instead. Sizes and margins are shown in
 * the configured measurement unit. Picking a named size copies its dimensions into the width and
 * height boxes and locks them, while a size named Unknown unlocks them for manual input. On OK the
 * values are converted back to DIPs and checked so the margins leave room on the page. They are
 * then pushed to the editor in the order size, orientation, margins.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Printing;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using Valvovo.Printing.UI.Helpers;
using Telerik.Windows.Documents.Model;
using Valvovo.Printing.Localization;
using Telerik.Windows.Documents.Layout;
using Valvovo.Net.Interop;
using PageOrientation = Telerik.Windows.Documents.Model.PageOrientation;

namespace Valvovo.Printing.UI
{
    #region Class PageSetupWindow
    /// <summary>
    /// Page Setup window
    /// </summary>
    public sealed partial class PageSetupWindow : DesignerWindowBase
    {
        /// <summary>
        /// Supplies the current page size, orientation and margins, and owns the editor that the OK
        /// button changes.
        /// </summary>
        private DesignerWindow m_designer;
        /// <summary>
        /// When true, the load handler selects the last list entry even if a printer size matches
        /// the designer page.
        /// </summary>
        public bool UseCustom { get; set; }

        /// <summary>
        /// m_designer is assigned before AttachEvents because every attached handler reads it.
        /// </summary>
        public PageSetupWindow(DesignerWindow designer)
            : base(designer.Configuration, designer.DataSource)
        {
            InitializeComponent();

            SetStartupLocation();
            m_designer = designer;
            AttachEvents();
        }

        protected override void SetStartupLocation()
        {
            base.SetStartupLocation();

            WindowState = WindowState.Normal;
            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
            ResizeMode = System.Windows.ResizeMode.NoResize;
            SizeToContent = System.Windows.SizeToContent.Height;
            // The width is fixed at 400 DIPs and the height follows the content, so the dialog
            // cannot be resized.
            Width = 400;
        }

        private void AttachEvents()
        {
            Loaded += OnLoaded;
            cboPageSize.SelectionChanged += OnPaperSizeSelectionChanged;
            btnPortrait.Click += OnOreintationClick;
            btnLandscape.Click += OnOreintationClick;
            btnOk.Click += OnOkClick;
        }

        #region Event Handlers
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The match search and the fallback below both read cboPageSize.Items, so the list
            // must be filled first, and the fallback needs at least one entry.
            cboPageSize.ItemsSource = PrinterService.GetDefaultPrinterPageSizes();
            // Printer sizes are in 1/100 inch. They count as matching the designer page when each
            // side differs by at most 1 DIP, which absorbs rounding, e.g. 816.4 against 816.
            bool approximate(Size s1, Size s2) => Math.Abs(s1.Width - s2.Width) <= 1 && Math.Abs(s1.Height - s2.Height) <= 1;
            // Width is compared with width and height with height, so orientation is not swapped.
            // A landscape page only matches a size listed with its sides in the same order.
            var shape = cboPageSize.Items.Cast<PageSize>().Where(s => approximate(PrintSizeHelper.ToDipSize(s.Width, s.Height), m_designer.PageSize)).FirstOrDefault();
            // Setting SelectedItem raises OnPaperSizeSelectionChanged, which sets whether the
            // width and height boxes can be edited before the lines below fill them.
            cboPageSize.SelectedItem = shape != null && !UseCustom ? shape : cboPageSize.Items[cboPageSize.Items.Count - 1];

            // The chained assignment gives all six boxes the same localized label, looked up by
            // the name of the configured unit.
            var unit = txtTop.CustomUnit = txtBottom.CustomUnit = txtRight.CustomUnit = txtLeft.CustomUnit = txtHeight.CustomUnit = txtWidth.CustomUnit = Localizer.GetString(Configuration.MeasurementUnit.ToString());

            // With UseCustom set, a matching size still supplies the displayed width and height.
            // The exact printer size is shown rather than the designer's nearly equal value.
            var size = shape != null ? PrintSizeHelper.ToDipSize(shape.Width, shape.Height) : m_designer.PageSize;
            txtWidth.Value = Unit.DipToUnit(size.Width, Configuration.MeasurementUnit);
            txtHeight.Value = Unit.DipToUnit(size.Height, Configuration.MeasurementUnit);
            btnPortrait.IsChecked = (m_designer.PageOrientation == PageOrientation.Portrait);
            btnLandscape.IsChecked = (m_designer.PageOrientation == PageOrientation.Landscape);

            var margins = m_designer.PageMargin;
            // Margins are rounded to one decimal place in the display unit; the width and height
            // above are not rounded.
            txtLeft.Value = Math.Round(Unit.DipToUnit(margins.Left, Configuration.MeasurementUnit), 1);
            txtTop.Value = Math.Round(Unit.DipToUnit(margins.Top, Configuration.MeasurementUnit),1);
            txtRight.Value = Math.Round(Unit.DipToUnit(margins.Right,Configuration.MeasurementUnit),1);
            txtBottom.Value = Math.Round(Unit.DipToUnit(margins.Bottom,Configuration.MeasurementUnit),1);
        }

        private void OnPaperSizeSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var paper = cboPageSize.SelectedItem as PageSize;
            // Only the Unknown size stands for custom input. Its stored dimensions are not copied,
            // and only then are the two boxes editable.
            if (paper.Name != PageMediaSizeName.Unknown)
            {
                var size = PrintSizeHelper.ToDipSize(paper.Width, paper.Height);
                txtWidth.Value = Unit.DipToUnit(size.Width, Configuration.MeasurementUnit);
                txtHeight.Value = Unit.DipToUnit(size.Height, Configuration.MeasurementUnit);
            }
            txtWidth.IsEnabled = (paper.Name == PageMediaSizeName.Unknown);
            txtHeight.IsEnabled = (paper.Name == PageMediaSizeName.Unknown);
        }

        private void OnOreintationClick(object sender, RoutedEventArgs e)
        {
            // The two buttons act as a radio pair. The clicked one is checked and the other
            // cleared, so clicking an already checked button leaves it checked.
            if (sender == btnPortrait)
            {
                btnPortrait.IsChecked = true;
                btnLandscape.IsChecked = false;
            }
            else
            {
                btnPortrait.IsChecked = false;
                btnLandscape.IsChecked = true;
            }
        }

        private void OnOkClick(object sender, RoutedEventArgs e)
        {
            var ps = cboPageSize.SelectedItem as PageSize;
            // For the Unknown size the dimensions come from the boxes, with an empty box counting
            // as 0. A named size uses its printer dimensions.
            var size = (ps.Name == PageMediaSizeName.Unknown) ? new Size(
                                                                    Unit.UnitToDip(txtWidth.Value ?? 0, Configuration.MeasurementUnit),
                                                                    Unit.UnitToDip(txtHeight.Value ?? 0, Configuration.MeasurementUnit))
                                                              : PrintSizeHelper.ToDipSize(ps.Width, ps.Height);
            // Each margin is converted to DIPs and truncated by the int cast, e.g. 37.8 becomes
            // 37, in the order left, top, right, bottom.
            var margins = new Padding(
                                     (int)Unit.UnitToDip(txtLeft.Value ?? 0, Configuration.MeasurementUnit),
                                     (int)Unit.UnitToDip(txtTop.Value ?? 0, Configuration.MeasurementUnit),
                                     (int)Unit.UnitToDip(txtRight.Value ?? 0, Configuration.MeasurementUnit),
                                     (int)Unit.UnitToDip(txtBottom.Value ?? 0, Configuration.MeasurementUnit));
            // Rejects margins whose sum fills or exceeds a side. For example, on an 816-DIP-wide
            // page a left margin of 400 plus a right margin of 416 gives 816, which fails. The
            // check uses the size before orientation is applied.
            if ((margins.Left + margins.Right) >= size.Width || (margins.Top + margins.Bottom) >= size.Height)
            {
                ValvovoMessageBox.ErrOk(Localizer.GetString("Valid_WebPageMargins"), null, this.Configuration.Title);
                // The dialog stays open with focus on the top margin box, and nothing reaches the
                // editor.
                txtTop.Focus();
                return;
            }
            // Settings reach the editor only after validation passes. DialogResult true tells the
            // caller they were applied.
            m_designer.Editor.ChangeSectionPageSize(size);
            m_designer.Editor.ChangeSectionPageOrientation(btnPortrait.IsChecked.Value ? PageOrientation.Portrait : PageOrientation.Landscape);
            m_designer.Editor.ChangeSectionPageMargin(margins);
            DialogResult = true;
            Close();
        }

        #endregion
    }
    #endregion
}
