// Stand-in for Telerik's drag and drop (Telerik.Windows.DragDrop): the manager's routed events and
// handler registration, the payload that keeps the data it is given, the drag visual and the
// event arguments. A drag starts when the mouse moves far enough with its left button down over an
// element with a drag-initialize handler that gives data; WPF's drag and drop carries it, and its
// drag-over and drop over an element with the manager's handlers are raised as the manager's.
// The drag visual and the feedback are not rebuilt: WPF shows its own cursor.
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

        private static Point? s_pressedAt;

        public static bool IsDragInProgress { get; private set; }

        public static void AddDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler) => Join(element, DragInitializeEvent, handler, true);

        public static void RemoveDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler) => Join(element, DragInitializeEvent, handler, false);

        public static void AddGiveFeedbackHandler(DependencyObject element, GiveFeedbackEventHandler handler) => Join(element, GiveFeedbackEvent, handler, true);

        public static void RemoveGiveFeedbackHandler(DependencyObject element, GiveFeedbackEventHandler handler) => Join(element, GiveFeedbackEvent, handler, false);

        public static void AddDragOverHandler(DependencyObject element, DragEventHandler handler) => Join(element, DragOverEvent, handler, true);

        public static void RemoveDragOverHandler(DependencyObject element, DragEventHandler handler) => Join(element, DragOverEvent, handler, false);

        public static void AddDropHandler(DependencyObject element, DragEventHandler handler) => Join(element, DropEvent, handler, true);

        public static void RemoveDropHandler(DependencyObject element, DragEventHandler handler) => Join(element, DropEvent, handler, false);

        /// <summary>Adds (or removes) the handler, with the handlers of the WPF events the manager's
        /// event is raised from: the press and the move that start a drag, WPF's drag-over or drop.</summary>
        private static void Join(DependencyObject element, RoutedEvent routedEvent, System.Delegate handler, bool add)
        {
            if (!(element is UIElement target))
                return;
            var joined = new List<(RoutedEvent, System.Delegate)> { (routedEvent, handler) };
            if (routedEvent == DragInitializeEvent)
            {
                joined.Add((UIElement.PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(OnPressed)));
                joined.Add((UIElement.PreviewMouseMoveEvent, new MouseEventHandler(OnMoved)));
            }
            else if (routedEvent != GiveFeedbackEvent)
            {
                joined.Add((routedEvent == DropEvent ? System.Windows.DragDrop.DropEvent : System.Windows.DragDrop.DragOverEvent, new System.Windows.DragEventHandler(OnDrag)));
            }
            foreach ((RoutedEvent joinedEvent, System.Delegate joinedHandler) in joined)
            {
                if (add)
                    target.AddHandler(joinedEvent, joinedHandler);
                else
                    target.RemoveHandler(joinedEvent, joinedHandler);
            }
        }

        private static void OnPressed(object sender, MouseButtonEventArgs e) => s_pressedAt = e.GetPosition((IInputElement)sender);

        /// <summary>Past the system's drag distance from the press, asks the element under the
        /// mouse (bubbling to the source) for the drag's data and carries what it gives.</summary>
        private static void OnMoved(object sender, MouseEventArgs e)
        {
            var source = (UIElement)sender;
            if (e.LeftButton != MouseButtonState.Pressed)
                s_pressedAt = null;
            if (s_pressedAt == null)
                return;
            Point start = s_pressedAt.Value;
            Vector moved = e.GetPosition(source) - start;
            if (System.Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance && System.Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;

            s_pressedAt = null;
            UIElement pressed = e.OriginalSource as UIElement ?? source;
            var args = new DragInitializeEventArgs(DragInitializeEvent, pressed) { RelativeStartPoint = start, AllowedEffects = DragDropEffects.All };
            pressed.RaiseEvent(args);
            if (args.Data == null)
                return;
            IsDragInProgress = true;
            try
            {
                System.Windows.DragDrop.DoDragDrop(source, args.Data, args.AllowedEffects);
            }
            finally
            {
                IsDragInProgress = false;
            }
        }

        /// <summary>Raises WPF's drag-over or drop on the element as the manager's, with its data and
        /// effects, and hands back the effects and whether it was handled.</summary>
        private static void OnDrag(object sender, System.Windows.DragEventArgs e)
        {
            var args = new DragEventArgs(e.RoutedEvent == System.Windows.DragDrop.DropEvent ? DropEvent : DragOverEvent, e.OriginalSource, e.Data) { Effects = e.Effects };
            ((UIElement)sender).RaiseEvent(args);
            e.Effects = args.Effects;
            e.Handled = args.Handled;
        }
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

        /// <summary>The feedback is not rebuilt: this does nothing.</summary>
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
