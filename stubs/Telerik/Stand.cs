// The Telerik stand-in's shared helpers: what it does not rebuild and gives no plain value for
// (the RTF and PDF formats, importing the export formats) throws Stand.In's exception; a control
// given a plain look of its own takes its template from Stand.Template, and a templated header's
// click is caught by Stand.OnHeaderClick.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace Telerik.Windows
{
    internal static partial class Stand
    {
        public static NotSupportedException In(string what) =>
            new NotSupportedException("The Telerik stand-in does not do " + what + ".");

        /// <summary>Gives the control type the template written in the body (WPF's namespace by
        /// default, x: and w: for the stand-in's controls), in place of the style the theme has
        /// for its WPF base.</summary>
        public static void Template(Type type, string body)
        {
            FrameworkElement.OverridesDefaultStyleProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(true));
            Control.TemplateProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(XamlReader.Parse(
                "<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'" +
                " xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml'" +
                " xmlns:w='clr-namespace:Telerik.Windows.Controls;assembly=Telerik.Windows.Controls.RichTextBoxUI'" +
                " TargetType='w:" + type.Name + "'>" + body + "</ControlTemplate>")));
        }

        /// <summary>Runs the action when the button named header in the control's template is clicked.</summary>
        public static void OnHeaderClick(Control control, Action action)
        {
            control.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((s, e) =>
            {
                if (e.OriginalSource is FrameworkElement header && header.Name == "header" && header.TemplatedParent == control)
                    action();
            }));
        }
    }
}
