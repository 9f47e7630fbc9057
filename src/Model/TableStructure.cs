/*
 * Splits a document table into header, body and footer rows around the rows that carry table-site
 * data fields, and looks up the data set of those fields. The constructor does everything: it
 * captures the style and last-row look, loads margins from the table tag through TableSettings,
 * then classifies. Header rows are the siblings before the first body row and footer rows those
 * after the last. InsertRow uses that split to add rows above the footer.
 */
using Valvovo.Printing.Configuration;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.Model
{
	public sealed class TableStructure
	{
		public Table Table { get; private set; }

		public FieldDefinitionCollection Fields { get; private set; }

		public TableSettings Settings { get; private set; }

		public TableRow[] HeaderRows { get; private set; }

		public TableRow[] BodyRows { get; private set; }

		public TableRow[] FooterRows { get; private set; }

		public List<Table> Partitions { get; private set; }

		public string DataSetName { get; private set; }

		public string StyleName { get; private set; }

		public bool ApplyLastRow { get; private set; }


		public TableStructure(Table table, FieldDefinitionCollection fields = null)
		{
			Table = table;
			Fields = fields;
			StyleName = table.StyleName;
			ApplyLastRow = table.TableLook.ApplyLastRow;
			HeaderRows = new TableRow[0];
			BodyRows = new TableRow[0];
			FooterRows = new TableRow[0];
			Partitions = new List<Table>();
			Settings = new TableSettings(Table);
			Classify();
		}

		public void InsertRow(TableRow tr)
		{
			// Inserting before the first footer row keeps the footer rows last.
			if(FooterRows.Length > 0)
				Table.Rows.AddBefore(FooterRows[0], tr);
			else
				Table.Rows.Add(tr);
		}

		/// <summary>
		/// Finds the data set of this table
		/// </summary>
		private void SetDataSetName()
		{
			var names = from range in Table.EnumerateChildrenOfType<FieldRangeStart>()
						let field = new { range, field = range.Field as DataField }
						where field.field != null && field.field.Info.InsertionSite == FieldInsertionSite.Table
						select field.field.Info.Name;
			if(names.Any())
			{
				// Only the first table-site field decides; an unknown name leaves DataSetName
				// null.
				var field = Fields.Find(names.First());
				if(field != null)
					DataSetName = field.DataSetName ?? "";
			}
		}

		/// <summary>
		/// Classifies the rows inside a table
		/// </summary>
		private void Classify()
		{
			//the body rows are the ones that include at least one data field
			var bodyRows = from range in Table.EnumerateChildrenOfType<FieldRangeStart>()
						   let field = new { range, field = range.Field as DataField }
						   let row = new { field, row = field.range.GetParentOfType<TableRow>() }
						   where row.field.field != null && row.field.field.Info.InsertionSite == FieldInsertionSite.Table && row.row != null
						   select row.row;
			// Distinct drops repeats from rows holding several fields; rows between body rows that
			// hold no field fall into none of the three arrays.
			BodyRows = bodyRows.Distinct().ToArray();

			if(BodyRows.Length > 0)
			{
				//the header rows are preceding the table's body rows
				var headerRows = new List<TableRow>();
				// Walking backwards leaves HeaderRows ordered from the row nearest the body up to
				// the table's first row.
				for(TableRow tr = BodyRows[0].PreviousSibling as TableRow; tr != null; tr = tr.PreviousSibling as TableRow)
					headerRows.Add(tr);

				//the footer rows are following the table's body rows
				var footerRows = new List<TableRow>();
				for(TableRow tr = BodyRows[BodyRows.Length - 1].NextSibling as TableRow; tr != null; tr = tr.NextSibling as TableRow)
					footerRows.Add(tr);

				HeaderRows = headerRows.ToArray();
				FooterRows = footerRows.ToArray();

				if(Fields != null)
					SetDataSetName();
			}
		}
	}
}
