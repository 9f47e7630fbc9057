// Stand-in for Telerik's section headers and footers and the document watermark: each keeps the
// body and settings it is given (a section without a header has a header with no body).
using System.Windows.Media;

namespace Telerik.Windows.Documents.Model
{
    public abstract partial class HeaderFooterBase
    {
        public RadDocument Body { get; set; }
    }

    public partial class Header : HeaderFooterBase
    {
        public DocumentWatermarkSettings WatermarkSettings { get; set; } = new DocumentWatermarkSettings();

        internal Header CreateDeepCopy() =>
            new Header { Body = (RadDocument)Body?.CreateDeepCopy(), WatermarkSettings = WatermarkSettings?.CreateDeepCopy() };
    }

    public partial class Footer : HeaderFooterBase
    {
        internal Footer CreateDeepCopy() => new Footer { Body = (RadDocument)Body?.CreateDeepCopy() };
    }

    public partial class Headers
    {
        public Header Default { get; set; } = new Header();
        public Header First { get; set; } = new Header();
        public Header Even { get; set; } = new Header();

        internal Headers CreateDeepCopy() =>
            new Headers { Default = Default.CreateDeepCopy(), First = First.CreateDeepCopy(), Even = Even.CreateDeepCopy() };
    }

    public partial class Footers
    {
        public Footer Default { get; set; } = new Footer();
        public Footer First { get; set; } = new Footer();
        public Footer Even { get; set; } = new Footer();

        internal Footers CreateDeepCopy() =>
            new Footers { Default = Default.CreateDeepCopy(), First = First.CreateDeepCopy(), Even = Even.CreateDeepCopy() };
    }

    public enum WatermarkType
    {
        None,
        Text,
        Image
    }

    public partial class DocumentWatermarkSettings
    {
        public WatermarkType Type { get; set; }
        public WatermarkTextSettings TextSettings { get; set; }
        public WatermarkImageSettings ImageSettings { get; set; }

        internal DocumentWatermarkSettings CreateDeepCopy() =>
            new DocumentWatermarkSettings { Type = Type, TextSettings = TextSettings?.CreateCopy(), ImageSettings = ImageSettings?.CreateCopy() };
    }

    public partial class WatermarkTextSettings
    {
        public string Text { get; set; }
        public double RotateAngle { get; set; }
        public double Opacity { get; set; }
        public Color ForegroundColor { get; set; }

        internal WatermarkTextSettings CreateCopy() => (WatermarkTextSettings)MemberwiseClone();
    }

    public partial class WatermarkImageSettings
    {
        public System.Windows.Media.Imaging.BitmapSource ImageSource { get; set; }

        internal WatermarkImageSettings CreateCopy() => (WatermarkImageSettings)MemberwiseClone();
    }
}
