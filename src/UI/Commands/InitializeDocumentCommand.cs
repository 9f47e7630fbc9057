/*
 * Prepares a document for editing. It guarantees a first section, switches to paged layout, sets
 * portrait page size and margins for new sections, localizes built-in style names, and applies
 * font and table styles. Headers and footers are separate documents with their own style
 * repositories, so existing ones are styled the same way and missing ones are created already
 * styled. Paragraph flow then follows the application direction, and the first section's header
 * and footer margins are copied to the designer.
 */
using Valvovo.Net;
using Valvovo.Printing.Localization;
using System.Collections.Generic;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace Valvovo.Printing.UI.Commands
{
    public sealed class InitializeDocumentCommand : WindowCommandBase
    {
        // Constructors.

        public InitializeDocumentCommand(DesignerWindowBase window) : base(window)
        {
        }

        // Implementations.

        protected override void ExecuteOverride(object parameter)
        {
            RadDocument document = Window.Document;
            RadRichTextBox editor = Window.Editor;
            // Later steps read Sections.First without a null check, so an empty document gets one
            // section.
            if (document.Sections.First == null)
            {
                document.Sections.Add(new Section());
            }
            // Each is null when the first section has no default header or footer body.
            RadDocument header = document.Sections.First?.Headers?.Default?.Body;
            RadDocument footer = document.Sections.First?.Footers?.Default?.Body;

            document.LayoutMode = DocumentLayoutMode.Paged;

            document.SectionDefaultPageOrientation = PageOrientation.Portrait;
            // Inches become device-independent pixels at 96 per inch: 8.26 by 11.7 inches gives
            // about 793 by 1123, and the one-inch margin on every side gives 96.
            document.SectionDefaultPageSize = new Size(Unit.UnitToDip(8.26, UnitTypes.Inch), Unit.UnitToDip(11.7, UnitTypes.Inch));
            document.SectionDefaultPageMargin = new Padding((int)Unit.UnitToDip(1, UnitTypes.Inch));

            // Only the main document's style display names are localized; header and footer parts
            // are not.
            LocalizeStylesDisplayName();
            SetNormalStyle(document);
            SetTableStyle(document);

            if (header != null)
            {
                SetNormalStyle(header);
                SetTableStyle(header);
            }
            else
            {
                // A missing header is replaced by a newly created, already styled part that is not
                // linked to a previous section.
                editor.UpdateHeader(document.Sections.First, HeaderFooterType.Default, CreateHeader());
            }

            if (footer != null)
            {
                SetNormalStyle(footer);
                SetTableStyle(footer);
            }
            else
            {
                editor.UpdateFooter(document.Sections.First, HeaderFooterType.Default, CreateFooter());
            }
            editor.ChangeParagraphFlowDirection(Net.App.Direction);
            if (Designer != null)
            {
                Designer.HeaderTopMargin = document.Sections.First.HeaderTopMargin;
                Designer.FooterBottomMargin = document.Sections.First.FooterBottomMargin;
            }
        }

        // Helpers.

        private void LocalizeStylesDisplayName()
        {
            RadDocument document = Window.Document;
            List<string> styles = new List<string>()
            {
                RadDocumentDefaultStyles.NormalStyleName,
                RadDocumentDefaultStyles.CaptionStyleName,
                RadDocumentDefaultStyles.HyperlinkStyleName
            };
            // The three named styles plus Heading 1 to Heading 9 make twelve; each display name is
            // looked up in the localizer by the style's internal name.
            for (int i = 1; i < 10; i++)
            {
                styles.Add(RadDocumentDefaultStyles.GetHeadingStyleNameByIndex(i));
            }
            foreach (string name in styles)
            {
                StyleDefinition definition = document.StyleRepository.GetValueOrNull(name, true);
                definition.DisplayName = Localizer.GetString(definition.Name);
            }
        }

        private void SetNormalStyle(RadDocument doc)
        {
            // Only Arabic gets these overrides; other languages keep the default Normal and
            // heading fonts.
            if (App.Language != Languages.Arabic)
            {
                return;
            }
            StyleDefinition normalDefinition = doc.StyleRepository[RadDocumentDefaultStyles.NormalStyleName];
            System.Windows.Media.FontFamily fontFamily = new System.Windows.Media.FontFamily("Arial");
            normalDefinition.SpanProperties.FontFamily = fontFamily;
            // PointToDip(10) converts 10 points at 72 per inch to 96 per inch, about 13.33.
            normalDefinition.SpanProperties.FontSize = Telerik.Windows.Documents.Model.Unit.PointToDip(10);
            for (int i = 1; i < 10; i++)
            {
                // Headings get only the font family, set on their linked style, so their sizes are
                // not changed here.
                doc.StyleRepository.GetValueOrNull(RadDocumentDefaultStyles.GetHeadingStyleNameByIndex(i), true).LinkedStyle.SpanProperties.FontFamily = fontFamily;
            }
        }

        private void SetTableStyle(RadDocument doc)
        {
            // Unlike SetNormalStyle, this runs for every language.
            StyleDefinition tableNormalCustomStyle = doc.StyleRepository[RadDocumentDefaultStyles.DefaultNormalTableStyleName];
            System.Windows.Media.FontFamily fontFamily = new System.Windows.Media.FontFamily("Arial");
            tableNormalCustomStyle.TableProperties.CellPadding = new Padding(2);
            tableNormalCustomStyle.TableCellProperties.Padding = new Padding(2);
            tableNormalCustomStyle.SpanProperties.FontFamily = fontFamily;
            tableNormalCustomStyle.SpanProperties.FontSize = Telerik.Windows.Documents.Model.Unit.PointToDip(10);
            tableNormalCustomStyle.ParagraphProperties.FlowDirection = App.Direction;
        }

        private RadDocument CreateHeaderFooterDocument()
        {
            RadDocument partDoc = new RadDocument();
            RadDocumentEditor editor = new RadDocumentEditor(partDoc);
            // The new part document gets the same styles as an existing header or footer.
            SetNormalStyle(partDoc);
            SetTableStyle(partDoc);
            editor.ChangeParagraphFlowDirection(App.Direction);

            return partDoc;
        }

        private Header CreateHeader()
        {
            // IsLinkedToPrevious is false so the section uses this part rather than one from a
            // previous section.
            return new Header()
            {
                Body = CreateHeaderFooterDocument(),
                IsLinkedToPrevious = false
            };
        }

        private Footer CreateFooter()
        {
            return new Footer()
            {
                Body = CreateHeaderFooterDocument(),
                IsLinkedToPrevious = false
            };
        }
    }
}
