// Stand-in for the RadRichTextBox members Telerik's command base and the project's window commands
// use: the box's editor commands, the CommandExecuting notice, the symbol dialog (a window whose
// symbols insert on a click), the FindChildByType tree walk, the table and header/footer changes
// (handed to the model), undo groups, which do nothing (there is no undo history), and layout
// updates, which only size the box's one page presenter, a logical child that draws nothing.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls.RichTextBoxUI.Dialogs;
using Telerik.Windows.Documents.RichTextBoxCommands;

namespace Telerik.Windows.Controls
{
    public partial class RadRichTextBox
    {
        private CommandsManager m_commands;
        private RadInsertSymbolDialog m_insertSymbolWindow;

        public CommandsManager Commands => m_commands ??= new CommandsManager(this);

        /// <summary>Raised before one of the box's commands runs; setting Cancel stops it.</summary>
        public event EventHandler<CommandExecutingEventArgs> CommandExecuting;

        /// <summary>Tells the handlers the command is about to run; false when one cancelled it.</summary>
        internal bool OnCommandExecuting(CommandExecutingEventArgs e)
        {
            CommandExecuting?.Invoke(this, e);
            return !e.Cancel;
        }

        // A closed window cannot be shown again, so one not showing is made anew.
        public RadInsertSymbolDialog InsertSymbolWindow => m_insertSymbolWindow = m_insertSymbolWindow?.IsVisible == true ? m_insertSymbolWindow : new RadInsertSymbolDialog();

        /// <summary>Shows the symbol dialog next to the box.</summary>
        public void ShowInsertSymbolWindow()
        {
            InsertSymbolWindow.Show(this);
        }
    }

    public static partial class ChildrenOfTypeExtensions
    {
        /// <summary>The first descendant of that type, breadth first, through the visual tree and
        /// else the logical tree.</summary>
        public static T FindChildByType<T>(this DependencyObject element) where T : DependencyObject
        {
            var pending = new Queue<DependencyObject>();
            pending.Enqueue(element);
            while (pending.Count > 0)
            {
                DependencyObject current = pending.Dequeue();
                foreach (DependencyObject child in Children(current))
                {
                    if (child is T typed)
                        return typed;
                    pending.Enqueue(child);
                }
            }
            return null;
        }

        private static IEnumerable<DependencyObject> Children(DependencyObject element)
        {
            int count = element is Visual ? VisualTreeHelper.GetChildrenCount(element) : 0;
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                    yield return VisualTreeHelper.GetChild(element, i);
                yield break;
            }
            foreach (object child in LogicalTreeHelper.GetChildren(element))
                if (child is DependencyObject d)
                    yield return d;
        }
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI.Dialogs
{
    /// <summary>The symbol dialog: a window holding the symbols table, whose symbols insert
    /// through the box it is shown for.</summary>
    public partial class RadInsertSymbolDialog : System.Windows.Window
    {
        private RadRichTextBox m_owner;

        public RadInsertSymbolDialog()
        {
            Title = "Symbol";
            SizeToContent = System.Windows.SizeToContent.WidthAndHeight;
            Content = new Symbols.SymbolsTable(symbol => m_owner?.Insert(symbol));
        }

        public void Show(RadRichTextBox owner)
        {
            m_owner = owner;
            Owner = System.Windows.Window.GetWindow(owner);
            Show();
        }
    }
}

namespace Telerik.Windows.Controls.RichTextBoxUI.Dialogs.Symbols
{
    /// <summary>The symbols grid: an outer grid whose first child is the grid of symbol cells,
    /// buttons showing a symbol in a text block, a few common symbols in rows of eight; a click
    /// on one chooses it.</summary>
    public partial class SymbolsTable : System.Windows.Controls.ContentControl
    {
        private const string Symbols = "\u00A9\u00AE\u2122\u00B0\u00B1\u00D7\u00F7\u2030\u20AC\u00A3\u00A5\u00A7\u00B6\u2022\u2026\u2013" +
            "\u2014\u2190\u2191\u2192\u2193\u2264\u2265\u2260\u2248\u221E\u221A\u2211\u03A9\u00B5\u2713\u2605";

