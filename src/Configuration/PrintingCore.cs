/*
 * Declares the shared enumerations for the printing library's configuration, model, UI and
 * services namespaces, plus two internal service interfaces. The enums hold no behavior, and every
 * enum's zero value is its first member, so that member is also its default. Only
 * EditingContextType is a bit-flag set whose members can be combined. Each interface has one
 * operation that takes a CancellationToken, so callers can ask a table pass to stop.
 */
using System;
using System.Threading;

namespace Valvovo.Printing.Configuration
{
	public enum FieldType
	{
		Text,
		Integer,
		Number,
		Quantity,
		Price,
		Percent,
		DateTime,
		Picture,
		PictureLink,
		Expression,
		PageNumber,
		PageCount,
		PrintDateTime,
		DocumentName
	}

	public enum FieldImage
	{
		General,
		Master,
		Details,
		Customer,
		Material
	}

	public enum FieldInsertionSite
	{
		None,
		Table,
		All,
		/// <summary>
		/// Takes the parent's site when the field is added to it.
		/// </summary>
		Inherited
	}

	public enum FieldExpressionFormat
	{
		Integer,
		Number,
		Quantity,
		Price,
		Percent
	}

	public enum RelatedSetSeparatorType
	{
		NewLine,
		Table,
		Custom
	}
}

namespace Valvovo.Printing.Model
{
	public enum NumberFormat
	{
		Default,
		Custom
	}

	public enum FieldAlignment
	{
		Default,
		Left,
		Center,
		Right
	}

	public enum FieldDirection
	{
		Default,
		LeftToRight,
		RightToLeft
	}

	public enum ImageFit
	{
		None,
		Width,
		Height,
		All
	}

	public enum FieldMarker
	{
		Brackets,
		Shading,
		GradientShading
	}

	public enum DesignerMode
	{
		Design,
		Preview
	}

	public enum OpenDocumentStatus
	{
		Success,
		Incompatible,
		Invalid,
		NotFound
	}

	public enum BarcodeType
	{
		None,
		Code39,
		Code128,
		EAN8,
		EAN13,
		UPCA,
		UPCE,
		UPCSupplement2,
		UPCSupplement5,
		QR
	}

	internal enum FieldToolsGroup
	{
		Barcode,
		Date,
		Number,
		NumberAsText,
		Text,
		RelatedSet,
		Size,
		SubTypes
	}

	public enum CalculatedFieldResolveAction
	{
		Import,
		Rename,
		Replace,
		None
	}

	public enum CalendarType
	{
		Gregorian,
		GregorianEastern,
		GregorianWestern,
		UmAlQura
	}

	public enum AggregateType
	{
		None,
		Avg,
		Count,
		Max,
		Min,
		Sum
	}

	public enum NumberAsTextMode
	{
		Auto,
		Custom
	}
}

namespace Valvovo.Printing.UI
{
	/// <summary>
	/// Each nonzero member is a distinct power of two, so several contexts can be combined with
	/// bitwise OR and tested with AND.
	/// </summary>
	[Flags]
	public enum EditingContextType
	{
		/// <summary>
		/// Text is zero, meaning no other flag is set, so Enum.HasFlag(Text) is true for every
		/// value and Text must be tested with equality instead.
		/// </summary>
		Text = 0,
		Field = 1,
		PictureField = 2,
		BarcodeField = 4,
		Picture = 8,
		/// <summary>
		/// Hexadecimal 0x10 is 16 and 0x20 is 32, continuing the doubling after 8.
		/// </summary>
		Table = 0x10,
		HeaderFooter = 0x20
	}
}

namespace Valvovo.Printing.Services
{
	/// <summary>
	/// Internal, so only code in this assembly can implement or call these interfaces.
	/// </summary>
	internal interface ITableHeaderRepeater
	{
		void Repeat(CancellationToken cancelToken);
	}

	internal interface ITableComposer
	{
		void Compose(CancellationToken cancelToken);
	}
}
