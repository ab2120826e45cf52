/*
 * Passes if NHibernate can read hibernate.cfg.xml and build a session factory from it without
 * throwing.
 */
using NUnit.Framework;
using NHibernate.Cfg;

namespace BelviFen.TestDriven.Salary
{
    [TestFixtureAttribute]
    public class NhibernateTest
    {
        [Test]
        public void InitNhibernate()
        {
         Configuration cfg = new  Configuration();
         cfg.Configure("hibernate.cfg.xml");
         cfg.BuildSessionFactory();
        }
    }
}
