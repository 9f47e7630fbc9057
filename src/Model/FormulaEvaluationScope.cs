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
	}
}
