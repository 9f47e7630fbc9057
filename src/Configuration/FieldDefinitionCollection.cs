/*
 * Holds field definitions as an observable list, with recursive search and two cached views. Find
 * checks every entry on one level before it goes into each entry's children in order. The flat and
 * leaf views are built on first request and then reused. Neither this collection nor nested Fields
 * clear them when changed, so call ResetViews after edits to get fresh views.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
namespace Valvovo.Printing.Configuration
{
	public sealed class FieldDefinitionCollection : ObservableCollection<FieldDefinition>
	{
		private FieldDefinitionCollection m_flatView;
		private FieldDefinitionCollection m_leafView;
		public FieldDefinitionCollection()
		{
		}
		public FieldDefinitionCollection(IEnumerable<FieldDefinition> fields) : base(fields)
		{
		}
		public void AddRange(IEnumerable<FieldDefinition> fields)
		{
			foreach (FieldDefinition current in fields)
			{
				base.Add(current);
			}
		}
		public FieldDefinition Find(string name)
		{
			// Returns the first match by exact Name at the shallowest level, or null when nothing
			// matches.
			return this.FindImp((FieldDefinition f) => f.Name == name, this);
		}
		public FieldDefinition Find(Func<FieldDefinition, bool> predicate)
		{
			return this.FindImp(predicate, this);
		}
		public FieldDefinitionCollection GetFlatView()
		{
			if (this.m_flatView == null)
			{
				FieldDefinitionCollection fieldDefinitionCollection = new FieldDefinitionCollection();
				foreach (FieldDefinition current in this)
				{
					// Top-level entries that are not groups are left out of the flat view.
					if (current.IsGroup)
					{
						List<FieldDefinition> list = new List<FieldDefinition>();
						FieldDefinition fieldDefinition = new FieldDefinition
						{
							Name = current.Name,
							DataSetName = current.DataSetName,
							Title = current.Title,
							InsertionSite = current.InsertionSite,
							IsExpanded = current.IsExpanded,
							Color = current.Color
						};
						this.FillLeafFields(current.Fields, list);
						// Adding the leaves here runs the copy's add handler, so each leaf's
						// Parent is changed to this copy.
						fieldDefinition.Fields.AddRange(list);
						fieldDefinitionCollection.Add(fieldDefinition);
					}
				}
				this.m_flatView = fieldDefinitionCollection;
			}
			return this.m_flatView;
		}
		public FieldDefinitionCollection GetLeafView()
		{
			if (this.m_leafView == null)
			{
				List<FieldDefinition> list = new List<FieldDefinition>();
				// Leaves are collected depth-first in order, so nested ones come in tree order.
				this.FillLeafFields(this, list);
				this.m_leafView = new FieldDefinitionCollection(list);
			}
			return this.m_leafView;
		}
		public FieldDefinitionCollection GetCalculatedFields()
		{
			// Builds a new collection on every call, but from the cached leaf view, so it is stale
			// until ResetViews is called.
			return new FieldDefinitionCollection(from f in this.GetLeafView()
			where f.Type == FieldType.Expression
			select f);
		}
		public void ResetViews()
		{
			this.m_flatView = null;
			this.m_leafView = null;
		}
		private FieldDefinition FindImp(Func<FieldDefinition, bool> predicate, IEnumerable<FieldDefinition> fields)
		{
			FieldDefinition fieldDefinition = (from f in fields
			where predicate(f)
			select f).FirstOrDefault<FieldDefinition>();
			if (fieldDefinition == null)
			{
				foreach (FieldDefinition current in fields)
				{
					fieldDefinition = this.FindImp(predicate, current.Fields);
					if (fieldDefinition != null)
					{
						break;
					}
				}
			}
			return fieldDefinition;
		}
		private void FillLeafFields(IEnumerable<FieldDefinition> source, List<FieldDefinition> target)
		{
			foreach (FieldDefinition current in source)
			{
				// A group itself is never added, only its descendants that have no children.
				if (current.IsGroup)
				{
					this.FillLeafFields(current.Fields, target);
				}
				else
				{
					target.Add(current);
				}
			}
		}
	}
}
