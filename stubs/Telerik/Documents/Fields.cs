// Stand-in for Telerik's code-based fields: a field keeps its properties.
// Field codes are written and parsed only by the RTF and Word formats, whose import and field
// codes are not rebuilt (the XAML format stores a field by its [XamlSerializable] properties), so
// the code builder and the field factory keep nothing.
using System;
using Telerik.Windows.Documents.Model.Fields.CodeExpressions;

namespace Telerik.Windows.Documents.Model.Fields
{
    public abstract partial class Field
    {
        public FieldRangeStart FieldStart { get; internal set; }

        public RadDocument Document => FieldStart?.Document;

        public abstract string FieldTypeName { get; }

        protected CodeBuilder CodeBuilder { get; } = new CodeBuilder();

        public abstract Field CreateInstance();

        public virtual void CopyPropertiesFrom(Field fromField)
        {
        }

        /// <summary>The field's code is not built (see CodeBuilder): there is nothing to forget.</summary>
        public void InvalidateCode()
        {
        }

        protected internal abstract DocumentFragment GetResultFragment();

        protected virtual void BuildCodeOverride()
        {
            CodeBuilder.SetFieldName(FieldTypeName);
        }

        protected virtual void CopyPropertiesFromCodeExpression(FieldCodeExpression fieldCodeExpression)
        {
        }
    }

    public abstract partial class CodeBasedField : Field
    {
    }

    public sealed partial class FieldPropertyDefinition
    {
        public FieldPropertyDefinition(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public sealed partial class FieldProperty
    {
        private string m_value;

        public FieldProperty(Field owner, FieldPropertyDefinition definition)
        {
        }

        /// <summary>True when the value comes from a nested field rather than plain text.</summary>
        public bool IsNestedField { get; private set; }

        public string GetValue() => m_value;

        public void SetValue(string value)
        {
            m_value = value;
            IsNestedField = false;
        }

        public void SetValue(FieldArgumentNode node)
        {
            m_value = node?.Text;
            IsNestedField = false;
        }

        public void CopyPropertiesFrom(FieldProperty fromProperty)
        {
            m_value = fromProperty.m_value;
            IsNestedField = fromProperty.IsNestedField;
        }
    }

    /// <summary>Field codes are written only by formats that are not rebuilt: the builder keeps
    /// nothing.</summary>
    public sealed partial class CodeBuilder
    {
        public void SetFieldName(string name)
        {
        }

        public void SetFieldArgument(FieldProperty property)
        {
        }
    }

    /// <summary>Field codes are parsed only by formats that are not rebuilt: the factory keeps
    /// nothing.</summary>
    public static partial class CodeBasedFieldFactory
    {
        public static void RegisterFieldType(string fieldTypeName, Func<CodeBasedField> factory)
        {
        }
    }
}

namespace Telerik.Windows.Documents.Model.Fields.CodeExpressions
{
    public partial class FieldCodeExpression
    {
    }

    public partial class FieldNodeWithArgumentBase : FieldCodeExpression
    {
        public FieldArgumentNode FieldArgumentNode { get; set; }
    }

    public partial class FieldArgumentNode
    {
        public string Text { get; set; }
    }
}
