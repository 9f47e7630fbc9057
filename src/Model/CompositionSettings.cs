/*
 * Carries the options read when building a report: a document name, display flags, three precision
 * values, a currency id and three collections of field-related definitions. Each is a plain
 * get/set property with no checks. Any int is accepted as a precision, negative ones included.
 * Members start at their type's default until a caller assigns them.
 */
using System;
using Valvovo.Printing.Configuration;

namespace Valvovo.Printing.Model
{
    /// <summary>
    /// settings to build a report
    /// </summary>
    public sealed class CompositionSettings
    {
        /// <summary>
        /// Backs DocumentName; null is accepted and returned as is.
        /// </summary>
        string _docName;
        /// <summary>
        /// All flags default to false, so a fresh instance has every option off.
        /// </summary>
        bool _dataOnly;
        bool _repeatTableHeader;
        bool _useThousandsComma;
        bool _showRepeatedCopyPhrase;
        bool _showZeroValues;
        /// <summary>
        /// Number, quantity and price precision are independent, and none falls back to another
        /// when left at 0.
        /// </summary>
        int _numberPrecision;
        int _qtyPrecision;
        int _pricePrecision;
        /// <summary>
        /// Only an identifier; the Currency property returns this id, not a currency object.
        /// </summary>
        Guid _currencyId;

        /// <summary>
        /// Exposed as the SubTypes property.
        /// </summary>
        FieldSubTypeCollection _fieldSubTypes;
        RelatedSetCollection _relatedSets;
        FieldDefinitionCollection _fields;

        public string DocumentName
        {
            get { return _docName; }
            set { _docName = value; }
        }
        public bool DataOnly
        {
            get { return _dataOnly; }
            set { _dataOnly = value; }
        }
        public bool RepeatTableHeader
        {
            get { return _repeatTableHeader; }
            set { _repeatTableHeader = value; }
        }
        public bool UseThousandsComma
        {
            get { return _useThousandsComma; }
            set { _useThousandsComma = value; }
        }
        public bool ShowRepeatedCopyPhrase
        {
            get { return _showRepeatedCopyPhrase; }
            set { _showRepeatedCopyPhrase = value; }
        }
        public bool ShowZeroValues
        {
            get { return _showZeroValues; }
            set { _showZeroValues = value; }
        }

        public int NumberPrecision
        {
            get { return _numberPrecision; }
            set { _numberPrecision = value; }
        }
        public int QuantityPrecision
        {
            get { return _qtyPrecision; }
            set { _qtyPrecision = value; }
        }
        public int PricePrecision
        {
            get { return _pricePrecision; }
            set { _pricePrecision = value; }
        }

        public Guid Currency
        {
            get { return _currencyId; }
            set { _currencyId = value; }
        }

        public FieldSubTypeCollection SubTypes
        {
            get { return _fieldSubTypes; }
            set { _fieldSubTypes = value; }
        }

        public RelatedSetCollection RelatedSets
        {
            get { return _relatedSets; }
            set { _relatedSets = value; }
        }

        public FieldDefinitionCollection Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }
    }
}
