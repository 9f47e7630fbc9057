/*
 * A named sub-type whose Items collection is created by the constructor.
 */
namespace Valvovo.Printing.Configuration
{
	public sealed class FieldSubType
	{
		public string Name
		{
			get;
			set;
		}
		public string Title
		{
			get;
			set;
		}
		public FieldSubTypeItemCollection Items
		{
			get;
			private set;
		}
		public FieldSubType()
		{
		    this.Items = new FieldSubTypeItemCollection();
		}
	}
}