        internal SymbolsTable(Action<string> choose)
        {
            var cells = new System.Windows.Controls.Grid();
            for (int column = 0; column < 8; column++)
                cells.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition());
            for (int i = 0; i < Symbols.Length; i++)
            {
                if (i % 8 == 0)
                    cells.RowDefinitions.Add(new System.Windows.Controls.RowDefinition());
                string symbol = Symbols[i].ToString();
                var cell = new System.Windows.Controls.Button { Content = new System.Windows.Controls.TextBlock { Text = symbol }, MinWidth = 32, MinHeight = 32 };
                cell.Click += (s, e) => choose(symbol);
                System.Windows.Controls.Grid.SetRow(cell, i / 8);
                System.Windows.Controls.Grid.SetColumn(cell, i % 8);
                cells.Children.Add(cell);
            }
            var outer = new System.Windows.Controls.Grid();
            outer.Children.Add(cells);
            Content = outer;
        }

        /// <summary>The text block that shows a cell's symbol.</summary>
        public System.Windows.Controls.TextBlock GetCellText(object cell)
        {
            return cell as System.Windows.Controls.TextBlock ?? (cell as System.Windows.DependencyObject)?.FindChildByType<System.Windows.Controls.TextBlock>();
        }
    }
}

namespace Telerik.Windows.Controls
{
    public partial class RadRichTextBox
    {
        private readonly Documents.UI.DocumentPagePresenter m_pagePresenter = new Documents.UI.DocumentPagePresenter();

        protected override System.Collections.IEnumerator LogicalChildren => new object[] { m_pagePresenter }.GetEnumerator();

        /// <summary>Layout is not rebuilt: the page's canvas only takes the page's size at the box's zoom.</summary>
        public void UpdateEditorLayout(bool focusCaret = true, bool updateCaretSize = true, bool updatePageNumbers = true)
        {
            Documents.Layout.RectangleF page = Document.DocumentLayoutBox.BoundingRectangle;
            var size = new Size(page.Width * ScaleFactor.Width, page.Height * ScaleFactor.Height);
            m_pagePresenter.PageCanvas.Measure(size);
            m_pagePresenter.PageCanvas.Arrange(new Rect(size));
        }

        /// <summary>There is no undo history: this does nothing.</summary>
        public void BeginUndoGroup()
        {
        }

        /// <summary>There is no undo history: this does nothing.</summary>
        public void EndUndoGroup(string displayText)
        {
        }

        public void ChangeTableGridColumnWidth(Documents.Model.Table table, int columnIndex, Documents.Model.TableWidthUnit width) =>
            ActiveDocumentEditor.ChangeTableGridColumnWidth(table, columnIndex, width);

        public void ChangeTableRowHeight(Documents.Model.TableRow row, double height) => ActiveDocumentEditor.ChangeTableRowHeight(row, height);

        public void UpdateHeader(Documents.Model.Section section, Documents.Model.HeaderFooterType type, Documents.Model.Header header)
        {
            switch (type)
            {
                case Documents.Model.HeaderFooterType.First: section.Headers.First = header; break;
                case Documents.Model.HeaderFooterType.Even: section.Headers.Even = header; break;
                default: section.Headers.Default = header; break;
            }
        }

        public void UpdateFooter(Documents.Model.Section section, Documents.Model.HeaderFooterType type, Documents.Model.Footer footer)
        {
            switch (type)
            {
                case Documents.Model.HeaderFooterType.First: section.Footers.First = footer; break;
                case Documents.Model.HeaderFooterType.Even: section.Footers.Even = footer; break;
                default: section.Footers.Default = footer; break;
            }
        }
    }
}
