using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL;
using NHibernate;
using NHibernate.Engine;

namespace BelviFen.Test
{
    
    
    /// <summary>
    ///这是 SessionManagerTest 的测试类，旨在
    ///包含所有 SessionManagerTest 单元测试
    ///</summary>
    [TestClass()]
    public class SessionManagerTest
    {


        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，上下文提供
        ///有关当前测试运行及其功能的信息。
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }


        /// <summary>
        ///SessionManager 的构造函数 的测试
        ///</summary>
        [TestMethod()]
        [DeploymentItem("BelviFen.DAL.dll")]
        public void SessionManagerConstructorTest()
        {
            // The _Accessor type gives the test access to the private constructor. The
            // DeploymentItem attribute copies BelviFen.DAL.dll into the test run folder so the
            // accessor can load it.
            SessionManager_Accessor target = new SessionManager_Accessor();
            Assert.IsNotNull(target);
        }

        /// <summary>
        ///GetFactoryImplementor 的测试
        ///</summary>
        [TestMethod()]
        public void GetFactoryImplementorTest()
        {
            // Only non-null is checked. Building the factory needs a working NHibernate
            // configuration and database.
            ISessionFactoryImplementor sessionFactory = SessionManager.GetFactoryImplementor();
            Assert.IsNotNull(sessionFactory);
            
        }

        /// <summary>
        ///GetInstance 的测试
        ///</summary>
        [TestMethod()]
        public void GetInstanceTest()
        {
            ISessionFactory target = SessionManager.GetInstance();
            // The type check passes for any ISessionFactory implementation. The null check after
            // it is separate, because IsInstanceOfType fails on null anyway.
            Assert.IsInstanceOfType(target, typeof(ISessionFactory));
            Assert.IsNotNull(target);
        }

        /// <summary>
        ///GetSatelessSession 的测试
        ///</summary>
        [TestMethod()]
        public void GetSatelessSessionTest()
        {
            // The method name is spelled "Satele" and must be called as written.
            NHibernate.IStatelessSession target = SessionManager.GetSatelessSession();
            Assert.IsNotNull(target);
           
        }

        /// <summary>
        ///GetSession 的测试
        ///</summary>
        [TestMethod()]
        public void GetSessionTest()
        {
            // Each call may open a session that this test never closes.
            ISession target= SessionManager.GetSession();
            Assert.IsNotNull(target);
            // Always inconclusive after the null check.
            Assert.Inconclusive("验证此测试方法的正确性。");
        }
    }
}
