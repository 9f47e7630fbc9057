/*
 * One sub-type option with suffix, title and default flag.
 */
namespace Valvovo.Printing.Configuration
{
	public sealed class FieldSubTypeItem
	{
		public string Suffix
		{
			get;
			set;
		}
		public string Title
		{
			get;
			set;
		}
		public bool IsDefault
		{
			get;
			set;
		}
	}
}
