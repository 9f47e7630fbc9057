using System;
using System.Runtime.CompilerServices;
using System.Windows.Media.Imaging;
using System.Windows.Markup;
using Valvovo.Net;

namespace Valvovo.Printing.UI.Extensions
{
    /// <summary>
    /// This is a XAML markup extension. The icon name is the constructor argument, and Directional
    /// is set as a named property.
    /// </summary>
    internal sealed class ImageExtension : MarkupExtension
    {
		private string m_name;
		private bool m_directional;


		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImageExtension(string name)
		{
			m_name = name;
		}

		/// <summary>Returns object that should be set on property where markup extension is applied.</summary>
		/// <returns>Object to set on property where markup extension is applied.</returns>
		/// <param name="serviceProvider">Object that can provide services for the markup extension.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object ProvideValue(IServiceProvider serviceProvider)
		{

			// Direction is read only when the value is provided, so icons already assigned do not
			// follow a later direction change.
			if (m_directional)
			{
				string dir = App.Direction == System.Windows.FlowDirection.LeftToRight ? "Resources/Directional/Ltr/" : "Resources/Directional/Rtl/";
				return new BitmapImage(new Uri(string.Format("{0}{1}.png", dir, m_name), UriKind.Relative));
			}
			else
			{
				// Non-directional icons load from Resources/<name>.png as a relative URI.
				return new BitmapImage(new Uri("Resources/" + m_name + ".png", UriKind.Relative));
			}
		}

		public bool Directional
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_directional;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_directional = value;
			}
		}
    }

}
