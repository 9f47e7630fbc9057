/*
 * Holds the designer's settings as bindable properties, together with collections of currencies,
 * field sub-types, field definitions and related sets, and prepares those fields against a data
 * source. Each constructor call stores the new instance in the static Current, so the most
 * recently built configuration is the one returned. Scalar setters go through the inherited Set
 * helper, while the four collections are created in the constructor and can only be replaced from
 * inside the class. Initialize runs its steps once per instance in a fixed order: it loads stored
 * calculated fields, fills related-set display strings and registers missing data sets, validates
 * calculated expressions, then validates every leaf field. AddCalculatedField and
 * RemoveCalculatedField edit calculated fields under a single root node while keeping the field
 * tree and its flat and leaf views in step.
 */
using Valvovo.Printing.Data;
using Valvovo.Printing.Localization;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using System;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.Configuration
{
   public sealed class DesignerConfiguration : Net.Component.Bindable
   {
      private Guid m_id;
      private string m_templatesPath;
      private string m_emailSubject;
      private string m_emailAddresses;
      private string m_title;
      private string m_subTypesTitle;
      private bool m_showFieldList;
      private bool m_showFieldGroup;
      private bool m_showFieldsInRibbon;
      private bool m_useThousandsComma;
      private bool m_isPrinted;
      private bool m_canAddDocument;
      private bool m_canEditDocument;
      private bool m_canDeleteSharedDocument;
      private bool m_canPrintPrintedDocument;
      private bool m_showRepeatedCopyPhrase;
      private int m_numberPrecision;
      private int m_quantityPrecision;
      private int m_pricePrecision;
      private double m_pictureWidth;
      private double m_pictureHeight;
      private UnitTypes m_measurementUnit;
      private CalendarType m_calendar;
      private CurrencyCollection m_currencies;
      private FieldSubTypeCollection m_subTypesList;
      private FieldDefinitionCollection m_fieldsList;
      private RelatedSetCollection m_relatedSets;
      private FieldMarker m_fieldMarker;

      /// <summary>
      /// Assigned by every constructor call to the instance being built, and null until the first
      /// instance exists.
      /// </summary>
      private static DesignerConfiguration s_current;

      /// <summary>
      /// Returns the most recently constructed configuration, which need not have been initialized
      /// yet.
      /// </summary>
      public static DesignerConfiguration Current
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return s_current; }
      }

      public Guid Id
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
#pragma warning disable S4211 // "readonly" modifiers should be used
         get { return m_id; }
