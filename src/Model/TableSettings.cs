using System;
using System.Globalization;
using Telerik.Windows.Documents.Model;

namespace Valvovo.Printing.Model
{
	/// <summary>
	/// Per-table row margins persisted in Table.Tag as four comma-separated invariant numbers; -1
	/// means not set.
	/// </summary>
	public sealed class TableSettings
	{
		double m_firstPageTopMargin;
		double m_lastPageBottomMargin;
		double m_otherPageTopMargin;
		double m_otherPageBottomMargin;

		/// <summary>
		/// Table instance
		/// </summary>
		public Table Table { get; private set; }

		/// <summary>
		/// Gets or sets the top margin for the rows on the first page
		/// </summary>
		public double FirstPageTopMargin { get { return m_firstPageTopMargin; } set { SetValue(ref m_firstPageTopMargin, value); } }

		/// <summary>
		/// Gets or sets the bottom margin for the rows on the last page
		/// </summary>
		public double LastPageBottomMargin { get { return m_lastPageBottomMargin; } set { SetValue(ref m_lastPageBottomMargin, value); } }

		/// <summary>
		/// Gets or sets the top margin for the rows on other pages
		/// </summary>
		public double OtherPageTopMargin { get { return m_otherPageTopMargin; } set { SetValue(ref m_otherPageTopMargin, value); } }

		/// <summary>
		/// Gets or sets the bottom margin for the rows on other pages
		/// </summary>
		public double OtherPageBottomMargin { get { return m_otherPageBottomMargin; } set { SetValue(ref m_otherPageBottomMargin, value); } }

		public TableSettings(Table table)
		{
			Table = table;

			// Defaults stay -1 when the table is null or the tag does not parse.
			m_firstPageTopMargin = -1;
			m_lastPageBottomMargin = -1;
			m_otherPageTopMargin = -1;
			m_otherPageBottomMargin = -1;

			if(table != null)
				ReadSettings();
		}

		/// <summary>
		/// Read the settings from the table tag
		/// </summary>
		private void ReadSettings()
		{
			// A tag with other than exactly four parts is ignored; an unparsable part leaves that
			// margin at -1.
			var parts = (Table.Tag ?? "").Split(',');
			if(parts.Length == 4)
			{
				double value;
				// Each assignment goes through the setter, so the tag is rewritten in normalized
				// form while reading.
				if(double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
					FirstPageTopMargin = value;
				if(double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
					LastPageBottomMargin = value;
				if(double.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
					OtherPageTopMargin = value;
				if(double.TryParse(parts[3], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
					OtherPageBottomMargin = value;
			}
		}

		/// <summary>
		/// Write settings to the table tag
		/// </summary>
		private void WriteSettings()
		{
			if(Table != null)
				Table.Tag = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", FirstPageTopMargin, LastPageBottomMargin, OtherPageTopMargin, OtherPageBottomMargin);
		}

		/// <summary>
		/// Sets the value of the given field
		/// </summary>
		/// <param name="field"></param>
		/// <param name="value"></param>
		private void SetValue(ref double field, double value)
		{
			// Every change is written straight back to the tag, keeping tag and fields in sync.
			field = value;
			WriteSettings();
		}
	}
}
