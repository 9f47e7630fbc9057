/*
 * Describes one printable field, which is either a leaf or a group whose Fields hold child
 * definitions. When children are added to Fields, the parent records itself as their Parent. It
 * also hands down its InsertionSite to children marked Inherited, and its DataSetName to table
 * children that have none. This happens once, at the moment of adding, so set the parent's values
 * before adding children; later changes to the parent are not copied down.
 */
using System;
using System.Windows.Media;
using System.Collections.Generic;
using System.Linq;
namespace Valvovo.Printing.Configuration
{
	public sealed class FieldDefinition
	{
		public bool IsSystem
		{
			get;
			set;
		}
		public bool IsExpanded
		{
			get;
			set;
		}
		public bool IsDeferred
		{
			get;
			set;
		}
		public string Name
		{
			get;
			set;
		}
		public string DataSetName
		{
			get;
			set;
		}
		public string RelatedSetName
		{
			get;
			set;
		}
		public string RelatedSetFormatString
		{
			get;
			set;
		}
		public string RelatedSetFormatDisplayString
		{
			get;
			set;
		}
		public string RelatedSetSeparatorString
		{
			get;
			set;
		}
		public string Title
		{
			get;
			set;
		}
		public string Description
		{
			get;
			set;
		}
		public string Expression
		{
			get;
			set;
		}
		public FieldExpressionFormat ExpressionFormat
		{
			get;
			set;
		}
		public FieldType Type
		{
			get;
			set;
		}
		public FieldImage Image
		{
			get;
			set;
		}
		public FieldInsertionSite InsertionSite
		{
			get;
			set;
		}
		public RelatedSetSeparatorType RelatedSetSeparatorType
		{
			get;
			set;
		}
		/// <summary>
		/// Only the parent's Fields add handler assigns this; removing a child from that collection
		/// leaves it unchanged.
		/// </summary>
		public FieldDefinition Parent
		{
			get;
			private set;
		}
		public FieldDefinitionCollection Fields
		{
			get;
			private set;
		}
		public List<string> SubTypes
		{
			get;
			private set;
		}
		public Brush Color
		{
			get;
			set;
		}
		public bool IsNumeric
		{
		    // Any non-blank Expression makes the field numeric whatever its Type; Percent counts
		    // only through that rule.
		    get { return this.Type == FieldType.Integer || this.Type == FieldType.Number || this.Type == FieldType.Price || this.Type == FieldType.Quantity || !string.IsNullOrWhiteSpace(this.Expression); }
		}
		public string Icon
		{
			get
			{
			    string str;
			    // Integer and Number share one icon, while unlisted types use the enum name
			    // itself, so Price gives "Price.png".
			    switch (this.Type)
			    {
			        case FieldType.Integer:
			        case FieldType.Number:
			            str = "number";
			            break;
			        case FieldType.Picture:
			        case FieldType.PictureLink:
			            str = "image";
			            break;
			        case FieldType.Expression:
			            str = "expression";
			            break;
			        case FieldType.DocumentName:
			            str = "document";
			            break;
			        default:
			            str = this.Type.ToString();
			            break;
			    }
			    return string.Format("/GraphicsLibrary;component/Images/PrintBox/{0}.png", str);
			}
		}
		public bool IsGroup
		{
		    // A group is any field with at least one child; an emptied group reports false and
		    // acts as a leaf.
		    get { return 0 < this.Fields.Count; }
		}
		public FieldDefinition()
		{
		    // Type defaults to Text, and the handler is attached here so every child added later
		    // is linked back to this instance.
		    this.Type = FieldType.Text;
		    this.SubTypes = new List<string>();
		    this.Fields = new FieldDefinitionCollection();
		    this.Fields.CollectionChanged += this.OnFieldsChanged;
		}

	    public FieldType MapExpressionFormat()
	    {
	        switch (this.ExpressionFormat)
	        {
	            case FieldExpressionFormat.Integer:
	                return FieldType.Integer;
	            case FieldExpressionFormat.Number:
	                return FieldType.Number;
	            case FieldExpressionFormat.Quantity:
	                return FieldType.Quantity;
	            case FieldExpressionFormat.Price:
	                return FieldType.Price;
	            case FieldExpressionFormat.Percent:
	                return FieldType.Percent;
	            // Any format not listed, including an unset one, maps to Number.
	            default:
	                return FieldType.Number;
	        }
	    }
        private void OnFieldsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// Only Add is handled; Remove, Replace and Reset leave the children's Parent and
			// inherited values as they are.
			if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
			{
				IEnumerable<FieldDefinition> enumerable = e.NewItems.Cast<FieldDefinition>();
				foreach (FieldDefinition current in enumerable)
				{
					current.Parent = this;
					if (current.InsertionSite == FieldInsertionSite.Inherited)
					{
						// If this parent is itself still Inherited, the child stays Inherited too.
						current.InsertionSite = this.InsertionSite;
					}
					if (current.InsertionSite == FieldInsertionSite.Table && string.IsNullOrEmpty(current.DataSetName))
					{
						// A null parent DataSetName becomes an empty string, so an inherited value
						// is never null.
						current.DataSetName = (this.DataSetName ?? string.Empty);
					}
				}
			}
		}
	}
}
