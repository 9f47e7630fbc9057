// Stand-in for the host framework's message boxes: they are WPF's MessageBox, with the host's
// caption when none is given.
using System.Windows;

namespace Valvovo.Net.Interop
{
    public static class ValvovoMessageBox
    {
        /// <summary>The caption used when a call gives none.</summary>
        private const string DefaultCaption = "Valvovo";

        private static MessageBoxResult Show(string message, string title, MessageBoxButton buttons, MessageBoxImage image, MessageBoxResult defaultResult = MessageBoxResult.None)
        {
            return MessageBox.Show(message, title ?? DefaultCaption, buttons, image, defaultResult);
        }

        // The second parameter is the host's owner window; WPF's MessageBox takes the active one.
        public static MessageBoxResult InfoBox(string message, object owner = null, string title = null) => Show(message, title, MessageBoxButton.OK, MessageBoxImage.Information);

        /// <summary>Also called on the message text, as an extension.</summary>
        public static MessageBoxResult ErrOk(this string message, object owner = null, string title = null) => Show(message, title, MessageBoxButton.OK, MessageBoxImage.Error);

        public static MessageBoxResult WarnOk(string message, object owner = null, string title = null) => Show(message, title, MessageBoxButton.OK, MessageBoxImage.Warning);

        public static MessageBoxResult WarnOkCancel(string message, object owner = null, string title = null) => Show(message, title, MessageBoxButton.OKCancel, MessageBoxImage.Warning);

        public static MessageBoxResult WarnYesNo(string message, object owner = null, string title = null) => Show(message, title, MessageBoxButton.YesNo, MessageBoxImage.Warning);

        /// <summary>Yes and No, with No as the default answer.</summary>
        public static MessageBoxResult WarnNoYes(string message, object owner = null, string title = null) => Show(message, title, MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No);

        public static MessageBoxResult WarnYesNoCancel(string message, object owner = null, string title = null) => Show(message, title, MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);

        public static MessageBoxResult QuestionYesNo(string message, object owner = null, string title = null) => Show(message, title, MessageBoxButton.YesNo, MessageBoxImage.Question);
    }
}
