// Stand-in for Telerik's document model: elements keep what they are given (their properties,
// their parent and children) and return it plainly; a deep copy shares nothing that changes in
// place with the original. Layout is not rebuilt: an element has one plain layout box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Telerik.Windows.Documents.Layout;

namespace Telerik.Windows.Documents.Model
{
    public abstract partial class DocumentElement
    {
        private readonly Dictionary<string, object> m_properties = new Dictionary<string, object>();

        protected DocumentElement()
        {
            Children = new DocumentElementCollection(this);
        }

        public DocumentElement Parent { get; internal set; }

        public DocumentElementCollection Children { get; }

        public int ChildIndex => Parent == null ? -1 : Parent.Children.IndexOf(this);

        public DocumentElement PreviousSibling => ChildIndex > 0 ? Parent.Children[ChildIndex - 1] : null;

        public DocumentElement NextSibling =>
            Parent != null && ChildIndex < Parent.Children.Count - 1 ? Parent.Children[ChildIndex + 1] : null;

        public virtual RadDocument Document => Parent?.Document;

        public LayoutBox FirstLayoutBox => GetAssociatedLayoutBoxes().First();

        /// <summary>Layout is not rebuilt: each section lays out as one page, so an element has
        /// one box, and a section's is the page.</summary>
        public IEnumerable<LayoutBox> GetAssociatedLayoutBoxes() => new[]
        {
            this is Section section ? new SectionLayoutBox(section) : this is Table table ? new TableLayoutBox(table) : new LayoutBox()
        };

        public IEnumerable<T> EnumerateChildrenOfType<T>() where T : DocumentElement
        {
            foreach (DocumentElement child in Children)
            {
                if (child is T typed)
                    yield return typed;
                foreach (T descendant in child.EnumerateChildrenOfType<T>())
                    yield return descendant;
            }
        }

        public T GetParentOfType<T>() where T : DocumentElement
        {
            for (DocumentElement e = Parent; e != null; e = e.Parent)
                if (e is T typed)
                    return typed;
            return null;
        }

        /// <summary>Takes the element's properties; a value changed in place (a table's look or
        /// grid, a section's headers and footers) is copied, so that the two elements do not share it.</summary>
        public virtual void CopyPropertiesFrom(DocumentElement fromElement)
        {
            foreach (var p in fromElement.m_properties)
                m_properties[p.Key] = p.Value switch
                {
                    TableLook look => new TableLook(look),
                    TableGrid grid => grid.CreateCopy(),
                    Headers headers => headers.CreateDeepCopy(),
                    Footers footers => footers.CreateDeepCopy(),
                    _ => p.Value
                };
        }

        /// <summary>A copy of the element and its children; an end marker copied with its start
        /// points to the copied start.</summary>
        public DocumentElement CreateDeepCopy()
        {
            DocumentElement copy = CopyWithChildren();
            Dictionary<DocumentElement, DocumentElement> copies = EnumerateChildrenOfType<DocumentElement>()
                .Zip(copy.EnumerateChildrenOfType<DocumentElement>())
                .ToDictionary(p => p.First, p => p.Second);
            foreach (FieldRangeEnd end in copy.EnumerateChildrenOfType<FieldRangeEnd>())
                if (end.FieldRangeStart != null && copies.TryGetValue(end.FieldRangeStart, out DocumentElement start))
                    end.FieldRangeStart = (FieldRangeStart)start;
            return copy;
        }

        private DocumentElement CopyWithChildren()
        {
            var copy = (DocumentElement)Activator.CreateInstance(GetType());
            copy.CopyContentFrom(this);
            copy.CopyPropertiesFrom(this);
            foreach (DocumentElement child in Children)
                copy.Children.Add(child.CopyWithChildren());
            return copy;
        }

        /// <summary>What an element holds besides its properties and children (a span's text).</summary>
        protected virtual void CopyContentFrom(DocumentElement fromElement)
        {
        }

        /// <summary>The properties the element holds, as the storage format writes them.</summary>
        internal IEnumerable<KeyValuePair<string, object>> Properties => m_properties;

        protected T GetProperty<T>(string name, T defaultValue = default)
        {
            return m_properties.TryGetValue(name, out object value) ? (T)value : defaultValue;
        }

        /// <summary>A property that is changed in place (a table's look) is kept from its first read.</summary>
        protected T GetOrAddProperty<T>(string name, Func<T> create)
        {
            if (!m_properties.TryGetValue(name, out object value))
                m_properties[name] = value = create();
            return (T)value;
        }

        protected void SetProperty<T>(string name, T value)
        {
            m_properties[name] = value;
        }
    }

    public partial class DocumentElementCollection : Collection<DocumentElement>
    {
        private readonly DocumentElement m_owner;

        public DocumentElementCollection(DocumentElement owner)
        {
            m_owner = owner;
        }

        public DocumentElement First => this.FirstOrDefault();

        public DocumentElement Last => this.LastOrDefault();

        public void AddBefore(DocumentElement existing, DocumentElement element) => Insert(IndexOf(existing), element);

        public void AddAfter(DocumentElement existing, DocumentElement element) => Insert(IndexOf(existing) + 1, element);

        public void AddRange(IEnumerable<DocumentElement> elements)
        {
            foreach (DocumentElement element in elements.ToList())
                Add(element);
        }

        protected override void InsertItem(int index, DocumentElement item)
        {
            item.Parent?.Children.Remove(item);
            item.Parent = m_owner;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (DocumentElement item in this)
                item.Parent = null;
            base.ClearItems();
        }

        protected override void SetItem(int index, DocumentElement item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }
    }

    /// <summary>A typed view of an element's children (a table's rows, a paragraph's inlines...).</summary>
    public partial class DocumentElementCollection<T> : IEnumerable<T> where T : DocumentElement
    {
        private readonly DocumentElementCollection m_children;

        public DocumentElementCollection(DocumentElement owner)
        {
            m_children = owner.Children;
        }

        public int Count => m_children.Count;

        public T First => (T)m_children.First;

        public T Last => (T)m_children.Last;

        public void Add(T element) => m_children.Add(element);

        public void AddBefore(T existing, T element) => m_children.AddBefore(existing, element);

        public void AddAfter(T existing, T element) => m_children.AddAfter(existing, element);

        public void AddRange(IEnumerable<T> elements) => m_children.AddRange(elements);

        public bool Remove(T element) => m_children.Remove(element);

        public void Clear() => m_children.Clear();

        public IEnumerator<T> GetEnumerator() => m_children.Cast<T>().ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
