// Stand-in for Telerik's annotation markers (the start and end of a range such as a field) and the
// span's font family: plain elements that keep what they are given.
using System.Windows.Media;

namespace Telerik.Windows.Documents.Model
{
    public abstract partial class AnnotationMarkerBase : Inline
    {
    }

    public abstract partial class AnnotationRangeStart : AnnotationMarkerBase
    {
    }

    public abstract partial class AnnotationRangeEnd : AnnotationMarkerBase
    {
    }

    public partial class FieldRangeEnd : AnnotationRangeEnd
    {
        public FieldRangeStart FieldRangeStart { get => GetProperty<FieldRangeStart>(nameof(FieldRangeStart)); set => SetProperty(nameof(FieldRangeStart), value); }
    }

    public partial class Span
    {
        public FontFamily FontFamily { get => GetProperty<FontFamily>(nameof(FontFamily)); set => SetProperty(nameof(FontFamily), value); }
    }
}
