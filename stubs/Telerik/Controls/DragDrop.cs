// Stand-in for Telerik's drag and drop (Telerik.Windows.DragDrop): the manager's routed events and
// handler registration, the payload that keeps the data it is given, the drag visual and the
// event arguments. The drag operation itself (mouse capture, the drag visual window, feedback) is
// not rebuilt: no drag is ever started, so IsDragInProgress stays false.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telerik.Windows.DragDrop
{
    public delegate void DragEventHandler(object sender, DragEventArgs e);

    public delegate void DragInitializeEventHandler(object sender, DragInitializeEventArgs e);

    public delegate void GiveFeedbackEventHandler(object sender, GiveFeedbackEventArgs e);

    public static partial class DragDropManager
    {
        public static readonly RoutedEvent DragInitializeEvent = EventManager.RegisterRoutedEvent("DragInitialize", RoutingStrategy.Bubble, typeof(DragInitializeEventHandler), typeof(DragDropManager));
        public static readonly RoutedEvent GiveFeedbackEvent = EventManager.RegisterRoutedEvent("GiveFeedback", RoutingStrategy.Bubble, typeof(GiveFeedbackEventHandler), typeof(DragDropManager));
        public static readonly RoutedEvent DragOverEvent = EventManager.RegisterRoutedEvent("DragOver", RoutingStrategy.Bubble, typeof(DragEventHandler), typeof(DragDropManager));
        public static readonly RoutedEvent DropEvent = EventManager.RegisterRoutedEvent("Drop", RoutingStrategy.Bubble, typeof(DragEventHandler), typeof(DragDropManager));

        public static bool IsDragInProgress => false;

        public static void AddDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler) => Add(element, DragInitializeEvent, handler);

        public static void RemoveDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler) => Remove(element, DragInitializeEvent, handler);

        public static void AddGiveFeedbackHandler(DependencyObject element, GiveFeedbackEventHandler handler) => Add(element, GiveFeedbackEvent, handler);

        public static void RemoveGiveFeedbackHandler(DependencyObject element, GiveFeedbackEventHandler handler) => Remove(element, GiveFeedbackEvent, handler);

        public static void AddDragOverHandler(DependencyObject element, DragEventHandler handler) => Add(element, DragOverEvent, handler);

        public static void RemoveDragOverHandler(DependencyObject element, DragEventHandler handler) => Remove(element, DragOverEvent, handler);

        public static void AddDropHandler(DependencyObject element, DragEventHandler handler) => Add(element, DropEvent, handler);

        public static void RemoveDropHandler(DependencyObject element, DragEventHandler handler) => Remove(element, DropEvent, handler);

        private static void Add(DependencyObject element, RoutedEvent routedEvent, System.Delegate handler) => (element as UIElement)?.AddHandler(routedEvent, handler);

        private static void Remove(DependencyObject element, RoutedEvent routedEvent, System.Delegate handler) => (element as UIElement)?.RemoveHandler(routedEvent, handler);
    }

    public interface IDragPayload : IDataObject
    {
    }

    /// <summary>A payload that keeps the data set on it, by format.</summary>
    public partial class DragPayload : IDragPayload
    {
        private readonly Dictionary<string, object> m_data = new Dictionary<string, object>();

        public object GetData(string format) => m_data.TryGetValue(format, out var data) ? data : null;

        public object GetData(string format, bool autoConvert) => GetData(format);

        public object GetData(System.Type format) => GetData(format.FullName);

        public bool GetDataPresent(string format) => m_data.ContainsKey(format);

        public bool GetDataPresent(string format, bool autoConvert) => GetDataPresent(format);

        public bool GetDataPresent(System.Type format) => GetDataPresent(format.FullName);

        public string[] GetFormats() => new List<string>(m_data.Keys).ToArray();

        public string[] GetFormats(bool autoConvert) => GetFormats();

        public void SetData(object data) => SetData(data.GetType().FullName, data);

        public void SetData(string format, object data) => m_data[format] = data;

        public void SetData(System.Type format, object data) => SetData(format.FullName, data);

        public void SetData(string format, object data, bool autoConvert) => SetData(format, data);
    }

    public static partial class DragDropPayloadManager
    {
        public static IDragPayload GeneratePayload(object dataConverter) => new DragPayload();

        public static object GetDataFromObject(object draggedItem, string format) =>
            draggedItem is IDataObject data && data.GetDataPresent(format) ? data.GetData(format) : null;
    }

    public partial class DragVisual : ContentControl
    {
    }

    public partial class DragInitializeEventArgs : RoutedEventArgs
    {
        public DragInitializeEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
        }

        public Point RelativeStartPoint { get; set; }

        public object DragVisual { get; set; }

        public Point DragVisualOffset { get; set; }

        public object Data { get; set; }

        public DragDropEffects AllowedEffects { get; set; }
    }

    public partial class GiveFeedbackEventArgs : RoutedEventArgs
    {
        public GiveFeedbackEventArgs(RoutedEvent routedEvent, object source) : base(routedEvent, source)
        {
        }

        /// <summary>No drag is shown: this does nothing.</summary>
        public void SetCursor(Cursor cursor)
        {
        }
    }

    public partial class DragEventArgs : RoutedEventArgs
    {
        public DragEventArgs(RoutedEvent routedEvent, object source, object data) : base(routedEvent, source)
        {
            Data = data;
        }

        public object Data { get; }

        public DragDropEffects Effects { get; set; }

        public Point GetPosition(IInputElement relativeTo) => Mouse.GetPosition(relativeTo);
    }
}
