// A small stand-in for the ExpressionEvaluator library, written from this project's calls.
// It parses and evaluates the formulas the Valvovo.Printing module generates: numbers, strings,
// null, + - * /, comparisons, If(cond, a, b), and property, method and indexer access on a
// scope object (resolved by reflection).

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace ExpressionEvaluator
{
    public class CompiledExpression<T>
    {
        private readonly string m_expression;

        public CompiledExpression(string expression) { m_expression = expression; }

        // Evaluates without a scope, so any identifier is an error.
        public T Eval()
        {
            Node tree = new Parser(m_expression).ParseAll();
            return ConvertResult(tree.Evaluate(null));
        }

        // Parses once; the returned delegate evaluates the tree against the given scope object.
        public Func<TScope, T> ScopeCompile<TScope>()
        {
            Node tree = new Parser(m_expression).ParseAll();
            return scope => ConvertResult(tree.Evaluate(scope));
        }

        // T is double in all of the project's calls; null reads as 0.
        private static T ConvertResult(object value)
        {
            return (T)(object)(value == null ? 0.0 : Convert.ToDouble(value, CultureInfo.InvariantCulture));
        }
    }

    internal enum TokenKind { Number, String, Identifier, Operator, End }

    internal sealed class Token { public TokenKind Kind; public string Text; public object Value; }

    // Turns the text into tokens, then builds the tree by recursive descent: binary operators by
    // precedence level, then unary minus, then a primary value followed by .Name, .Name(args), [key].
    internal sealed class Parser
    {
        private static readonly string[] Comparisons = { "=", "<>", "<", ">", "<=", ">=" };
        // Operator precedence levels, lowest first.
        private static readonly string[][] Levels = { Comparisons, new[] { "+", "-" }, new[] { "*", "/" } };
        private readonly List<Token> m_tokens = new List<Token>();
        private int m_pos;

        public Parser(string text) { Tokenize(text ?? ""); }

        public Node ParseAll()
        {
            Node node = ParseBinary(0);
            if (Peek.Kind != TokenKind.End)
                throw Error("unexpected '" + Peek.Text + "'");
            return node;
        }

        private Token Peek { get { return m_tokens[m_pos]; } }

        private bool IsOperator(params string[] texts) { return Peek.Kind == TokenKind.Operator && texts.Contains(Peek.Text); }

        private void Expect(string text)
        {
            if (!IsOperator(text))
                throw Error("expected '" + text + "'");
            m_pos++;
        }

        private static Exception Error(string message) { return new FormatException("Invalid expression: " + message); }

        // Parses a left-associative chain of the operators of one precedence level.
        private Node ParseBinary(int level)
        {
            if (level == Levels.Length)
                return ParseUnary();
            Node left = ParseBinary(level + 1);
            while (IsOperator(Levels[level]))
                left = new BinaryNode(m_tokens[m_pos++].Text, left, ParseBinary(level + 1));
            return left;
        }

        private Node ParseUnary()
        {
            if (!IsOperator("-"))
                return ParsePostfix(ParsePrimary());
            m_pos++;
            return new NegateNode(ParseUnary());
        }

        private Node ParsePrimary()
        {
            Token token = m_tokens[m_pos++];
            if (token.Kind == TokenKind.Number || token.Kind == TokenKind.String)
                return new LiteralNode(token.Value);
            if (token.Kind == TokenKind.Identifier)
            {
                if (string.Equals(token.Text, "null", StringComparison.OrdinalIgnoreCase))
                    return new LiteralNode(null);
                if (!IsOperator("("))
                    return new MemberNode(null, token.Text, null);
                List<Node> args = ParseArguments();
                if (!string.Equals(token.Text, "if", StringComparison.OrdinalIgnoreCase))
                    return new MemberNode(null, token.Text, args);
                if (args.Count != 3)
                    throw Error("If needs three arguments");
                return new IfNode(args[0], args[1], args[2]);
            }
            if (token.Kind == TokenKind.Operator && token.Text == "(")
            {
                Node inner = ParseBinary(0);
                Expect(")");
                return inner;
            }
            throw Error(token.Kind == TokenKind.End ? "unexpected end" : "unexpected '" + token.Text + "'");
        }

        private Node ParsePostfix(Node node)
        {
            while (IsOperator(".", "["))
            {
                if (m_tokens[m_pos++].Text == "[")
                {
                    Node key = ParseBinary(0);
                    Expect("]");
                    node = new IndexNode(node, key);
                    continue;
                }
                Token name = m_tokens[m_pos++];
                if (name.Kind != TokenKind.Identifier)
                    throw Error("expected a name after '.'");
                node = new MemberNode(node, name.Text, IsOperator("(") ? ParseArguments() : null);
            }
            return node;
        }

        private List<Node> ParseArguments()
        {
            List<Node> args = new List<Node>();
            Expect("(");
            while (!IsOperator(")"))
            {
                if (args.Count > 0)
                    Expect(",");
                args.Add(ParseBinary(0));
            }
            m_pos++;
            return args;
        }

        private static bool IsQuote(char c) { return c == '"' || c == '\u201D' || c == '\u201C'; }

        // Where a string literal ends. The project mixes " and ” freely (Model["A”] ... Model[”B"]),
        // so a string normally ends at the first quote of any kind. The exception is a string
        // that is the first argument of a method call other than If, e.g. ds.Sum("dr[”Qty”]*2"):
        // it holds a whole formula, so when opened by " it ends at the next straight ".
        private int FindStringEnd(string text, int open)
        {
            int n = m_tokens.Count;
            bool isFormula = n >= 2 && m_tokens[n - 1].Text == "(" && m_tokens[n - 2].Kind == TokenKind.Identifier
                && !string.Equals(m_tokens[n - 2].Text, "if", StringComparison.OrdinalIgnoreCase);
            if (text[open] == '"' && isFormula)
            {
                int straight = text.IndexOf('"', open + 1);
                if (straight >= 0)
                    return straight;
            }
            for (int i = open + 1; i < text.Length; i++)
            {
                if (IsQuote(text[i]))
                    return i;
            }
            throw Error("unterminated string");
        }

        private void Tokenize(string text)
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1])))
                {
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.'))
                        i++;
                    string number = text.Substring(start, i - start);
                    Add(TokenKind.Number, number, double.Parse(number, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture));
                }
                else if (IsQuote(c))
                {
                    i = FindStringEnd(text, start) + 1;
                    Add(TokenKind.String, text.Substring(start, i - start), text.Substring(start + 1, i - start - 2));
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_'))
                        i++;
                    Add(TokenKind.Identifier, text.Substring(start, i - start), null);
                }
                else if (i + 1 < text.Length && Comparisons.Contains(text.Substring(i, 2)))
                {
                    i += 2;
                    Add(TokenKind.Operator, text.Substring(start, 2), null);
                }
                else if ("+-*/=<>()[].,".IndexOf(c) >= 0)
                {
                    i++;
                    Add(TokenKind.Operator, c.ToString(), null);
                }
                else
                {
                    throw Error("unexpected character '" + c + "'");
                }
            }
            Add(TokenKind.End, "end", null);
        }

        private void Add(TokenKind kind, string text, object value) { m_tokens.Add(new Token { Kind = kind, Text = text, Value = value }); }
    }

    internal abstract class Node
    {
        // scope is null when evaluating without one (CompiledExpression.Eval).
        public abstract object Evaluate(object scope);

        protected const BindingFlags PublicInstance = BindingFlags.Public | BindingFlags.Instance;

        protected static double ToDouble(object value) { return Convert.ToDouble(value, CultureInfo.InvariantCulture); }

        // Converts arguments to the parameter types where they do not already fit.
        protected static object[] ConvertArguments(object[] args, ParameterInfo[] parameters)
        {
            object[] result = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                bool fits = args[i] == null || type.IsInstanceOfType(args[i]);
                result[i] = fits ? args[i] : Convert.ChangeType(args[i], type, CultureInfo.InvariantCulture);
            }
            return result;
        }
    }

    internal sealed class LiteralNode : Node
    {
        private readonly object m_value;
        public LiteralNode(object value) { m_value = value; }
        public override object Evaluate(object scope) { return m_value; }
    }

    internal sealed class NegateNode : Node
    {
        private readonly Node m_operand;
        public NegateNode(Node operand) { m_operand = operand; }
        public override object Evaluate(object scope) { return -ToDouble(m_operand.Evaluate(scope)); }
    }

    // If(cond, a, b): only the chosen branch is evaluated.
    internal sealed class IfNode : Node
    {
        private readonly Node m_condition, m_then, m_else;

        public IfNode(Node condition, Node then, Node otherwise) { m_condition = condition; m_then = then; m_else = otherwise; }

        public override object Evaluate(object scope)
        {
            object c = m_condition.Evaluate(scope);
            bool isTrue = c is bool ? (bool)c : c != null && ToDouble(c) != 0;
            return isTrue ? m_then.Evaluate(scope) : m_else.Evaluate(scope);
        }
    }

    internal sealed class BinaryNode : Node
    {
        private readonly string m_op;
        private readonly Node m_left, m_right;

        public BinaryNode(string op, Node left, Node right) { m_op = op; m_left = left; m_right = right; }

        public override object Evaluate(object scope)
        {
            object a = m_left.Evaluate(scope);
            object b = m_right.Evaluate(scope);
            if (m_op == "=") return AreEqual(a, b);
            if (m_op == "<>") return !AreEqual(a, b);
            double x = ToDouble(a), y = ToDouble(b);
            switch (m_op)
            {
                case "+": return x + y;
                case "-": return x - y;
                case "*": return x * y;
                case "/": return x / y;
                case "<": return x < y;
                case ">": return x > y;
                case "<=": return x <= y;
                default: return x >= y;
            }
        }

        private static bool AreEqual(object a, object b)
        {
            if (a == null || b == null)
                return a == null && b == null;
            string sa = a as string, sb = b as string;
            if (sa != null && sb != null)
                return string.Equals(sa, sb, StringComparison.Ordinal);
            if (sa == null && sb == null)
                return ToDouble(a) == ToDouble(b);
            // One string, one number: equal only if the string reads as that number.
            double parsed;
            return double.TryParse(sa ?? sb, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed)
                && parsed == ToDouble(sa == null ? a : b);
        }
    }

    // A property or method call (args != null), on the scope (target null) or on a value.
    internal sealed class MemberNode : Node
    {
        private readonly Node m_target;
        private readonly string m_name;
        private readonly List<Node> m_args;

        public MemberNode(Node target, string name, List<Node> args) { m_target = target; m_name = name; m_args = args; }

        public override object Evaluate(object scope)
        {
            if (m_target == null && scope == null)
                throw new InvalidOperationException("Unknown identifier '" + m_name + "'");
            object target = m_target == null ? scope : m_target.Evaluate(scope);
            if (target == null)
                throw new NullReferenceException("Cannot read '" + m_name + "' of null");
            Type type = target.GetType();

            if (m_args == null)
            {
                PropertyInfo property = type.GetProperties(PublicInstance)
                    .FirstOrDefault(p => p.Name == m_name && p.GetIndexParameters().Length == 0);
                if (property == null)
                    throw new MissingMemberException(type.Name, m_name);
                return property.GetValue(target);
            }

            object[] args = m_args.Select(a => a.Evaluate(scope)).ToArray();
            // In this stub, overloads are told apart only by argument count: the first public
            // method with that name and count is called, and the arguments are then converted to
            // its parameter types. A C#-style compiler instead chooses among same-count overloads
            // by argument type.
            MethodInfo method = type.GetMethods(PublicInstance)
                .FirstOrDefault(m => m.Name == m_name && m.GetParameters().Length == args.Length);
            if (method == null)
                throw new MissingMethodException(type.Name, m_name);
            // DoNotWrapExceptions lets the method's own exception through (no TargetInvocationException).
            return method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, ConvertArguments(args, method.GetParameters()), null);
        }
    }

    // target[key], through the object's one-parameter "Item" indexer.
    internal sealed class IndexNode : Node
    {
        private readonly Node m_target, m_key;

        public IndexNode(Node target, Node key) { m_target = target; m_key = key; }

        public override object Evaluate(object scope)
        {
            object target = m_target.Evaluate(scope);
            object key = m_key.Evaluate(scope);
            if (target == null)
                throw new NullReferenceException("Cannot index null");
            PropertyInfo indexer = target.GetType().GetProperties(PublicInstance)
                .FirstOrDefault(p => p.Name == "Item" && p.GetIndexParameters().Length == 1);
            if (indexer == null)
                throw new InvalidOperationException(target.GetType().Name + " has no indexer");
            object[] index = ConvertArguments(new[] { key }, indexer.GetIndexParameters());
            // A missing dictionary key throws KeyNotFoundException here, as intended.
            return indexer.GetValue(target, BindingFlags.DoNotWrapExceptions, null, index, null);
        }
    }
}