#pragma warning restore S4211 // "readonly" modifiers should be used
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_id, value); }
      }

      public string TemplatesPath
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_templatesPath; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_templatesPath, value); }
      }

      public string EmailSubject
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_emailSubject; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_emailSubject, value); }
      }

      public string EmailAddresses
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_emailAddresses; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_emailAddresses, value); }
      }

      public string Title
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_title; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_title, value); }
      }

      public string SubTypesTitle
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_subTypesTitle; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_subTypesTitle, value); }
      }

      public bool ShowFieldList
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_showFieldList; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_showFieldList, value); }
      }

      public bool ShowFieldGroup
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_showFieldGroup; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_showFieldGroup, value); }
      }

      public bool ShowFieldsInRibbon
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_showFieldsInRibbon; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_showFieldsInRibbon, value); }
      }

      public bool UseThousandsComma
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_useThousandsComma; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_useThousandsComma, value); }
      }

      public bool IsPrinted
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_isPrinted; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_isPrinted, value); }
      }

      public bool CanAddDocument
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_canAddDocument; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_canAddDocument, value); }
      }

      public bool CanEditDocument
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_canEditDocument; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_canEditDocument, value); }
      }

      public bool CanDeleteSharedDocument
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_canDeleteSharedDocument; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_canDeleteSharedDocument, value); }
      }

      public bool CanPrintPrintedDocument
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_canPrintPrintedDocument; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_canPrintPrintedDocument, value); }
      }

      public bool ShowRepeatedCopyPhrase
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_showRepeatedCopyPhrase; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_showRepeatedCopyPhrase, value); }
      }

      public int NumberPrecision
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_numberPrecision; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_numberPrecision, value); }
      }

      public int QuantityPrecision
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_quantityPrecision; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_quantityPrecision, value); }
      }
      public int PricePrecision
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_pricePrecision; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_pricePrecision, value); }
      }

      public double PictureWidth
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_pictureWidth; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_pictureWidth, value); }
      }

      public double PictureHeight
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_pictureHeight; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_pictureHeight, value); }
      }

      public UnitTypes MeasurementUnit
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_measurementUnit; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_measurementUnit, value); }
      }

      public CalendarType Calendar
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_calendar; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_calendar, value); }
      }

      public FieldMarker FieldMarker
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_fieldMarker; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set { Set(ref m_fieldMarker, value); }
      }

      /// <summary>The separator of a field's data source key in a related set's format string
      /// ({Name.suffix}); the format string is read back by splitting on '.'.</summary>
      public string BindingType
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return "."; }
      }

      /// <summary>
      /// Takes the Id of the first entry in Currencies. An empty collection yields Guid.Empty
      /// instead of an out-of-range index.
      /// </summary>
      public Guid Currency
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            if (Currencies.Count <= 0)
               return Guid.Empty;
            return Currencies[0].Id;
         }
      }

      /// <summary>
      /// The collection properties bypass Set, so replacing one from inside the class writes the
      /// field directly.
      /// </summary>
      public CurrencyCollection Currencies
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_currencies; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         private set { m_currencies = value; }
      }

      public FieldSubTypeCollection SubTypes
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_subTypesList; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         private set { m_subTypesList = value; }
      }

      public FieldDefinitionCollection Fields
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_fieldsList; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         private set { m_fieldsList = value; }
      }

      public RelatedSetCollection RelatedSets
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get { return m_relatedSets; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         private set { m_relatedSets = value; }
      }

      /// <summary>
      /// Becomes true only after every Initialize step has succeeded. An exception leaves it false,
      /// so a later call runs all the steps again.
      /// </summary>
      internal bool Initialized { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

      /// <summary>
      /// Defaults are the field list and ribbon fields shown, millimetres as the unit, every other
      /// flag false and all precisions zero until set. All four collections start empty.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public DesignerConfiguration()
      {
         ShowFieldList = true;
         ShowFieldsInRibbon = true;
         MeasurementUnit = UnitTypes.Mm;
         Currencies = new CurrencyCollection();
         SubTypes = new FieldSubTypeCollection();
         Fields = new FieldDefinitionCollection();
         RelatedSets = new RelatedSetCollection();
         // Current points at this instance as soon as it is constructed, before any caller sets
         // its properties.
         s_current = this;
      }

      /// <summary>
      /// Chooses among the three precision settings by field type. An Expression field is first
      /// mapped through MapExpressionFormat to another FieldType. For example, with
      /// QuantityPrecision 3, PricePrecision 2 and NumberPrecision 0, a Quantity field gives 3, an
      /// expression mapped to Price gives 2, and any other type gives 0.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public int GetPrecision(FieldDefinition field)
      {
         FieldType fieldType = field.Type;
         if (field.Type == FieldType.Expression)
         {
            fieldType = field.MapExpressionFormat();
         }

         if (fieldType == FieldType.Quantity)
            return QuantityPrecision;
         if (fieldType == FieldType.Price)
            return PricePrecision;
         return NumberPrecision;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public void AddCalculatedField(CalculatedField cf)
      {
         // The calculated-field root is created on first use and added both to the top-level tree
         // and to its flat view, so lookups through either find it.
         FieldDefinition ccf = Fields.Find(Constants.CalculatedFieldsKey);
         if (ccf == null)
         {
            ccf = new FieldDefinition() { Name = Constants.CalculatedFieldsKey, Title = Localizer.GetString(StringId.ComputedFieldsRootTitle) };
            Fields.Add(ccf);
            Fields.GetFlatView().Add(ccf);
         }

         // The new leaf copies the calculated field's settings and is typed Expression, so
         // GetPrecision routes it through MapExpressionFormat.
         FieldDefinition fd = new FieldDefinition()
         {
            Name = cf.Name,
            Title = cf.Title,
            DataSetName = cf.DataSetName,
            InsertionSite = cf.InsertionSite,
            Type = FieldType.Expression,
            ExpressionFormat = cf.Format,
            Expression = cf.Expression
         };
         // Adding the field to the root's children and to the leaf view keeps the tree consistent
         // with the view that PrepareFields and ValidateFields walk.
         ccf.Fields.Add(fd);
         Fields.GetLeafView().Add(fd);
      }

      /// <summary>
      /// Expects the calculated-field root to exist: if Find returns null for the key, reading
      /// ccf.Fields throws a NullReferenceException. The field is found by name under the root,
      /// then removed from the root's children, from the leaf view, and from the root reached
      /// through the flat view.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public void RemoveCalculatedField(CalculatedField cf)
      {
         FieldDefinition ccf = Fields.Find(Constants.CalculatedFieldsKey);
         FieldDefinition fd = ccf.Fields.Find(cf.Name);
         ccf.Fields.Remove(fd);
         Fields.GetLeafView().Remove(fd);
         Fields.GetFlatView().Find(Constants.CalculatedFieldsKey).Fields.Remove(fd);
      }

      /// <summary>
      /// Returns at once if an earlier call completed. Calculated fields are loaded first so they
      /// are part of Fields before the later steps run. Display strings and data sets are prepared
      /// before validation, and calculated expressions are checked before the per-field checks.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal void Initialize(MasterDetailsDataSource ds)
      {
         if (Initialized)
            return;
         LoadUserCalculatedFields();
         PrepareFields(ds);
         ValidateCalculatedFields();
         ValidateFields(ds);
         Initialized = true;
      }

      /// <summary>
      /// Runs only when no calculated-field root exists yet, so a root already added through
      /// AddCalculatedField prevents loading. Stored fields are read for this configuration's Id,
      /// and the root is attached to Fields only if at least one was found. Here it is added to
      /// Fields alone, not to the flat view.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void LoadUserCalculatedFields()
      {
         FieldDefinition ccf = Fields.Find(Constants.CalculatedFieldsKey);
         if (ccf == null)
         {
            CalculatedFieldRepository cfr = new CalculatedFieldRepository();
            ccf = new FieldDefinition() { Name = Constants.CalculatedFieldsKey, Title = Localizer.GetString(StringId.ComputedFieldsRootTitle) };
            foreach (CalculatedField cf in cfr.GetAll(Id))
            {
               ccf.Fields.Add(new FieldDefinition()
               {
                  Name = cf.Name,
                  Title = cf.Title,
                  DataSetName = cf.DataSetName,
                  Type = FieldType.Expression,
                  Expression = cf.Expression,
                  ExpressionFormat = cf.Format,
                  InsertionSite = cf.InsertionSite
               });
            }
            if (ccf.Fields.Count > 0)
               Fields.Add(ccf);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void PrepareFields(MasterDetailsDataSource ds)
      {
         // Only the leaf view is walked, so the group nodes such as the calculated-field root get
         // no display string and no data set entry.
         foreach (FieldDefinition field in Fields.GetLeafView())
         {
            // Related display string
            if (!string.IsNullOrEmpty(field.RelatedSetName) && string.IsNullOrEmpty(field.RelatedSetFormatDisplayString))
            {
               // This is filled only when the display string is still empty, so a value set
               // earlier is kept. ValidateFields repeats this step, and it only takes effect there
               // if this pass left the string empty.
               field.RelatedSetFormatDisplayString =
                  Regex.Replace(field.RelatedSetFormatString, Constants.FieldRegexPattern,
                     delegate(Match m)
                     {
                        // Only the text before the first '.' in group 1 names the sub-field, so a
                        // capture of "Code.Id" looks up "Code". A capture with no dot is used
                        // whole.
                        string f = m.Groups[1].Value.Split('.')[0];
                        var relatedSet = RelatedSets.Find(field.RelatedSetName);
                        // A missing related set or sub-field turns the placeholder into an empty
                        // string instead of throwing. ValidateFields later rejects a field whose
                        // related set is missing.
                        if (relatedSet == null)
                           return "";
                        FieldDefinition subField = relatedSet.Fields.Find(f);
                        if (subField == null)
                           return "";
                        return subField.Title;
                     });
            }

            // Data sets
            if (!string.IsNullOrEmpty(field.DataSetName) && !ds.DataSets.ContainsKey(field.DataSetName))
            {
               // Every data set named by a leaf field gets an entry, even if it has no rows.
               // Afterwards ds.DataSets holds a key for each such name.
               ds.DataSets.Add(field.DataSetName, new System.Collections.Generic.List<DataRow>());
            }
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void ValidateCalculatedFields()
      {
         // The service works over the whole field tree and the sub-types. Circular dependencies
         // are checked before the individual expressions are validated.
         CalculatedFieldService cfs = new CalculatedFieldService(Fields, SubTypes);
         try
         {
            cfs.DetectCircularDependencies();
            cfs.ValidateExpressions();
         }
         catch (FieldNotFoundException ex)
         {
            // Each known validation exception is rethrown as a plain Exception whose message adds
            // the field name and related details, with the original kept as the inner exception.
            // Any other exception passes through unchanged.
            throw new Exception(string.Format("{0}: \"{1}\" \"{2}\" Field not found.", ex.Message, ex.FieldName, ex.Expression), ex);
         }
         catch (InvalidAggregateFieldException ex)
         {
            throw new Exception(string.Format("{0}: \"{1}\" Invalid field name or wrong aggregate function", ex.Message, ex.FieldName), ex);
         }
         catch (InvalidExpressionException ex)
         {
            // The multi-line message puts the field name, the expression and the error each on its
            // own quoted line after the original message.
            string str = string.Format(@"{0}:
""{1}""
""{2}""
""{3}""
", ex.Message, ex.FieldName, ex.Expression, ex.Error);
            throw new Exception(str, ex);
         }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void ValidateFields(MasterDetailsDataSource ds)
      {
         // Every leaf is checked in turn. The first failing check throws, stops the loop and
         // leaves Initialized false.
         foreach (FieldDefinition field in Fields.GetLeafView())
         {
            // Each leaf must have an insertion site other than None. A field left at None aborts
            // initialization with its name and title in the message.
            if (field.InsertionSite == FieldInsertionSite.None)
            {
               throw new Exception(string.Format("Insertion site for field {0} ({1}) was not set.", field.Name, field.Title));
            }

            // validation for related set
            if (!string.IsNullOrEmpty(field.RelatedSetName) && RelatedSets.Find(field.RelatedSetName) == null)
            {
               throw new Exception(string.Format("Related set {0} not found.", field.RelatedSetName));
            }

            // related display string
            if (!string.IsNullOrEmpty(field.RelatedSetName) && string.IsNullOrEmpty(field.RelatedSetFormatDisplayString))
            {
               // The related-set check above has already thrown for a missing set, so the Find
               // inside the delegate does not return null here, and only a missing sub-field
               // yields an empty string. This branch only fills strings that PrepareFields left
               // empty.
               field.RelatedSetFormatDisplayString = Regex.Replace(field.RelatedSetFormatString, Constants.FieldRegexPattern,
                  delegate(Match m)
                  {
                     string f = m.Groups[1].Value.Split('.')[0];
                     FieldDefinition subField = RelatedSets.Find(field.RelatedSetName).Fields.Find(f);
                     if (subField == null)
                        return "";
                     return subField.Title;
                  });
            }

            // data sets
            if (!string.IsNullOrEmpty(field.DataSetName) && !ds.DataSets.ContainsKey(field.DataSetName))
            {
               // Repeats the data set registration from PrepareFields. Because of the ContainsKey
               // check, names already registered in that pass add nothing here.
               ds.DataSets.Add(field.DataSetName, new System.Collections.Generic.List<DataRow>());
            }
         }
      }
   }
}
