/*
 * Holds a barcode's type, its text and its width and height as plain mutable properties. Nothing
 * is validated, so null text or negative sizes are stored as given.
 */
using System.Runtime.CompilerServices;
namespace Valvovo.Printing.Model
{
    public sealed class BarcodeInfo
    {
        /// <summary>
        /// Until a setter runs, the fields keep their type defaults: zero for the enum and the
        /// sizes, and null for the text.
        /// </summary>
        BarcodeType m_type;
        string m_text;
        double m_width;
        double m_height;
        public BarcodeType Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_type = value; }
        }
        public string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_text; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_text = value; }
        }
        public double Width
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_width; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_width = value; }
        }
        public double Height
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_height; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_height = value; }
        }
    }
}
