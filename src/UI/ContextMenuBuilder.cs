/*
 * Customizes the Telerik rich text box context menu for the print designer. Most overrides take
 * the group built by the base ContextMenuContentBuilder and change its icons, hide or remove
 * items, or add items. The field and hyperlink overrides build their own one-item groups instead.
 * The code block and track-changes overrides return null. Table menus get icons set both by
 * position and by matching localized header text. They also lose the item whose header matches the
 * TableProperties string, and gain an add or remove space-before-table item chosen from the
 * paragraph just before the table under the caret.
 */
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using Valvovo.Printing.Helpers;
using Valvovo.Printing.Localization;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI.Menus;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI
{
    public class ContextMenuBuilder : ContextMenuContentBuilder
    {
        /// <summary>
        /// Supplies the command objects for the custom items and the active editor whose caret
        /// position decides the table-space item.
        /// </summary>
        private readonly DesignerWindow m_designer;

        public ContextMenuBuilder(DesignerWindow window)
        {
            m_designer = window;
        }

        protected override ContextMenuGroup CreateTextEditCommands()
        {
            var group = base.CreateTextEditCommands();
            // Icons are set by index, so which item gets which image depends entirely on the order
            // in which the base class builds the group.
            group[0].Icon = Localizer.GetImage("Print_Copy");
            group[1].Icon = Localizer.GetImage("Print_Paste");
            return group;
        }

        protected override ContextMenuGroup CreateHeaderFooterCommands(bool forHeader)
        {
            var group = base.CreateHeaderFooterCommands(forHeader);
            // The first item gets a different icon depending on whether the group is for a header
            // or a footer.
            group[0].Icon = Localizer.GetImage(forHeader ? "Properties_Director" : "Properties_LAF_Review");
            return group;
        }

        protected override ContextMenuGroup CreateTableCommands()
        {
            var group = base.CreateTableCommands();
            ChangeTableMenuIcons(group);
            AddTableSpaceMenuItem(group);
            // Removal matches on the localized header text, so this runs after the icon changes,
            // which also look items up by header.
            RemoveMenuItem(group, "ContextData.CommandGroupIconNames.TableProperties");
            return group;
        }

        protected override ContextMenuGroup CreateFieldCommands()
        {
            // The base field group is not used: the menu shows only a remove-field item bound to
            // the designer's DeleteFieldCommand.
            return new ContextMenuGroup
            {
                new RadMenuItem()
                {
                    Header = Localizer.GetString("PrintDesignerResources.TableCaption_Field_Remove"),
                    Icon = Localizer.GetImage("Print_SingleTable_Table_Clear"),
                    Command = m_designer.Commands.DeleteFieldCommand
                }
            };
        }

        protected override ContextMenuGroup CreateClipboardCommands()
        {
            var group = base.CreateClipboardCommands();
            group[0].Icon = Localizer.GetImage("Print_Copy");
            group[1].Icon = Localizer.GetImage("Print_Cut");
            group[2].Icon = Localizer.GetImage("Print_Paste");
            return group;
        }

        protected override ContextMenuGroup CreateImageCommands()
        {
            var group = base.CreateImageCommands();
            // The second image item is collapsed rather than removed, so it stays in the group but
            // is not shown.
            group[1].Visibility = Visibility.Collapsed;
            return group;
        }

        protected override ContextMenuGroup CreateHyperlinkCommands(bool forExistingHyperlink)
        {
            // forExistingHyperlink is ignored, so the group is always the single remove item bound
            // to the editor's RemoveHyperlinkCommand.
            return new ContextMenuGroup
            {
                new RadMenuItem()
                {
                    Header = Localizer.GetString("PrintDesignerResources.TableCaption_Hyperlink_Remove"),
                    Icon = Localizer.GetImage("Print_LAF_Table_RemoveHyperlink"),
                    Command = m_designer.Editor.Commands.RemoveHyperlinkCommand
                }
            };
        }

        protected override ContextMenuGroup CreateCodeBlockCommands()
        {
            // Returns null instead of a group for code blocks.
            return null;
        }

        protected override ContextMenuGroup CreateFloatingBlockCommands()
        {
            return base.CreateFloatingBlockCommands();
        }

        protected override ContextMenuGroup CreateTrackChangesCommands()
        {
            return null;
        }

        private void ChangeMenuItemIcon(ContextMenuGroup menu, string name, string src)
        {
            // The cast to string throws InvalidCastException if any item's header is a non-string
            // object. Only the first item whose header equals the localized text gets the new
            // icon, and if no item matches, nothing changes.
            var item = menu.FirstOrDefault(i => (string) i.Header == Localizer.GetString(name));
            if (item != null)
            {
                item.Icon = Localizer.GetImage(src);
            }
        }

        private void RemoveMenuItem(ContextMenuGroup menu, string name)
        {
            // Only the first item whose header equals the localized text is removed.
            menu.Remove(menu.FirstOrDefault(i => (string) i.Header == Localizer.GetString(name)));
        }

        private void ChangeTableMenuIcons(ContextMenuGroup menu)
        {
            // This assumes the base table group holds the insert, delete and merge/split submenus
            // at positions 0, 1 and 2, with their children in a fixed order. A child that is not a
            // RadMenuItem yields null from the as cast.
            var mainItem = menu[0];
            // The parent insert item's icon is cleared while each of its children gets its own
            // icon.
            mainItem.Icon = null;

            (mainItem.Items[0] as RadMenuItem).Icon = Localizer.GetImage("Print_LAF_Table_Cell_InsertLeft");
            (mainItem.Items[1] as RadMenuItem).Icon = Localizer.GetImage("Print_LAF_Table_Cell_InsertRight");
            (mainItem.Items[2] as RadMenuItem).Icon = Localizer.GetImage("Print_LAF_Table_Cell_InsertAbove");
            (mainItem.Items[3] as RadMenuItem).Icon = Localizer.GetImage("Print_LAF_Table_Cell_InsertBelow");

            var deleteItem = menu[1];
            (deleteItem.Items[0] as RadMenuItem).Icon = Localizer.GetImage("Print_LAF_Table_Cell_DeleteColumn");
            (deleteItem.Items[1] as RadMenuItem).Icon = Localizer.GetImage("Print_LAF_Table_Cell_RemoveRow");
            (deleteItem.Items[2] as RadMenuItem).Icon = Localizer.GetImage("Print_LAF_Table_Cell_RemoveCell");

            var mergeDevideItem = menu[2];
            (mergeDevideItem.Items[0] as RadMenuItem).Icon = Localizer.GetImage("Print_LAF_Table_Cell_Split");
            (mergeDevideItem.Items[1] as RadMenuItem).Icon = Localizer.GetImage("Print_LAF_Table_Cell_Merge");
            (mergeDevideItem.Items[2] as RadMenuItem).Icon = Localizer.GetImage("Print_LAF_Table_Cell_Item3");
            (mergeDevideItem.Items[3] as RadMenuItem).Icon = Localizer.GetImage("Print_LAF_Table_Cell_Item4");

            // These four items are found by header rather than position, so any whose localized
            // text is absent is skipped without error.
            ChangeMenuItemIcon(menu, "ContextData.CommandGroupIconNames.TableAutoFitAutomatic", "Print_SingleTable_Columns_Width_Auto");
            ChangeMenuItemIcon(menu, "ContextData.CommandGroupIconNames.TableAutoFitContentToFit", "Print_SingleTable_Columns_Width_Fit");
            ChangeMenuItemIcon(menu, "ContextData.CommandGroupIconNames.TableAutoFitFixed", "Print_SingleTable_Columns_Width_Custom");
            ChangeMenuItemIcon(menu, "ContextData.CommandGroupIconNames.TableHideTableGridLines", "Print_LAF_Table_LinesHide");
        }

        private void AddTableSpaceMenuItem(ContextMenuGroup menu)
        {
            // The null-conditional chain yields null when the caret is not in a table, when the
            // table has no previous sibling, or when that sibling is not a Paragraph.
            var foundPar = m_designer.ActiveEditor.Document.CaretPosition.GetCurrentTableBox()?.AssociatedTable
                                      ?.PreviousSibling as Paragraph;

            // An empty or whitespace-only paragraph directly before the table counts as the space,
            // so the menu offers to remove it.
            if (foundPar != null && DocElementHelper.IsEmptyOrWhiteSpace(foundPar))
            {
                menu.Add(new RadMenuItem
                {
                    Header = Localizer.GetString("PrintDesignerResources.TableCaption_Space_Remove"),
                    Icon = Localizer.GetImage("Print_LAF_Editor_Table_SpaceBefore_Remove"),
                    Command = m_designer.Commands.RemoveSpaceBeforeTableCommand
                });
            }
            else
            {
                // Example: a table preceded by a paragraph containing text gets neither item. A
                // table whose previous sibling is another table, or that begins the document, gets
                // the add item.
                if (foundPar == null)
                {
                    menu.Add(new RadMenuItem
                    {
                        Header = Localizer.GetString("PrintDesignerResources.TableCaption_Space_Add"),
                        Icon = Localizer.GetImage("Print_LAF_Editor_Table_SpaceBefore_Add"),
                        Command = m_designer.Commands.AddSpaceBeforeTableCommand
                    });
                }
            }
        }
    }
}
