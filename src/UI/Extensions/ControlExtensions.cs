/*
 * Extension methods that select the first item in a Telerik ribbon gallery or combo box whose Tag
 * matches a value; the current selection is left unchanged when nothing matches.
 */
using System;
using Telerik.Windows.Controls;

namespace Valvovo.Printing.UI.Extensions
{
    internal static class ControlExtensions
    {
        public static void SelectByTag(this RadRibbonGallery gallery, string tag)
        {
            foreach (RadGalleryItem item in gallery.Items)
            {
                // The Tag's string form is compared ignoring case, so a tag of "A4" selects an
                // item tagged "a4"; items with a null Tag are skipped.
                if (item.Tag != null && tag.Equals(item.Tag.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    gallery.SelectedItem = item;
                    break;
                }
            }
        }
        public static void SelectByTag<T>(this RadComboBox comboBox, T tag)
        {
            foreach (RadComboBoxItem item in comboBox.Items)
            {
                // object.Equals treats two nulls as equal and compares boxed values by value.
                if (object.Equals(item.Tag, tag))
                {
                    comboBox.SelectedItem = item;
                    break;
                }
            }
        }
    }
}
