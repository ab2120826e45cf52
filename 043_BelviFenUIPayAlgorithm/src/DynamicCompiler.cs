/*
 * Evaluates a user-written arithmetic formula by replacing each variable's sign with a C#
 * identifier, wrapping the result and the variables' declarations and assignments in a generated
 * static method, compiling it in memory with the CodeDOM C# provider and invoking it through
 * reflection. CalculateExpression drives that path: CombinationCode builds the source and rejects
 * any text that is not plain numbers, operators, parentheses and known variable names, then
 * Compile, CompilePass and Running follow, with every failure collapsing to 0. The namespace,
 * class and method constants tie the generated source to the reflection lookup. VerifyExpression,
 * CheckBracket and GetLastBacketPair separately inspect a formula as text, checking operator
 * placement, literal division by zero and bracket nesting without compiling anything.
 */
using System;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Globalization;
using System.Text.RegularExpressions;

namespace BelviFen.UI.PayAlgorithm
{
    /// <summary>
    /// All members are static and nothing is cached between calls, so each CalculateExpression call
    /// compiles and loads a new assembly.
    /// </summary>
    public class DynamicCompiler
    {
        /// <summary>
        /// These three names must match between the source CombinationCode emits and the lookup in
        /// Running; changing only one side makes Running return null and the result 0.
        /// </summary>
        private const string NAMESPACE = "BelviFen.UI.PayAlgorithm";
        private const string CLASSNAME = "ExpressionCompiler";
        private const string METHODNAME = "DoCalculate";

        public class Variable
        {
            /// <summary>
            /// Created on first read of TypeDefaultValue with one entry mapping "double" to 0.0; if
            /// the setter stores null, the next read rebuilds it.
            /// </summary>
            private static Dictionary<string, object> dvalue;
            /// <summary>
            /// Types listed here get an initializer in ToCodeString; 0.0 formatted with the
            /// invariant culture is written as "0", so a double variable becomes "double x = 0;".
            /// </summary>
            public static Dictionary<string, object> TypeDefaultValue
            {
                get
                {
                    if (dvalue == null)
                    {
                        dvalue = new Dictionary<string, object>();
                        dvalue.Add("double", 0.0);
                    }
                    return dvalue;
                }
                set => dvalue = value;
            }
            /// <summary>
            /// name must match the identifier pattern in IsSafeExpression, since formulas can only
            /// refer to tokens equal to some name.
            /// </summary>
            public string type { get; set; }
            public string name { get; set; }
            /// <summary>
            /// When not null, this is formatted with the invariant culture and assigned right after
            /// the declaration; signs inside it are not replaced, and it must pass IsSafeExpression
            /// on its own.
            /// </summary>
            public object expression { get; set; }
            /// <summary>
            /// Key for sortedList and the parameter name in ToParameterString; it must be unique
            /// and non-null or building the sorted list throws.
            /// </summary>
            public string paraName { get; set; }
            /// <summary>
            /// The text a formula uses for this variable; ParseExpression swaps it for name and
            /// ToText for Text.
            /// </summary>
            public string sign { get; set; }
            public string Text { get; set; }

        }

        /// <summary>
        /// Insertion order is the order of declarations in ToCodeString and of replacements in
        /// ParseExpression and ToText.
        /// </summary>
        public class VariableCollection : CollectionBase
        {
            public Variable this[int index]
            {
                get => List[index] as Variable;
                set => List[index] = value;
            }

            public int Add(Variable value)
            {
                return List.Add(value);
            }

            public int IndexOf(Variable value)
            {
                return List.IndexOf(value);
            }

            public void Insert(int index, Variable value)
            {
                List.Insert(index, value);
            }

            public void Remove(Variable value)
            {
                List.Remove(value);
            }

            public bool Contains(Variable value)
            {
                return List.Contains(value);
            }

