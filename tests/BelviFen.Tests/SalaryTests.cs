using System;
using System.IO;
using BelviFen.DAL.Base;
using NUnit.Framework;
using NUnit.Framework.Interfaces;

namespace BelviFen.Tests
{
    /// <summary>
    /// Each test of the fixture starts the program's data layer on a new BelviFen.db in an empty
    /// directory, as DatabaseTests do (the salary fixtures of 037 and SalaryTests).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FreshDatabaseAttribute : Attribute, ITestAction
    {
        private string oldDirectory;
        private string directory;

        public ActionTargets Targets { get { return ActionTargets.Test; } }

        public void BeforeTest(ITest test)
        {
            oldDirectory = Environment.CurrentDirectory;
            directory = Path.Combine(Path.GetTempPath(), "belvifen-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            Environment.CurrentDirectory = directory;
            NHibernateDaoHelper.ResetSession();
        }

        public void AfterTest(ITest test)
        {
            Environment.CurrentDirectory = oldDirectory;
            NHibernateDaoHelper.ResetSession();
            Directory.Delete(directory, true);
        }
    }
}
