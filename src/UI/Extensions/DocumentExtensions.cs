/*
 * Extension methods that query and edit the data fields embedded in a Telerik RadDocument. The
 * field helpers walk every FieldRangeStart in the document, keep those whose Field is a DataField,
 * and match on Info.Name or Info.FieldType. The edit methods collect their matches into a list
 * before changing Title or Name. GetFieldsWithDependencies builds on GetFields, adding the names
 * that expression fields refer to. The remaining helpers return the document's plain text or the
 * first section's default header or footer body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Valvovo.Printing.Configuration;
using Valvovo.Printing.Model;
using Valvovo.Printing.Services;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.UI.Extensions
{
    internal static class DocumentExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFieldUsed(this RadDocument doc, string name)
        {
            // Any() stops at the first match, and the name comparison uses string ==, so it is
            // exact and case-sensitive.
            return doc
                .EnumerateChildrenOfType<FieldRangeStart>()
                .Select(range => new {range, field = range.Field as DataField})
                .Where(b => b.field != null && b.field.Info.Name==name)
                .Select(b => b.range)
                .Any();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFieldUsedInPage(this RadDocument doc, string name)
        {
            // Same match as IsFieldUsed, but a field only counts when GetParentOfType<TableCell>
            // yields null, so fields nested in a table cell are ignored.
            return doc
                .EnumerateChildrenOfType<FieldRangeStart>()
                .Select(range => new { range, field = range.Field as DataField })
                .Select(b => new { range = b, cell = b.range.GetParentOfType<TableCell>() })
                .Where(b => b.range.field != null && b.range.field.Info.Name == name && b.cell==null)
                .Select(b => b.range.range)
                .Any();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateFieldTitle(this RadDocument doc, string name, string title)
        {
            // Every field with the name gets the new title.
            var fields = doc
                .EnumerateChildrenOfType<FieldRangeStart>()
                .Select(range => new { range, f = range.Field as DataField })
                .Where(b=>b.f != null && b.f.Info.Name==name)
                .Select(b=>b.f)
                .ToList();


            // The matches are copied to a list first, so the assignments run only after the
            // document walk has finished; with no match nothing changes.
            foreach (var field in fields)
            {
                field.Title = title;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceField(this RadDocument doc, string oldName, string newName)
        {
            // Every field named oldName is renamed.
            var fields = doc
                .EnumerateChildrenOfType<FieldRangeStart>()
                .Select(range => new { range, f = range.Field as DataField })
                .Where(b => b.f != null && b.f.Info.Name == oldName)
                .Select(b => b.f)
                .ToList();


            foreach (var field in fields)
            {
                field.Name = newName;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetCalculatedFields(this RadDocument doc)
        {

            // A field placed several times yields its name once per placement; no de-duplication
            // is done here.
            return doc.EnumerateChildrenOfType<FieldRangeStart>()
                .Select(range => new{range, f=range.Field as DataField })
                .Where(b => b.f != null && b.f.Info.FieldType == FieldType.Expression)
                .Select(b => b.f.Info.Name)
                .ToList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetFields(this RadDocument doc)
        {
            // Names come in document order and repeat for each placement of a field.
            return doc.EnumerateChildrenOfType<FieldRangeStart>()
                .Select(range => new { range, f = range.Field as DataField })
                .Where(b => b.f != null)
                .Select(b => b.f.Info.Name)
                .ToList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetFieldsWithDependencies(this RadDocument doc, FieldDefinitionCollection fields, FieldSubTypeCollection subTypes)
        {

            var dependencyFields = new List<string>();
            var service = new CalculatedFieldService(fields, subTypes);

            var docFields = GetFields(doc);
                // Names are resolved against the definition collection rather than read from the
                // document fields, and names for which Find yields null are skipped.
                var exFieldNames = docFields
                    .Select(n=>new {n, def = fields.Find(n)})
                    .Where(b => b.def != null && b.def.Type == FieldType.Expression)
                    .Select(b=>b.def)
                    .ToList();

           // Example: a document holding Total, an expression over Price and Qty, plus Price gives
           // Total, Price, Price, Qty before Distinct and Total, Price, Qty after. Only expression
           // fields found in the document are expanded here.
           dependencyFields.AddRange(docFields);

           foreach (var ef in exFieldNames)
           {

               dependencyFields.AddRange(
                   service.GetExpressionFields(ef.Expression)
                   );
           }

                                   
           return dependencyFields.Distinct().ToList();
       }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetContent(this RadDocument doc)
        {
            // Selecting everything changes the document's live selection, which stays selected
            // after this returns.
            doc.Selection.SelectAll();
            return doc.Selection.GetSelectedText();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RadDocument GetHeader(this RadDocument doc)
        {
            // Only the first section's default header is read; other sections and any other header
            // variants are not.
            var h = doc.Sections.First.Headers.Default;
            return h.Body;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RadDocument GetFooter(this RadDocument doc)
        {
            // Only the first section's default footer is read, as with GetHeader.
            var h = doc.Sections.First.Footers.Default;
            return h.Body;
        }
    }
}
