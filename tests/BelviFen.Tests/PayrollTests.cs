using System.Collections.Generic;
using BelviFen.UI.PayAlgorithm;
using NUnit.Framework;

namespace BelviFen.Tests
{
    /// <summary>
    /// The formula-based payroll (008, 043, 044).
    /// </summary>
    [TestFixture]
    public class PayrollTests
    {
        private static bool Verify(string expression)
        {
            int start, length;
            return DynamicCompiler.VerifyExpression(expression, out start, out length, new List<string> { "[BS]", "[PC9_d]" });
        }

        [Test]
        public void VerifyExpressionRejectsUnbalancedBracketAndDivisionByZero()
        {
            Assert.That(Verify("([BS]-[PC9_d]*100)/2"), Is.True);
            Assert.That(Verify("([BS]-[PC9_d]*100/2"), Is.False);
            Assert.That(Verify("[BS]-[PC9_d]*100/0"), Is.False);
        }
    }
}
