/*
 * Turns salary formulas into C# source text, compiles it in memory with CSharpCodeProvider and
 * runs it through reflection. GetValuesViaPayrollItems first puts day-count items in front of the
 * payroll items and turns each item into a Variable. VariableCollection then emits one local
 * declaration and one ret.Add per variable inside ExpressionCompiler.DoCalculate(double
 * AnnualCTC), which is compiled and invoked once to give a name-to-value dictionary.
 * VerifyExpression instead places one formula among fixed sample variables and only checks that it
 * compiles. GetCodeSegment and Convert2List convert between condition rows and the if-block text
 * that ToCodeString inlines, and locals are declared in collection order, so a formula can only
 * use names declared before it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using BelviFen.Log;
using BelviFen.Entities.Salary;

namespace BelviFen.UI.Salary
{
    /// <summary>
    /// Every generated source declares NAMESPACE.CLASSNAME with a static METHODNAME, and Running
    /// and RunningOnce look the method up by these same constants, so the generated text and the
    /// lookup must change together.
    /// </summary>
    public class DynamicCompiler
    {
        //namespace
        private const string NAMESPACE = "BelviFen.UI.Salary";
        //class
        private const string CLASSNAME = "ExpressionCompiler";
        //method
        private const string METHODNAME = "DoCalculate";

        /// <summary>
        /// 组装要编译的代码
        /// </summary>
        /// <param name="variables">变量集合</param>
        /// <param name="ReturnString">返回值</param>
        /// <returns></returns>
        private static string CombinationCode(VariableCollection variables, string ReturnString)
        {
            // The method gets one double parameter per variable from ToParameterString, and its
            // body is the local declarations followed by ReturnString plus ";". ReturnString must
            // therefore be a complete return statement, as VerifyExpression supplies; its own
            // trailing ";" only adds an empty statement.
            string code = string.Empty;

            //变量及初始化
            string codeVariables = variables.ToCodeString();

            //方法的本地变量
            string parameterString = variables.ToParameterString();
            //编译代码
            code = "using System;\r\n" + string.Format("namespace {0}\r\n", NAMESPACE) + "{\r\n"
                   + string.Format("public class {0}\r\n", CLASSNAME) + "{\r\n"
                   + string.Format("public static double {0}({1})\r\n", METHODNAME, parameterString) + "{\r\n"
                   + codeVariables +
                    ReturnString + ";\r\n}\r\n}\r\n}\r\n";
            return code;
        }

        /// <summary>
        /// 组装要编译的代码 利用returen的结果
        /// </summary>
        /// <param name="variables">变量集合</param>
        /// <returns></returns>
        private static string CombinationCode(VariableCollection variables)
        {
            // Unlike the overload above, the signature is fixed to a single double AnnualCTC, so
            // paraName values are unused here and formulas may read AnnualCTC directly. The body
            // declares each local, adds each one to ret under its name and returns ret.
            string code = string.Empty;

            //变量及初始化
            string codeVariables = variables.ToCodeString();

            //必须的参数
            string parameterString = "double AnnualCTC";

            //返回值
            string codeReturns = variables.ToReturenString();

            //编译代码
            code = "using System;\r\nusing System.Collections.Generic;\r\n" + string.Format("namespace {0}\r\n", NAMESPACE) + "{\r\n"
                + string.Format("public class {0}\r\n", CLASSNAME) + "{\r\n"
                + string.Format("public static Dictionary<string, double> {0}({1})\r\n", METHODNAME, parameterString) + "{\r\nDictionary<string, double> ret = new Dictionary<string, double>();\r\n"
                + codeVariables +
                codeReturns + ";\r\nreturn ret;\r\n}\r\n}\r\n}\r\n";
            return code;
        }

        /// <summary>
        /// 获取要编译的代码片段
        /// </summary>
        /// <param name="conditions">条件表</param>
        /// <param name="ItemName">返回值变量名</param>
        /// <returns></returns>
        public static string GetCodeSegment(List<ItemCondition> conditions, string ItemName)
        {
            // Each usable row becomes one inclusive range test that assigns the return value. A
            // row with TotalGross, 0, 15000, 200 and ItemName PT gives "if (TotalGross >= 0 &&
            // TotalGross <= 15000) ", "{", " PT = 200;" and "};" as CRLF-ended lines, the layout
            // GetItem parses back. Overlapping ranges are allowed, and the later row's assignment
            // wins at run time.
            string ConditionCode = string.Empty;
            foreach (ItemCondition item in conditions)
            {
                // a field that is no variable (not an identifier) gives no condition
                if (!IsIdentifier(item.colFieldName))
                {
                    continue;
                }
                // ItemName must equal the local that ToCodeString declares for the item, because
                // this text is inlined after that declaration and assigns to it.
                ConditionCode += string.Format("if ({2} >= {0} && {2} <= {1}) \r\n", item.colMin, item.colMax, item.colFieldName) + "{\r\n"
                   + string.Format(" {0} = {1};\r\n", ItemName, item.colReturnValue) + "};\r\n";
            }
            return ConditionCode;
        }


        /// <summary>
        /// Whether the name can stand as a variable in the generated C# code.
        /// </summary>
        public static bool IsIdentifier(string name)
        {
            // IsValidIdentifier also rejects C# keywords, so a keyword-named field is skipped too.
            // The empty check short-circuits before a provider is created.
            return !string.IsNullOrEmpty(name) && new CSharpCodeProvider().IsValidIdentifier(name);
        }

        /// <summary>
        /// 将if转换为list
        /// </summary>
        /// <param name="code">代码</param>
        /// <returns></returns>
        public static List<ItemCondition> Convert2List(string code)
        {
            List<ItemCondition> itemsList = new List<ItemCondition>();
            ItemCondition item = new ItemCondition();
            // Split with a char array splits on '\r' and on '\n' separately, so each CRLF leaves
            // an empty element between lines. In the GetCodeSegment layout the if line is at i,
            // "{" at i+2 and the assignment at i+4.
            string[] stringSpliter = code.Split("\r\n".ToCharArray());

            for (int i = 0; i < stringSpliter.Length; i++)
            {
                item = new ItemCondition();
                if (stringSpliter[i].IndexOf("if (") >= 0)
                {
                    // Each line containing "if (" needs at least four elements after it; otherwise
                    // indexing i+4 throws, and nothing here catches it.
                    item = GetItem(stringSpliter[i], stringSpliter[i + 4]);
                    itemsList.Add(item);
                }
            }
            return itemsList;
        }

        /// <summary>
        /// Parses one if line and its assignment line back into a condition row, relying on the
        /// exact GetCodeSegment spacing. Any parse exception is logged and yields a TotalGross row
        /// with min, max and return value all 0.
        /// </summary>
        public static ItemCondition GetItem(string ifCode, string retCode)
        {
            ItemCondition item = new ItemCondition();

            int index = ifCode.IndexOf("(");
            try
            {
                index++;
                // Skipping past '(' and dropping the last two characters removes the ") " suffix,
                // so "if (TotalGross >= 0 && TotalGross <= 15000) " gives "TotalGross >= 0 &&
                // TotalGross <= 15000".
                string conditionText = ifCode.Substring(index, ifCode.Length - index - 2);
                // Splitting on the chars '&' and '&' leaves an empty element between the halves,
                // so the upper-bound test is element 2, not 1.
                string[] splitCondition = conditionText.Split("&&".ToCharArray());

                // ">=" likewise splits into name, empty and value: "TotalGross >= 0 " gives
                // ["TotalGross ", "", " 0 "]. With fewer than three parts, the name and minimum
                // stay as constructed.
                string[] tempcondition = splitCondition[0].Split(">=".ToCharArray());
                if (tempcondition.Length >= 3)
                {
                    item.colFieldName = tempcondition[0].Trim();
                    item.colMin = double.Parse(tempcondition[2].Trim());
                }

                // " TotalGross <= 15000" splits into [" TotalGross ", "", " 15000"], so element 2
                // is the maximum; the field name comes from the lower bound only.
                tempcondition = splitCondition[2].Split("<=".ToCharArray());
                item.colMax = double.Parse(tempcondition[2].Trim());

                // Only an assignment to PT is recognised. " PT = 200;" gives index 1 + 4 = 5, and
                // the substring drops the trailing ';' before parsing " 200". Lines for any other
                // item name leave the return value as constructed.
                index = retCode.IndexOf("PT =");
                if (index >= 0)
                {
                    index += "PT =".Length;
                    string returnValueText = retCode.Substring(index, retCode.Length - index - 1);
                    item.colReturnValue = double.Parse(returnValueText.Trim());
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message, e);
                item.colFieldName = "TotalGross";
                item.colMin = 0;
                item.colMax = 0;
                item.colReturnValue = 0;
            }
            return item;
        }



        /// <summary>
        /// Compile
        /// </summary>
        /// <param name="code">code</param>
        /// <param name="errMsg">CompileMessage</param>
        /// <returns></returns>
        private static CompilerResults Compile(string code, out string errMsg)
        {
            // Each call builds a fresh in-memory library that references only System.dll. The
            // outcome, errors included, comes back in the CompilerResults, and errMsg stays empty.
            errMsg = string.Empty;
            //c#编译器
            CSharpCodeProvider c = new CSharpCodeProvider();
            //编译器参数
            CompilerParameters cp = new CompilerParameters();
            //引用程序集
            cp.ReferencedAssemblies.Add("System.dll");
            //生成可执行文件
            cp.GenerateExecutable = false;
            //生成内存文件
            cp.GenerateInMemory = true;

            //编译字符串
            CompilerResults cr = c.CompileAssemblyFromSource(cp, code);
            return cr;
        }

        /// <summary>
        /// 判断是否编译成功
        /// </summary>
        /// <param name="compileRet">编译结果</param>
        /// <returns>true false</returns>
        private static bool CompilePass(CompilerResults compileRet)
        {
            bool ret = true;
            // Errors also holds warnings (CompilerError.IsWarning), so a source with only warnings
            // makes this return false as well.
            if (compileRet.Errors.Count > 0)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 执行编译后的方法,返回值为double。
        /// </summary>
        /// <param name="compilerRet">编译结果</param>
        /// <param name="annualCTC">参数</param>
        /// <returns></returns>
        private static double Running(CompilerResults compilerRet, params double[] annualCTC)
        {
            // Returns the invoked method's result converted to double, or -3 after logging when
            // the lookup or the invocation throws.
            double ret = -2;
            string name = string.Format("{0}.{1}", NAMESPACE, CLASSNAME);
            // Invoke takes an object[], so each double is boxed into it in order, and their count
            // must match the generated method's parameters.
            object[] paras = new object[annualCTC.Length];
            int i = 0;
            foreach (double db in annualCTC)
            {
                paras[i] = db;
                i++;
            }
            try
            {
                // A missing type or method, a wrong argument count or an exception thrown by the
                // formula code all land in the catch.
                ret = Convert.ToDouble(compilerRet.CompiledAssembly.GetType(name).GetMethod(METHODNAME).Invoke(null, paras));

            }
            catch (Exception e)
            {
                ret = -3;
                LogHelper.Error(e.Message, e);
            }
            return ret;
        }

        /// <summary>
        /// 执行编译后的方法，返回实体类，一次性获取所有的值，避免多次调用编译方法。
        /// </summary>
        /// <param name="compilerRet">编译结果</param>
        /// <param name="annualCTC">参数</param>
        /// <returns></returns>
        private static Dictionary<string, double> RunningOnce(CompilerResults compilerRet, params double[] annualCTC)
        {
            // Starts with an empty dictionary, which is what the caller gets when Invoke throws.
            Dictionary<string, double> ret = new Dictionary<string, double>();
            string name = string.Format("{0}.{1}", NAMESPACE, CLASSNAME);
            object[] paras = new object[annualCTC.Length];
            int i = 0;
            foreach (double db in annualCTC)
            {
                paras[i] = db;
                i++;
            }
            try
            {
                // The dictionary-returning method takes exactly one double, so one annualCTC value
                // is expected. If the result is not a Dictionary<string, double>, the as cast
                // gives null.
                ret = compilerRet.CompiledAssembly.GetType(name).GetMethod(METHODNAME).Invoke(null, paras)
                     as Dictionary<string, double>;
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message, e);
            }
            return ret;
        }

        /// <summary>
        /// 将薪酬类型转换为变量实体类
        /// </summary>
        /// <param name="items">薪酬类型列表</param>
        /// <returns>变量实体类</returns>
        private static VariableCollection GetNameAndExpression(List<PayrollItems> items, double annualCTC, decimal absentDaysPF = 0)
        {
            // Builds one Variable per item in list order, named by itemDesc, with cmpFormula as
            // its value ("0.0" when empty). For PF and ESIC items with calculateType 0, an extra
            // "<itemDesc>_Emp" variable from empFormula is added just before it. For PF, the exact
            // text "Basic+DA" becomes "Basic+DA-n", where n is absentDaysPF: "(Basic+DA)*0.12"
            // with 2 gives "(Basic+DA-2)*0.12", while a spaced "Basic + DA" is left as is.
            VariableCollection vars = new VariableCollection();
            string cmpSalary = "0.0";
            foreach (PayrollItems p in items)
            {
                // cmpSalary is set the same way for every calculateType; only the extra _Emp
                // variable depends on calculateType being 0.
                if (p.calculateType == 0)
                {
                    cmpSalary = string.IsNullOrEmpty(p.cmpFormula) ? "0.0" : p.cmpFormula;
                    if (p.itemCode == ItemCode.PFCode || p.itemCode == ItemCode.ESICCode)
                    {
                        vars.Add(new Variable()
                        {
                            name = p.itemDesc + "_Emp",
                            paraName = p.itemDesc.ToLower(),
                            defaultValue = string.IsNullOrEmpty(p.empFormula) ? "0.0" : p.itemCode == ItemCode.PFCode ? p.empFormula.Replace("Basic+DA", string.Format("Basic+DA-{0}", absentDaysPF.ToString())) : p.empFormula,
                            type = "double"
                        });
                    }
                }
                else
                {
                    cmpSalary = string.IsNullOrEmpty(p.cmpFormula) ? "0.0" : p.cmpFormula;
                }
                vars.Add(new Variable()
                {
                    name = p.itemDesc,
                    paraName = p.itemDesc.ToLower(),
                    defaultValue = p.itemCode == ItemCode.PFCode ? cmpSalary.Replace("Basic+DA", string.Format("Basic+DA-{0}", absentDaysPF.ToString())) : cmpSalary,
                    type = "double"
                });
            }
            return vars;
        }

        /// <summary>
        /// 将薪酬项目转换为薪酬名称与值的字典，以便业务层使用
        /// </summary>
        /// <param name="absentDays">缺勤天数</param>
        /// <param name="payDays">月总薪酬天数</param>
        /// <param name="paidDays">实际出勤天数</param>
        /// <returns></returns>
        public static Dictionary<string, double> GetValuesViaPayrollItems(List<PayrollItems> items, double annualCTC, decimal absentDaysPF = 0, double payDays = 1, double paidDays = 1)
        {
            Dictionary<string, double> values = new Dictionary<string, double>();
            // Copying the list lets the day items be inserted without changing the caller's list.
            items = new List<PayrollItems>(items);
            // Each day item is added only when absent. PayDays is inserted at 0 first and PaidDays
            // then goes in front of it, so the source declares PaidDays, then PayDays, then the
            // payroll items, and any formula may use both.
            if (items.Exists(t => { if (t.itemCode == ItemCode.PayDaysCode) { return true; } return false; }) == false)
            {
                // 将月总计薪酬天数和月实际薪酬天数添加到薪酬项目
                items.Insert(0, new PayrollItems() { calculateType = 0, cmpFormula = payDays.ToString(), empFormula = "", itemCode = ItemCode.PayDaysCode, itemDesc = "PayDays", remark = "PayDays" });
            }
            if (items.Exists(t => { if (t.itemCode == ItemCode.PaidDaysCode) { return true; } return false; }) == false)
            {
                items.Insert(0, new PayrollItems() { calculateType = 0, cmpFormula = paidDays.ToString(), empFormula = "", itemCode = ItemCode.PaidDaysCode, itemDesc = "PaidDays", remark = "PaidDays" });
            }

            VariableCollection vars = GetNameAndExpression(items, annualCTC, absentDaysPF);
            string codeStr = CombinationCode(vars);
            string errMsg = string.Empty;
            CompilerResults result = Compile(codeStr, out errMsg);
            bool Pass = CompilePass(result);
            // When compilation fails, for example on a bad formula, a duplicate itemDesc producing
            // a duplicate local, or any warning, nothing runs and the empty dictionary is
            // returned.
            if (Pass)
            {
                values = RunningOnce(result, annualCTC);
            }

            return values;
        }

        /// <summary>
        /// 创新验证公式，使用示例数据
        /// </summary>
        /// <param name="expression">公式</param>
        /// <returns>是否编译通过(验证通过)</returns>
        public static bool VerifyExpression(string expression)
        {
            // Compiles one formula, without running it, against eight fixed sample locals:
            // AnnualCTC, Basic, DA, Conveyance, HRA, TotalGross, PayDays and PaidDays. Each also
            // has a method parameter (annualCTC, basic, da, conveyance, hra, monthlyGross,
            // payDays, paidDays). Any other name makes compilation fail and the result false.
            bool ret = true;
            //格式化用户必须整的项的信息
            VariableCollection vars = new VariableCollection();

            #region 定义示例值
            vars.Add(new Variable()
            {
                name = "AnnualCTC",
                type = "double",
                defaultValue = "0.0",
                paraName = "annualCTC"
            });
            vars.Add(new Variable()
            {
                name = "Basic",
                type = "double",
                defaultValue = "0.0",
                paraName = "basic"
            });
            vars.Add(new Variable()
            {
                name = "DA",
                type = "double",
                defaultValue = "0.0",
                paraName = "da"
            });
            vars.Add(new Variable()
            {
                name = "Conveyance",
                type = "double",
                defaultValue = "0.0",
                paraName = "conveyance"
            });
            vars.Add(new Variable()
            {
                name = "HRA",
                type = "double",
                defaultValue = "0.0",
                paraName = "hra"
            });

            // TotalGross is declared after the four parts its formula reads, since a generated
            // local must be declared before it is used.
            vars.Add(new Variable()
            {
                name = "TotalGross",
                type = "double",
                defaultValue = "Basic + HRA + DA + Conveyance",
                paraName = "monthlyGross"
            });
            vars.Add(new Variable()
            {
                name = "PayDays",
                type = "double",
                defaultValue = "0.0",
                paraName = "payDays"
            });
            vars.Add(new Variable()
            {
                name = "PaidDays",
                type = "double",
                defaultValue = "0.0",
                paraName = "paidDays"
            });

            #endregion


            //没有返回值的，在前面添加
            if (expression.IndexOf("return") < 0)
            {
                // Any occurrence of "return", even inside a longer name, skips this wrapping, so
                // such an expression must supply its own return statements. A plain "Basic*0.4"
                // becomes " return Basic*0.4;".
                expression = " return " + expression + ";";
            }
            string codeStr = CombinationCode(vars, expression);
            string errMsg = string.Empty;
            CompilerResults result = Compile(codeStr, out errMsg);
            ret = CompilePass(result);

            return ret;
        }
    }

    /// <summary>
    /// 参数类
    /// </summary>
    public class Variable
    {
        /// <summary>
        /// 变量类型
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// 变量名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 变量默认值
        /// </summary>
        public string defaultValue { get; set; }

        /// <summary>
        /// 方法内使用的名子
        /// </summary>
        public string paraName { get; set; }
    }

    /// <summary>
    /// 参数集合类
    /// </summary>
    public class VariableCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Typed access over CollectionBase.List; the getter's cast throws if something other than
        /// a Variable was stored through the untyped list.
        /// </summary>
        public Variable this[int index]
        {
            get { return ((Variable)List[index]); }
            set { List[index] = value; }
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        /// <param name="value">参数</param>
        /// <returns></returns>
        public int Add(Variable value)
        {
            return (List.Add(value));
        }

        /// <summary>
        /// 索引参数
        /// </summary>
        /// <param name="value">参数</param>
        /// <returns></returns>
        public int IndexOf(Variable value)
        {
            return (List.IndexOf(value));
        }

        /// <summary>
        /// 插入变量
        /// </summary>
        /// <param name="index">位置</param>
        /// <param name="value">变量</param>
        public void Insert(int index, Variable value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// 移除变量
        /// </summary>
        /// <param name="value">变量</param>
        public void Remove(Variable value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// 是否包括变量
        /// </summary>
        /// <param name="value">变量</param>
        /// <returns></returns>
        public bool Contains(Variable value)
        {
            return (List.Contains(value));
        }

        /// <summary>
        /// 生成代码字符串
        /// </summary>
        /// <returns></returns>
        public string ToCodeString()
        {
            // Emits one declaration per variable in list order. A defaultValue containing "if"
            // anywhere, even inside a word, is treated as statements: the local is declared as 0
            // and the text is appended verbatim. A PT block from GetCodeSegment therefore yields
            // "double PT = 0;;" followed by its if blocks. Any other value becomes the
            // initializer, as in "double HRA = Basic*0.4;".
            string codeStr = string.Empty;
            foreach (Variable item in List)
            {
                if (item.defaultValue.IndexOf("if") >= 0)
                {
                    codeStr += string.Format("{0} {1} = {2};\r\n", item.type, LocalName(item), "0;");
                    codeStr += item.defaultValue;
                }
                else
                {
                    codeStr += string.Format("{0} {1} = {2};\r\n", item.type, LocalName(item), item.defaultValue);
                }
            }
            return codeStr;
        }

        /// <summary>
        /// The local that holds the variable: its name, or one made from its place where the name
        /// is no identifier (an item described as "100.0"); the result keeps the name.
        /// </summary>
        private string LocalName(Variable item)
        {
            // List.IndexOf returns the first position, so ToCodeString and ToReturenString produce
            // the same _varN for one item.
            return DynamicCompiler.IsIdentifier(item.name) ? item.name : "_var" + List.IndexOf(item);
        }

        /// <summary>
        /// 生成参数字符串
        /// </summary>
        /// <returns></returns>
        public string ToParameterString()
        {
            string codeStr = string.Empty;
            foreach (Variable item in List)
            {
                codeStr += string.Format("{0} {1},", item.type, item.paraName);
            }

            // Drops the trailing comma. On an empty collection the string is empty and Remove(-1)
            // throws, so at least one variable is required.
            codeStr = codeStr.Remove(codeStr.Length - 1);


            return codeStr;
        }

        /// <summary>
        /// 生成返回值
        /// </summary>
        /// <returns></returns>
        public string ToReturenString()
        {
            string codeRet = string.Empty;
            foreach (Variable item in List)
            {
                // The key is always item.name, even when the local is a _varN name, so callers
                // look values up by itemDesc or "<itemDesc>_Emp".
                codeRet += string.Format("ret.Add(\"{0}\",{1});\r\n", item.name, LocalName(item));
            }
            return codeRet;
        }
    }
}
