/*
 * Defines a named, titled set of field definitions and an observable collection of these sets
 * searchable by name.
 */
namespace Valvovo.Printing.Configuration
{
    using System.Collections.ObjectModel;
    using System.Linq;

    public sealed class RelatedSet
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public FieldDefinitionCollection Fields { get; private set; }

        public RelatedSet()
        {
            this.Fields = new FieldDefinitionCollection();
        }
    }

    public sealed class RelatedSetCollection : ObservableCollection<RelatedSet>
    {
        public RelatedSet Find(string name)
        {
            // Returns the first set whose Name matches exactly, or null when none does.
            return this.FirstOrDefault(s => s.Name == name);
        }
    }
}
