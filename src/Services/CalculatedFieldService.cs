using Valvovo.Printing.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using QuikGraph;
using QuikGraph.Algorithms;
using Valvovo.Printing.Helpers;
using Valvovo.Printing.Localization;

namespace Valvovo.Printing.Services
{
	/// <summary>
	/// Provides functionality for calculating field expressions.
	/// </summary>
	internal sealed class CalculatedFieldService
	{
		#region Private Members

		private FieldDefinitionCollection m_fields;
		private FieldSubTypeCollection m_subTypes;
		private AdjacencyGraph<string, Edge<string>> m_graph;

		/// <summary>
		/// An if or isnull call after an operator, a bracket, a comma or a space: group 2 is that
		/// prefix, group 3 the name, group 4 a lone field argument with its closing bracket and
		/// group 5 that field.
		/// </summary>
		private const string FunctionPattern = @"((^|=|>|<|<=|>=|<>|[-+*/,]|\(|\s+)(?-i:(?!If))(if|isnull)\s*\()((\[[^\]]+\])\))?";

		/// <summary>
		/// An aggregate call not written after a dot or a name: group 1 is the aggregate, group 2 its
		/// argument with balanced brackets.
		/// </summary>
		private const string AggregatePattern = @"(?<![\w.])(sum|avg|count|min|max)\s*\(((?>[^()]+|\((?<open>)|\)(?<-open>))*(?(open)(?!)))\)";
		#endregion

		#region Construction

