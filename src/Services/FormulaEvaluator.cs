using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System;
using Valvovo.Printing.Data;
using Valvovo.Printing.Model;

namespace Valvovo.Printing.Services
{
	/// <summary>
	/// Represents formula evaluator class.
	/// </summary>
	internal sealed class FormulaEvaluator
	{
		#region Members

		/// <summary>
		/// Represents cache for evaluated delegates.
		/// </summary>
		private Dictionary<string, Func<FormulaEvaluationScope, double>> m_cache;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes new instance of <see cref="FormulaEvaluator"/> class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormulaEvaluator()
		{
			// initialize cache
			m_cache = new Dictionary<string, System.Func<FormulaEvaluationScope, double>>();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Evaluates the specified formula with preset parameters.
		/// </summary>
		/// <param name="expression">Specified expression</param>
		/// <param name="ds">Specified dataset.</param>
		/// <param name="dr">Specified data row.</param>
		/// <returns>Result of formula evaluation.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public double Evaluate(string expression, MasterDetailsDataSource ds, DataRow dr)
		{
			try
			{
				var scope = new FormulaEvaluationScope()
				{
					ds = ds,
					dr = dr
				};

				// The scope gives the compiled formula access to the data source and the current
				// row.
				return GetFunction(expression).Invoke(scope);
			}
			catch
			{
				// Any parse or evaluation error gives 0, so a bad formula cannot be told apart
				// from a true zero.
				return 0.00;
			}
		}

		/// <summary>
		/// Gets evaulator function for specified formula.
		/// </summary>
		/// <param name="expression">Specified expression.</param>
		/// <returns>Evaluator function</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Func<FormulaEvaluationScope, double> GetFunction(string expression)
		{
			var func = default(Func<FormulaEvaluationScope, double>);
			// Formulas are cached by their exact text, so each distinct string is compiled once
			// per instance; the plain Dictionary is not guarded for use from several threads.
			if (!m_cache.TryGetValue(expression, out func))
			{
				var e = new ExpressionEvaluator.CompiledExpression<double>(expression);
				// Compiling against FormulaEvaluationScope lets formulas refer to its members: the
				// generated ones read Model for the data source and GetTable() for the detail row.
				func = e.ScopeCompile<FormulaEvaluationScope>();

				m_cache.Add(expression, func);
			}

			return func;
		}

		#endregion
	}
}
