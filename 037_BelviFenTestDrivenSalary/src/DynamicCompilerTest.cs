/*
 * Exercises the static helpers of DynamicCompiler one at a time: building a code segment from item
 * conditions, turning a formula into a condition list, reading a single condition, computing
 * variable values from payroll items, and checking an expression. Each test passes its own literal
 * input. It then asserts only that the result is null or empty, non-null or non-empty, or, for
 * VerifyExpression, that no exception escapes. The static calls do not read the instances created
 * in Init, and TestGetItem reuses the itemCondition field to hold its result.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BelviFen.UI.Salary;

namespace BelviFen.TestDriven.Salary
{
    [TestFixture]
    public class DynamicCompilerTest
    {
        private DynamicCompiler dynamicCompiler;
        private ItemCondition itemCondition;
        private VariableCollection variableCollection;

        /// <summary>
        /// NUnit runs this before each test, so every test starts from fresh instances rather than
        /// ones changed by an earlier test.
        /// </summary>
        [SetUp]
        public void Init()
        {
            dynamicCompiler = new DynamicCompiler();
            itemCondition = new ItemCondition();
            variableCollection = new VariableCollection();

        }

        [Test]
        public void TestGetCodeSegment()
        {
            // Two conditions share the range 1 to 8 but differ in field name and return value.
            // With the variable "PT", the test expects GetCodeSegment to give back null or an
            // empty string for them.
            List<ItemCondition> conditionList = new List<ItemCondition>();
            itemCondition = new ItemCondition();
            itemCondition.colFieldName = "1";
            itemCondition.colMax = 8;
            itemCondition.colMin = 1;
            itemCondition.colReturnValue = 3;
            conditionList.Add(itemCondition);

            itemCondition = new ItemCondition();
            itemCondition.colFieldName = "2";
            itemCondition.colMax = 8;
            itemCondition.colMin = 1;
            itemCondition.colReturnValue = 2;
            conditionList.Add(itemCondition);

            string strVariable = "PT";
            string strReturnAs = DynamicCompiler.GetCodeSegment(conditionList, strVariable);
            Assert.That(strReturnAs, Is.Null.Or.Empty);

        }

        [Test]
        public void TestConvert2List()
        {
            List<ItemCondition> conditionList = new List<ItemCondition>();
            string formula = "(Basic+DA)*0.12";
            conditionList = DynamicCompiler.Convert2List(formula);
            Assert.IsNotNull(conditionList);        
        }

        [Test]
        public void TestGetItem()
        {
            string formula = "(Basic+DA)*0.12";
            // Splitting on the characters of "\r\n" breaks the text at either a CR or an LF. This
            // formula has neither, so the array holds the whole string as its single element.
            string[] strFormulaArr = formula.Split("\r\n".ToCharArray());
            for (int i = 0; i < strFormulaArr.Length; i++)
            {
                itemCondition = new ItemCondition();
                // The formula contains no "if (", so GetItem is not reached. itemCondition stays
                // the fresh instance created just above, and that is what the non-null assertion
                // sees.
                if (strFormulaArr[i].IndexOf("if (") >= 0)
                {
                    itemCondition = DynamicCompiler.GetItem(strFormulaArr[i], strFormulaArr[i + 4]);
                }
            }
            Assert.IsNotNull(itemCondition);
        }

        [Test]
        public void TestGetValuesViaPayrollItems()
        {
            Dictionary<string, double> variableDefinitions = new Dictionary<string, double>();
            List<BelviFen.Entities.Salary.PayrollItems> payrollItems = new List<BelviFen.Entities.Salary.PayrollItems>();

            BelviFen.Entities.Salary.PayrollItems payrollItem = new BelviFen.Entities.Salary.PayrollItems();
            payrollItem.calculateType = 0;
            payrollItem.cmpFormula = "1000.0";
            payrollItem.cmpPay = 1000.0M;
            payrollItem.itemCode = 1;
            payrollItem.itemDesc = "100.0";
            payrollItems.Add(payrollItem);
            double basicAmount = 1000;
            // One payroll item whose formula is the constant "1000.0" is passed with a basic
            // amount of 1000. The test checks only that the returned dictionary has at least one
            // entry.
            variableDefinitions = DynamicCompiler.GetValuesViaPayrollItems(payrollItems, basicAmount, 0M, 1, 1);
            Assert.IsNotEmpty(variableDefinitions);
        }

        [Test]
        public void TestVerifyExpression()
        {
            string strExpr = "AnnualCTC/12*0.25";
            // No assertion follows: the test passes as long as VerifyExpression returns without
            // throwing.
            DynamicCompiler.VerifyExpression(strExpr);
        }
    }
}
