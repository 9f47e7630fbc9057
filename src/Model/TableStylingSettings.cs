/*
 * Holds a table's border settings (which borders, line style, color and thickness) as properties
 * on a Bindable base, starting as all borders in a single black line of thickness 1.
 */
using System;
using Valvovo.Net.Component;
using Telerik.Windows.Controls.RichTextBoxUI.Dialogs.StyleFormattingProperties;
using Telerik.Windows.Documents.Model;
using System.Windows.Media;


namespace Valvovo.Printing.Model
{
    public sealed class TableStylingSettings : Bindable
    {
        private BorderTypes m_borderType;
        private BorderStyle m_borderStyle;
        private Color m_borderColor;
        private int m_borderThickness;

        /// <summary>
        /// Each setter hands its field by reference to the base class Set instead of assigning it,
        /// so every change goes through Bindable.
        /// </summary>
        public BorderTypes BorderType 
        {
            get { return this.m_borderType; }
            set { this.Set(ref m_borderType, value); }
        }

        public BorderStyle BorderStyle
        {
            get { return this.m_borderStyle; }
            set { this.Set(ref m_borderStyle, value); }
        }

        public Color BorderColor
        {
            get { return this.m_borderColor; }
            set { this.Set(ref m_borderColor, value); }
        }

        public int BorderThickness
        {
            get { return this.m_borderThickness; }
            set { this.Set(ref m_borderThickness, value); }
        }

        public TableStylingSettings()
        {
            //Default value
            m_borderType = BorderTypes.AllBorders;
            m_borderStyle = BorderStyle.Single;
            m_borderColor = Colors.Black;
            m_borderThickness = 1;

        }


    }
}