            /// <summary>
            /// Builds a new SortedList on every read, keyed by paraName, so values come back in key
            /// order; SortedList.Add throws on a duplicate or null key.
            /// </summary>
            public ICollection sortedList
            {
                get
                {
                    SortedList s = new SortedList();
                    if (null != List)
                    {
                        foreach (Variable item in List)
                        {
                            s.Add(item.paraName, item);
                        }
                    }
                    return s.Values;
                }
            }

            /// <summary>
            /// Emits each variable's declaration, with an initializer when its type has a default,
            /// then its assignment when expression is set; for example type double, name a,
            /// expression 2 gives "double a = 0;" and "a = 2;". Statements keep list order, so an
            /// expression that reads a later double variable sees 0.
            /// </summary>
            public string ToCodeString()
            {
                string result = string.Empty;
                if (null != List && List.Count > 0)
                {
                    foreach (Variable item in List)
                    {
                        if (Variable.TypeDefaultValue.ContainsKey(item.type))
                        {
                            result += string.Format(CultureInfo.InvariantCulture, "{0} {1} = {2};\r\n",
                                                item.type, item.name, Variable.TypeDefaultValue[item.type]);
                        }
                        else
                        {
                            result += string.Format(CultureInfo.InvariantCulture, "{0} {1};\r\n",
                                item.type, item.name);
                        }
                        if (item.expression != null)
                        {
                            result += string.Format(CultureInfo.InvariantCulture, "{0} = {1};\r\n",
                                item.name, item.expression);
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// Joins "type paraName" pairs in paraName order and drops the trailing comma; an empty
            /// collection gives an empty string.
            /// </summary>
            public string ToParameterString()
            {
                string result = string.Empty;
                foreach (Variable item in sortedList)
                {
                    result += string.Format("{0} {1},", item.type, item.paraName);
                }
                result = result.TrimEnd(',');
                return result;
            }

            /// <summary>
            /// Replaces every occurrence of each sign with its variable's name in list order, so an
            /// earlier sign found inside a later one is replaced first. Blank input becomes "0"; a
            /// null or empty sign makes string.Replace throw. Example: sign "[A]" with name a turns
            /// "[A]*3" into "a*3".
            /// </summary>
            public string ParseExpression(string expression)
            {
                if (string.IsNullOrWhiteSpace(expression)) return "0";
                foreach (Variable item in List)
                {
                    expression = expression.Replace(item.sign, item.name);
                }
                return expression;
            }
            /// <summary>
            /// Same substitution as ParseExpression but with Text, giving a readable form of the
            /// formula rather than code.
            /// </summary>
            public string ToText(string expression)
            {
                if (string.IsNullOrWhiteSpace(expression)) return "0";
                foreach (Variable item in List)
                {
                    expression = expression.Replace(item.sign, item.Text);
                }
                return expression;
            }
        }

        /// <summary>
        /// Returns the full source of the generated class, or null when the formula or any
        /// variable's expression fails IsSafeExpression. With variables null the formula is used
        /// unchanged; otherwise blank input becomes "0". The parameter list is built even when
        /// withParams is false, so sortedList's key rules apply either way.
        /// </summary>
        private static string CombinationCode(VariableCollection variables, string expression, bool withParams = false)
        {
            string varibaleCode = variables == null ? string.Empty : variables.ToCodeString();
            string parameterCode = variables == null ? string.Empty : variables.ToParameterString();
            expression = variables == null ? expression : variables.ParseExpression(expression);
            // The check runs on the substituted text, so any sign left unreplaced, such as one
            // with square brackets, fails the token scan.
            if (!IsSafeExpression(expression, variables)) return null;
            if (variables != null)
            {
                foreach (Variable item in variables)
                {
                    if (item.expression != null && !IsSafeExpression(string.Format(CultureInfo.InvariantCulture, "{0}", item.expression), variables)) return null;
                }
            }
            // The cast sits outside the formula, so an all-integer formula like 7/2 is divided as
            // integers first and returns 3.0. Example: variable a with expression 2 and formula
            // "[A]*3" give "double a = 0;", "a = 2;" and "return (double)(a*3);".
            string returnCode = string.Format(" return (double)({0});", expression);
            string code = "using System;\r\n" +
                string.Format("namespace {0}\r\n", NAMESPACE) +
                "{\r\n" +
                string.Format("public class {0}\r\n", CLASSNAME) +
                "{\r\n" +
                string.Format("public static double {0}({1})\r\n", METHODNAME, withParams ? parameterCode : string.Empty) +
                "{\r\n" +
                varibaleCode +
                returnCode +
                ";\r\n}\r\n}\r\n}\r\n";
            return code;
        }

        /// <summary>
        /// Accepts text only if it splits, from the start with no gaps, into whitespace, numeric
        /// literals with optional fraction, exponent and d, f or m suffix, identifiers equal to a
        /// variable's name, and + - * / ( ). \G anchors each match where the previous ended, so the
        /// first unmatched character stops the scan. Example: "a*3" consumes 3 of 3 characters and
        /// passes; "a.b" stops after "a" and fails.
        /// </summary>
        private static bool IsSafeExpression(string text, VariableCollection variables)
        {
            if (text == null) return false;
            int pos = 0;
            foreach (Match m in Regex.Matches(text, @"\G(?:\s+|(?<num>[0-9]*\.?[0-9]+(?:[eE][+-]?[0-9]+)?[dDfFmM]?)|(?<id>[A-Za-z_][A-Za-z0-9_]*)|[-+*/()])"))
            {
                // Name comparison is exact and case-sensitive; with no collection any identifier,
                // keywords included, is rejected.
                if (m.Groups["id"].Success && (variables == null || !variables.Cast<Variable>().Any(v => v != null && v.name == m.Value))) return false;
                pos += m.Length;
            }
            // Empty text passes, consuming 0 of 0 characters.
            return pos == text.Length;
        }

        /// <summary>
        /// Compiles to an in-memory library referencing only System.dll; errMsg is always left
        /// empty, so errors surface only through the returned results.
        /// </summary>
        private static CompilerResults Compile(string code, out string errMsg)
        {
            errMsg = string.Empty;
            CSharpCodeProvider csc = new CSharpCodeProvider();
            CompilerParameters parameters = new CompilerParameters();
            parameters.ReferencedAssemblies.Add("System.dll");
            parameters.GenerateExecutable = false;
            parameters.GenerateInMemory = true;
            return csc.CompileAssemblyFromSource(parameters, code);
        }

        /// <summary>
        /// Only errors fail; warnings still count as a pass.
        /// </summary>
        private static bool CompilePass(CompilerResults compileRet)
        {
            bool result = true;
            if (compileRet.Errors.HasErrors)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Finds the generated type and static method by name and invokes it with the given
        /// arguments; any failure, including a missing type or an exception raised by the formula
        /// at run time, yields null.
        /// </summary>
        private static object Running(CompilerResults compilerRet, params object[] parameters)
        {
            string fullClassName = string.Format("{0}.{1}", NAMESPACE, CLASSNAME);
            try
            {
                return compilerRet.CompiledAssembly.GetType(fullClassName).GetMethod(METHODNAME).Invoke(null, parameters);
            }
            catch
            {
                return null;
            }


        }

        /// <summary>
        /// Every failure maps to 0: a formula rejected by IsSafeExpression, a compile error, a
        /// run-time exception, or a NaN or infinite result. Example: a = 2 and formula "[A]/0"
        /// become a/0, which is positive infinity in double arithmetic, so 0 is returned. The
        /// method is generated without parameters, so Running passes none.
        /// </summary>
        public static double CalculateExpression(VariableCollection vari, string expression)
        {
            string fullCode = CombinationCode(vari, expression, false);
            if (fullCode == null) return 0;
            string errMsg = string.Empty;
            CompilerResults compileRet = Compile(fullCode, out errMsg);
            if (CompilePass(compileRet))
            {
                object runRet = Running(compileRet);
                if (runRet is double && !double.IsNaN(Convert.ToDouble(runRet))
                    && !double.IsPositiveInfinity(Convert.ToDouble(runRet))
                    && !double.IsNegativeInfinity(Convert.ToDouble(runRet)))
                {
                    return Convert.ToDouble(runRet);
                }
                return 0;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Checks a formula's shape as text, without substitution or compiling, returning false at
        /// the first broken rule; start and length are set to 0 and left there.
        /// </summary>
        public static bool VerifyExpression(string expression, out int start, out int length, List<string> variables = null, string newKey = null)
        {
            start = 0;
            length = 0;

            if (string.IsNullOrWhiteSpace(expression)) return false;


            // A leading or trailing operator fails, so a leading unary minus such as "-1" is
            // rejected.
            if (expression[0] == '+' || expression[0] == '-' || expression[0] == '*' || expression[0] == '/' ||
                expression[expression.Length - 1] == '+' || expression[expression.Length - 1] == '-' || expression[expression.Length - 1] == '*' || expression[expression.Length - 1] == '/') return false;
            if (expression[0] == '.' || expression[expression.Length - 1] == '.') return false;

            // Splitting on operators and the dot leaves a blank inner piece wherever two of them
            // touch, e.g. "1+*2" gives "1", "", "2"; the outer pieces are covered by the checks
            // above.
            var array = expression.Split("+-*/.".ToCharArray());
            for (int i = 1; i < array.Length - 1; i++)
            {
                if (string.IsNullOrWhiteSpace(array[i])) return false;
            }

            // Finds any '/' whose following operand, up to the next operator, is blank or only
            // zeros and dots. Example: in "5/0.0+1" the operand "0.0" trims to "" and fails;
            // "5/0.5" trims to "5" and passes; "/(0)" is not caught here.
            var zeroTurple = expression.Where((c, i) => c == '/' && i < expression.Length - 1
                             && string.IsNullOrWhiteSpace(expression.Substring(i + 1).Split("+-*/".ToCharArray())[0].Trim('0').Trim('.')));

            if (zeroTurple != null && zeroTurple.Count() > 0)
            {
                return false;
            }

            // Rejects empty parentheses, groups side by side, an operator just inside a
            // parenthesis and a dot touching one; with the leading-operator rule this also rules
            // out "(-1)".
            if (expression.IndexOf("()") > -1) return false;
            if (expression.IndexOf(")(") > -1) return false;
            if (expression.IndexOf("(+") > -1) return false;
            if (expression.IndexOf("(-") > -1) return false;
            if (expression.IndexOf("(*") > -1) return false;
            if (expression.IndexOf("(/") > -1) return false;
            if (expression.IndexOf("+)") > -1) return false;
            if (expression.IndexOf("-)") > -1) return false;
            if (expression.IndexOf("*)") > -1) return false;
            if (expression.IndexOf("/)") > -1) return false;
            if (expression.IndexOf(".)") > -1) return false;
            if (expression.IndexOf("(.") > -1) return false;
            if (expression.IndexOf(").") > -1) return false;
            if (expression.IndexOf(".(") > -1) return false;
            if (CheckBracket(expression) == false) return false;


            // Each supplied entry must be wrapped in square brackets; the entries are checked for
            // form only, not looked up in the expression. The rules below then forbid a bracketed
            // variable touching another one, a dot, or a parenthesis on the outer side.
            if (variables != null && variables.Count > 0)
            {
                foreach (string item in variables)
                {
                    if (string.IsNullOrWhiteSpace(item) || item[0] != '[' || item[item.Length - 1] != ']') return false;
                }

                if (expression.IndexOf("][") > -1) return false;
                if (expression.IndexOf(".[") > -1) return false;
                if (expression.IndexOf("].") > -1) return false;
                if (expression.IndexOf(")[") > -1) return false;
                if (expression.IndexOf("](") > -1) return false;



                // Flags a digit directly before '[' or directly after ']', as in "2[A]" or "[A]3".
                var incompleteVari = expression.Where((c, i) =>
                                     (c == '[' && i > 0 && expression.Substring(i - 1, 1)[0] >= '0' && expression.Substring(i - 1, 1)[0] <= '9')
                                     || (c == ']' && i < expression.Length - 1 && expression.Substring(i + 1, 1)[0] >= '0' && expression.Substring(i + 1, 1)[0] <= '9'));
                if (incompleteVari != null && incompleteVari.Count() > 0)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Scans right to left, pushing closers and popping on the matching opener; an opener with
        /// no closer on the stack, a mismatched pair such as "(a]", or a closer left over at the
        /// end gives false, as does blank text.
        /// </summary>
        private static bool CheckBracket(string expression)
        {
            if (string.IsNullOrWhiteSpace(expression)) return false;
            Stack signstack = new Stack();
            for (int i = expression.Length - 1; i >= 0; i--)
            {
                if (expression[i] == ')' || expression[i] == ']' || expression[i] == '}')
                {
                    signstack.Push(expression[i]);
                }
                else if (expression[i] == '(' || expression[i] == '[' || expression[i] == '{')
                {
                    if (signstack.Count == 0)
                        return false;
                    else
                    {
                        switch (expression[i])
                        {
                            case '(':
                                if ((char)signstack.Peek() == ')')
                                {
                                    signstack.Pop();
                                }
                                else
                                {
                                    return false;
                                }
                                break;
                            case '[':
                                if ((char)signstack.Peek() == ']')
                                {
                                    signstack.Pop();
                                }
                                else
                                {
                                    return false;
                                }
                                break;
                            case '{':
                                if ((char)signstack.Peek() == '}')
                                {
                                    signstack.Pop();
                                }
                                else
                                {
                                    return false;
                                }
                                break;
                        }
                    }
                }
            }
            if (signstack.Count == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the last matched parenthesize of an expression starting from the end.
        /// </summary>
        public static string GetLastBacketPair(string expression, out int _index)
        {
            // _index stays -1 on blank input or any mismatch, where the result is empty.
            _index = -1;
            if (string.IsNullOrWhiteSpace(expression)) return string.Empty;
            Stack signstack = new Stack();
            for (int i = expression.Length - 1; i >= 0; i--)
            {
                if (expression[i] == ')' || expression[i] == ']' || expression[i] == '}')
                {
                    signstack.Push(expression[i]);
                }
                else if (expression[i] == '(' || expression[i] == '[' || expression[i] == '{')
                {
                    if (signstack.Count == 0)
                        return string.Empty;
                    else
                    {
                        switch (expression[i])
                        {
                            case '(':
                                if ((char)signstack.Peek() == ')')
                                {
                                    signstack.Pop();
                                }
                                else
                                {
                                    return string.Empty;
                                }
                                break;
                            case '[':
                                if ((char)signstack.Peek() == ']')
                                {
                                    signstack.Pop();
                                }
                                else
                                {
                                    return string.Empty;
                                }
                                break;
                            case '{':
                                if ((char)signstack.Peek() == '}')
                                {
                                    signstack.Pop();
                                }
                                else
                                {
                                    return string.Empty;
                                }
                                break;
                        }
                    }

                    // The first time the stack empties marks the outermost group nearest the end;
                    // the result runs from that opener to the end of the string, trailing text
                    // included. Example: "((a))+(b)" returns "(b)" with _index 6, while "(1+2)*3"
                    // returns the whole text with _index 0.
                    if (signstack.Count == 0)
                    {
                        _index = i;
                        return expression.Substring(i, expression.Length - i);
                    }
                }

            }
            // Reached only when no opener emptied the stack: with no brackets at all the whole
            // text is returned with _index 0, while leftover closers give an empty result.
            if (signstack.Count == 0)
            {
                _index = 0;
                return expression;
            }
            else
                return string.Empty;
        }
    }
}
