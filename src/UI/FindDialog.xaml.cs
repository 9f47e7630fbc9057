/*
 * Implements a find dialog over the document of a Telerik rich text editor, bound to itself for
 * its search text and its match-case and whole-word options. Enter in the text box and Find Next
 * both run ExecuteSearch. It builds the match list once for each search text and then selects one
 * match per call, wrapping to the first match after asking the user. Find All runs the same search
 * and then selects every match at once. Changing either option discards the cached matches, and
 * closing the dialog clears the document selection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;

using Valvovo.Net;
using Valvovo.Net.Interop;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.TextSearch;

using Loc = Valvovo.Printing.Localization.Localizer;

namespace Valvovo.Printing.UI
{
    /// <summary>
    /// Interaction logic for FindDialog.xaml
    /// </summary>
    public partial class FindDialog : WindowBase
    {
        private RadRichTextBox m_editor;
        /// <summary>
        /// The document is captured once, so the dialog searches the document the editor held when
        /// the dialog was created.
        /// </summary>
        private RadDocument m_document;

        private List<TextRange> m_results;
        /// <summary>
        /// This is the index of the next match to select, not the one currently selected.
        /// </summary>
        private int m_resultIndex;
        private string m_lastSearchText;

        private string m_searchText;
        private bool m_matchCase;
        private bool m_findWholeWordsOnly;

        public string SearchText
        {
            get
            {
                return m_searchText;
            }
            set
            {
                // Unlike the option setters, this does not reset the search; ExecuteSearch notices
                // a changed text by comparing it with m_lastSearchText.
                Set(ref m_searchText, value, nameof(SearchText));
            }
        }

        public bool MatchCase
        {
            get
            {
                return m_matchCase;
            }
            set
            {
                Set(ref m_matchCase, value, nameof(MatchCase));
                ResetSearch();
            }
        }

        public bool FindWholeWordsOnly
        {
            get
            {
                return m_findWholeWordsOnly;
            }
            set
            {
                Set(ref m_findWholeWordsOnly, value, nameof(FindWholeWordsOnly));
                ResetSearch();
            }
        }

        public FindDialog(Window owner, RadRichTextBox editor)
        {
            m_editor = editor;
            m_document = m_editor.Document;
            Owner = owner;
            // Binding to the dialog itself lets the XAML reach SearchText and the two options
            // directly.
            DataContext = this;
            SetStartupLocation();
            InitializeComponent();
        }

        protected override void SetStartupLocation()
        {
            base.SetStartupLocation();

            WindowState = WindowState.Normal;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ResizeMode = ResizeMode.NoResize;
            SizeToContent = SizeToContent.WidthAndHeight;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            m_document.Selection.Clear();
        }

        private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                ExecuteSearch();
            }
        }

        private void OnFindNextClick(object sender, RoutedEventArgs e)
        {
            ExecuteSearch();
        }

        private void OnFindAllClick(object sender, RoutedEventArgs e)
        {
            ExecuteSearch();
            SelectAllResults();
        }

        private void ExecuteSearch()
        {
            m_document.Selection.Clear();

            if (string.IsNullOrWhiteSpace(SearchText))
            {
                ResetSearch();
                return;
            }

            // Matches are cached: the search runs only when there is no list yet or the text
            // differs from the last search. Repeated Find Next calls therefore step through the
            // same list.
            if (m_results == null || SearchText != m_lastSearchText)
            {
                RegexOptions options = MatchCase ? RegexOptions.None : RegexOptions.IgnoreCase;
                DocumentTextSearch textSearch = new DocumentTextSearch(m_document, options);
                // Escaping makes the text match literally, and \b limits matches to word
                // boundaries. Example: "a.b" becomes a\.b, then \ba\.b\b with whole words only.
                string pattern = Regex.Escape(SearchText);
                if (FindWholeWordsOnly)
                {
                    pattern = @"\b" + pattern + @"\b";
                }

                m_lastSearchText = SearchText;
                // An empty list is still stored, so repeating the same search shows the no-result
                // message again without searching anew.
                m_results = new List<TextRange>(textSearch.FindAll(pattern));
                m_resultIndex = 0;
            }

            SelectResult();
        }

        private void ResetSearch()
        {
            m_document.Selection.Clear();

            m_results = null;
            m_resultIndex = 0;
            m_lastSearchText = null;
        }

        private void SelectResult()
        {
            if (m_results == null)
            {
                return;
            }

            if (m_results.Count == 0)
            {
                ValvovoMessageBox.InfoBox(Loc.GetString("IDS_SearchNoResult"));
                return;
            }

            if (m_resultIndex >= m_results.Count)
            {
                // The index is reset before the prompt. If the user answers No, the next Find Next
                // starts at the first match without asking again.
                m_resultIndex = 0;
                if (ValvovoMessageBox.QuestionYesNo(Loc.GetString("IDS_SearchResumeFromBeginning")) == MessageBoxResult.No)
                {
                    return;
                }
            }

            TextRange result = m_results[m_resultIndex];
            m_document.CaretPosition.MoveToPosition(result.StartPosition);
            m_document.Selection.AddSelectionStart(result.StartPosition);
            m_document.Selection.AddSelectionEnd(result.EndPosition);
            // The index is advanced after selecting, ready for the next call.
            m_resultIndex++;
        }

        private void SelectAllResults()
        {
            m_document.Selection.Clear();
            // All matches are added as one multi-range selection, and resetting the index makes a
            // later Find Next start again from the first match.
            m_resultIndex = 0;

            if (m_results != null)
            {
                foreach (TextRange range in m_results)
                {
                    m_document.Selection.AddSelectionStart(range.StartPosition);
                    m_document.Selection.AddSelectionEnd(range.EndPosition);
                }
            }
        }
    }
}
