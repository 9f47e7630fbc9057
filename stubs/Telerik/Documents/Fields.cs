// Stand-in for Telerik's code-based fields: a field keeps its properties and builds its code text
// ("NAME argument").
using System;
using System.Collections.Generic;
using System.Text;
using Telerik.Windows.Documents.Model.Fields.CodeExpressions;

namespace Telerik.Windows.Documents.Model.Fields
{
    public abstract partial class Field
    {
        private string m_code;

        protected Field()
        {
            CodeBuilder = new CodeBuilder();
        }

        public FieldRangeStart FieldStart { get; internal set; }

        public RadDocument Document => FieldStart?.Document;

        public abstract string FieldTypeName { get; }

        public FieldDisplayMode DisplayMode { get; set; }

        protected CodeBuilder CodeBuilder { get; }

        public abstract Field CreateInstance();

        public virtual void CopyPropertiesFrom(Field fromField)
        {
        }

        internal string GetCode()
        {
            if (m_code == null)
            {
                CodeBuilder.Clear();
                BuildCodeOverride();
                m_code = CodeBuilder.ToString();
            }
            return m_code;
        }

        public void InvalidateCode()
        {
            m_code = null;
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
            Owner = owner;
            Definition = definition;
        }

        public Field Owner { get; }

        public FieldPropertyDefinition Definition { get; }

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

    public sealed partial class CodeBuilder
    {
        private readonly StringBuilder m_code = new StringBuilder();

        public void Clear() => m_code.Clear();

        public void SetFieldName(string name) => m_code.Append(name);

        public void SetFieldArgument(FieldProperty property)
        {
            m_code.Append(" \"").Append((property.GetValue() ?? "").Replace("\"", "\\\"")).Append('"');
        }

        public override string ToString() => m_code.ToString();
    }

    public static partial class CodeBasedFieldFactory
    {
        private static readonly Dictionary<string, Func<CodeBasedField>> s_factories = new Dictionary<string, Func<CodeBasedField>>();

        public static void RegisterFieldType(string fieldTypeName, Func<CodeBasedField> factory)
        {
            s_factories[fieldTypeName] = factory;
        }

        public static CodeBasedField CreateField(string fieldTypeName) =>
            s_factories.TryGetValue(fieldTypeName, out var factory) ? factory() : null;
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
