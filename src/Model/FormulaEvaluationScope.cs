using Valvovo.Printing.Data;
using System.Reflection;

namespace Valvovo.Printing.Model
{
	/// <summary>
	/// Public members keep their names, which formula evaluation may reference.
	/// </summary>
	[Obfuscation(Exclude=true, ApplyToMembers=true)]
	public sealed class FormulaEvaluationScope
	{
		public MasterDetailsDataSource ds { get; set; }

		public DataRow dr { get; set; }

		/// <summary>
		/// The names the generated formulas read: Model["key"] and Model.Sum("...") for the data
		/// source, GetTable()["key"] for the current detail row.
		/// </summary>
		public MasterDetailsDataSource Model => ds;

		public DataRow GetTable() => dr;
	}
}
