/*
 * Holds one calculated field's definition as plain get/set properties over private fields, with no
 * validation or derivation. A new instance keeps every member at its type's default until
 * assigned, and any value, null included, is stored and returned unchanged.
 */
using System;
using Valvovo.Printing.Configuration;

namespace Valvovo.Printing.Model
{
    public sealed class CalculatedField
    {
        Guid _id;
        /// <summary>
        /// Kept apart from Id; nothing here links them or checks that either is set.
        /// </summary>
        Guid _configurationId;

        string _name;
        string _title;
        string _dataSetName;

        FieldInsertionSite _insertionSite;
        /// <summary>
        /// Exposed as the Format property, not under this field's own name.
        /// </summary>
        FieldExpressionFormat _formatType;
        string _expression;

        /// <summary>
        /// Stored independently of _expression, so setting one never updates the other.
        /// </summary>
        string _expressionTemplate;

        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public Guid ConfigurationId
        {
            get { return _configurationId; }
            set { _configurationId = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string DataSetName
        {
            get { return _dataSetName; }
            set { _dataSetName = value; }
        }

        public FieldInsertionSite InsertionSite
        {
            get { return _insertionSite; }
            set { _insertionSite = value; }
        }
        public FieldExpressionFormat Format
        {
            get { return _formatType; }
            set { _formatType = value; }
        }
        public string Expression
        {
            get { return _expression; }
            set { _expression = value; }
        }

        public string ExpressionTemplate
        {
            get { return _expressionTemplate; }
            set { _expressionTemplate = value; }
        }
    }
}