		static CalculatedFieldService()
		{
			// The static Regex methods in this class reuse a handful of patterns, which the larger
			// cache keeps compiled.
			Regex.CacheSize = 100;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedFieldService"/> class.
		/// </summary>
		/// <param name="fields">The fields.</param>
		/// <param name="subTypes">The sub types.</param>
		public CalculatedFieldService(FieldDefinitionCollection fields, FieldSubTypeCollection subTypes)
		{
			m_fields = fields;
			m_subTypes = subTypes;
			m_graph = new AdjacencyGraph<string, Edge<string>>();
		}

		public string GenerateEvaluationExpression(string expression)
		{
			string evaluatedExpression = UncheckedExpandExpression(expression);
			int i = 0;

			// Replacements can expose further if or isnull calls, so matching repeats until none
			// are left; i counts the passes. The If( written by a pass is not matched again.
			while (Regex.IsMatch(evaluatedExpression, FunctionPattern, RegexOptions.IgnoreCase))
			{
				evaluatedExpression = Regex.Replace(evaluatedExpression, FunctionPattern, ExpandFunctionMatch, RegexOptions.IgnoreCase);
				i++;
			}

			// A table field becomes GetTable()["Qty"], any other Model["Qty"]; the key keeps its
			// suffixes, e.g. Model["Price.A"].
			evaluatedExpression = Regex.Replace(evaluatedExpression, @"\[(.+?)\]", FieldAccessMatch, RegexOptions.IgnoreCase);
			// Inner quotes are escaped only when more than one pass was needed.
			evaluatedExpression = i > 1 ? FormulaHelper.EscapeInnerQuotes(evaluatedExpression) : evaluatedExpression;
			// Sum([Qty]) becomes Model.Sum("GetTable()[”Qty”]"), which the data source evaluates
			// over the rows of its active data set.
			return Regex.Replace(evaluatedExpression, AggregatePattern, ExpandAggregateMatch, RegexOptions.IgnoreCase);
		}

		public void DetectCircularDependencies()
		{
			foreach (FieldDefinition fieldDefinition in m_fields.GetCalculatedFields())
			{
				ExpandExpression(fieldDefinition.Name, fieldDefinition.Expression);
			}
		}

		public void DetectCircularDependencies(string name, string expression)
		{
			ExpandExpression(name, expression);
			DetectCircularDependencies();
		}

		public void ValidateExpressions()
		{
			Dictionary<string, string> expandedExpressions = new Dictionary<string, string>();

			//	1. expand expressions and build graph for check circular reference
			// 2. check curly braces are balanced.
			// 3. fill in field variables, and validate expression
			foreach (FieldDefinition fieldDefinition in m_fields.GetCalculatedFields())
			{
				// A duplicate field name is expanded and validated only once, for its first
				// definition.
				if (!expandedExpressions.ContainsKey(fieldDefinition.Name))
				{
					expandedExpressions.Add(fieldDefinition.Name,
						ExpandExpression(fieldDefinition.Name, fieldDefinition.Expression));
				}
			}

			foreach (KeyValuePair<string, string> kvp in expandedExpressions)
			{
				string expression = GenerateValidationExpression(kvp.Value);

				// A name right before an opening bracket is a function call, e.g. "round(2)" yields
				// "round". By this point isnull is reduced to a bare bracket and if is the
				// evaluator's If, which is not taken for such a name.
				Match invalidFunctionMatch = Regex.Match(expression, @"(?<!\w)(?!If\()[A-Za-z_]\w*(?=\s*\()");

				// Braces are checked on the expanded text because the validation text has already
				// turned them into brackets.
				if (!IsCurlyBracesMatch(kvp.Value))
				{
					throw new InvalidExpressionException(Strings.InvalidExpressionMessage, kvp.Key, kvp.Value,
						Strings.CurlyBracesMismatch);
				}

				if (!IsParanthesisMatch(expression))
				{
					throw new InvalidExpressionException(Strings.InvalidExpressionMessage, kvp.Key, kvp.Value,
						Strings.UnbalancedParanthesis);
				}

				if (invalidFunctionMatch.Success)
				{
					throw new InvalidExpressionException(Strings.InvalidExpressionMessage, kvp.Key, kvp.Value,
						string.Format(Strings.InvalidExpressionFunctionMessageFormat, invalidFunctionMatch.Value));
				}

				// Fields stand as 0 in the validation text; any failure to compile or evaluate is
				// reported as one generic error.
				try
				{
					ExpressionEvaluator.CompiledExpression<double> compiledExpression =
						new ExpressionEvaluator.CompiledExpression<double>(expression);
					compiledExpression.Eval();
				}
				catch
				{
					throw new InvalidExpressionException(Strings.InvalidExpressionMessage, kvp.Key, kvp.Value,
						Strings.UnknownExpressionError);
				}
			}
		}

		public IEnumerable<string> GetExpressionDependencies(string name, string expression)
		{
			List<string> dependencies = new List<string>();
			// The list starts with the field itself, followed by the full dotted references of the
			// calculated fields it reaches.
			dependencies.Add(name);

			GetExpressionDependencies(expression, dependencies);
			return dependencies;
		}

		public IEnumerable<string> GetExpressionFields(string expression)
		{
			List<string> dependencies = new List<string>();

			foreach (Match match in Regex.Matches(UncheckedExpandField(expression), @"\[(.+?)\]"))
			{
				// Suffixes are dropped, so each entry is the bare field name; a field referenced
				// twice is listed twice.
				dependencies.Add(match.Groups[1].Value.Split('.')[0]);
			}

			return dependencies;
		}

		private string GetExpressionDependencies(string expression, List<string> dependencies)
		{
			return Regex.Replace(expression, @"\[(.+?)\]",
				m =>
				{
					string name = m.Groups[1].Value.Split('.')[0];
					FieldDefinition sub = m_fields.Find(name);

					if (sub.Type == FieldType.Expression)
					{
						dependencies.Add(m.Groups[1].Value);
						return GetExpressionDependencies(sub.Expression, dependencies);
					}

					// Plain data fields are left unchanged and are not recorded as dependencies.
					return m.Value;
				},
				RegexOptions.IgnoreCase);
		}

		private string GenerateValidationExpression(string expression)
		{
			expression = Regex.Replace(expression, @"\[(.+?)\]", "0", RegexOptions.IgnoreCase);
			expression = expression.Replace('{', '(').Replace('}', ')');
			expression = Regex.Replace(expression, @"isnull\s*\(", "(", RegexOptions.IgnoreCase);
			// An aggregate stands as 0, as a field does: its argument is a field, checked on its own.
			expression = Regex.Replace(expression, AggregatePattern, "0", RegexOptions.IgnoreCase);

			return Regex.Replace(expression, @"if\s*\(", "If(", RegexOptions.IgnoreCase);
		}

		private string GetFieldAccessClause(FieldDefinition field, string name)
		{
			return string.Format(@"{0}[""{1}""]",
				(field.InsertionSite == FieldInsertionSite.Table) ? "GetTable()" : "Model",
				name);
		}

		/// <summary>
		/// The field is added as a vertex even when it references nothing, so the graph holds every
		/// checked field, not only those with edges.
		/// </summary>
		private string ExpandExpression(string name, string expression)
		{
			m_graph.AddVertex(name);
			return ExpandField(name, expression);
		}

		private string UncheckedExpandExpression(string expression)
		{
			return UncheckedExpandField(expression);
		}

		private string ExpandField(string parent, string expression)
		{
			string expandedString = "";

			// Each pass replaces calculated field references with their bracketed expansion; the
			// loop stops when a pass changes nothing, compared case-insensitively.
			while (!expandedString.Equals(expression, StringComparison.OrdinalIgnoreCase))
			{
				expandedString = Regex.Replace(expression, @"\[(.+?)\]",
					m =>
					{
						string[] dottedNames = m.Groups[1].Value.Split('.');
						string name = dottedNames[0];
						FieldDefinition field = m_fields.Find(name);

						// A reference needs exactly one dotted suffix per sub-type of the field,
						// e.g. a field with two sub-types is written [Price.A.B].
						if (field == null || dottedNames.Length != (field.SubTypes.Count + 1))
						{
							throw new FieldNotFoundException(Strings.FieldNotFoundMessage,
								name, expression);
						}

						for (int i = 1; i < dottedNames.Length; i++)
						{
							if (!IsValidSubTypeValue(field.SubTypes[i - 1], dottedNames[i]))
							{
								throw new FieldNotFoundException(
									string.Format(Strings.SubTypeNotFooundMessage,
										field.SubTypes[i - 1], dottedNames[i]), name, expression);
							}
						}

						if (field.Type == FieldType.Expression)
						{
							// The edge is recorded and checked before recursing, so a cycle throws
							// here instead of expanding forever.
							AddNameDependency(parent, name);
							return string.Format("({0})", ExpandField(name, field.Expression));
						}

						return m.Value;
					},
					RegexOptions.IgnoreCase);

				expression = expandedString;
			}

			return expression;
		}

		private string UncheckedExpandField(string expression)
		{
			string expandedString;
			for (string preExpression = ""; !preExpression.Equals(expression, StringComparison.OrdinalIgnoreCase); preExpression = expandedString, expression = preExpression)
			{
				expandedString = Regex.Replace(expression, @"\[(.+?)\]", ExpandCalculatedFieldMatch, RegexOptions.IgnoreCase);
			}

			return expression;
		}

		private void AddNameDependency(string from, string to)
		{
			try
			{
				// The edge is added first so the topological sort sees it; a cycle makes the sort
				// throw, which is reported as a circular dependency.
				m_graph.AddVerticesAndEdge(new Edge<string>(from, to));
				m_graph.TopologicalSort();
			}
			catch (NonAcyclicGraphException)
			{
				throw new CircularDependencyException(Strings.CircularDependencyMessage);
			}
		}

		private bool IsValidSubTypeValue(string subType, string value)
		{
			return (m_subTypes.Find(subType).Items.Where(item => item.Suffix == value).FirstOrDefault() != null);
		}

		private bool IsParanthesisMatch(string expression)
		{
			// Balancing groups pair each closing bracket with an open one over the whole text;
			// (?(open)(?!)) fails the match when any stay unclosed. Text without brackets matches.
			string paranthesisPattern = @"^[^()]*(?:(?:(?<open>\()[^()]*)+(?:(?<close-open>\))[^()]*)+)*(?(open)(?!))$";
			return Regex.IsMatch(expression, paranthesisPattern);
		}

		private bool IsCurlyBracesMatch(string expression)
		{
			string bracesPattern = @"^[^{}]*(?:(?:(?<open>\{)[^{}]*)+(?:(?<close-open>\})[^{}]*)+)*(?(open)(?!))$";
			return Regex.IsMatch(expression, bracesPattern);
		}
		#endregion

		#region MatchEvaluator Implementation

		private string ExpandFunctionMatch(Match m)
		{
			string prefix = m.Groups[2].Value;
			string function = m.Groups[3].Value;
			string expression = m.Groups[5].Value;
			function = function.Substring(0, 1).ToUpperInvariant() + function.Substring(1).ToLowerInvariant();

			if (function == "Isnull")
			{
				// isnull([Field]) becomes a test of that field, expanded to If( by the next pass.
				return string.Format("{0}if({1}=null,0,1)", prefix, expression);
			}
			else
			{
				return string.Format("{0}{1}({2}", prefix, function, m.Groups[4].Value);
			}
		}

		private string ExpandAggregateMatch(Match m)
		{
			string function = m.Groups[1].Value;
			function = function.Substring(0, 1).ToUpperInvariant() + function.Substring(1).ToLowerInvariant();
			// The argument is passed as one string, so its own quotes become ”.
			string formula = m.Groups[2].Value.Replace('"', '”');

			if (function == "Count")
			{
				// The data source has no Count: it sums 1 for each row where the formula has a value.
				function = "Sum";
				formula = string.Format("If({0}=null,0,1)", formula);
			}

			return string.Format("Model.{0}(\"{1}\")", function, formula);
		}

		private string FieldAccessMatch(Match m)
		{
			string name = m.Groups[1].Value;
			string key = name.Split('.')[0];
			return GetFieldAccessClause(m_fields.Find(key), name);
		}

		private string ExpandCalculatedFieldMatch(Match m)
		{
			string name = m.Groups[1].Value.Split('.')[0];
			FieldDefinition sub = m_fields.Find(name);
			if (sub.Type == FieldType.Expression)
			{
				return "(" + UncheckedExpandField(sub.Expression) + ")";
			}

			return m.Value;
		}
		#endregion
	}
}
