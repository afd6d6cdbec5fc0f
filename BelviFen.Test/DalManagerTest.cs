/*
 * MSTest tests that run the generic DalManager<T> data-access class and an Employee data class
 * against the data store they connect to, covering create, find-all, delete and update. Generic
 * helpers do the work for one entity type, and each [TestMethod] calls a helper for several types
 * in turn, so a failed Assert stops the types after it. The tests share no fields but depend on
 * stored data: FindAll must see rows for every listed type, and Delete and Update act on the last
 * row FindAll returns.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL;
using BelviFen.DomainModel.Entities;
using System.Collections.Generic;
using System.Linq;
using System;


namespace BelviFen.Test
{
    
    
    /// <summary>
    ///这是 DalManagerTest 的测试类，旨在
    ///包含所有 DalManagerTest 单元测试
    ///</summary>
    [TestClass()]
    public class DalManagerTest
    {


        /// <summary>
        /// Backing field for TestContext, which the MSTest runner assigns before tests run.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        ///获取或设置测试上下文，该上下文提供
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
        ///DalManager`1 构造函数 的测试
        ///</summary>
        public void DalManagerConstructorTestHelper<T>()
            where T : class
        {
            DalManager<T> target = new DalManager<T>();
            // Inconclusive keeps this test from passing; only the constructor not throwing is
            // checked.
            Assert.Inconclusive("TODO: 实现用来验证目标的代码");
        }

        /// <summary>
        ///DalManagerConstructorTest 的测试
        ///</summary>
        [TestMethod()]
        public void DalManagerConstructorTest()
        {
            // GenericParameterHelper is the MSTest type for generic tests and meets the class
            // constraint.
            DalManagerConstructorTestHelper<GenericParameterHelper>();
        }

        /// <summary>
        ///CreateTest 的测试
        ///</summary>
        public void CreateTestHelper<T>() where T : class
        {
            DalManager<T> target = new DalManager<T>();
            T enti = null;
            bool expected = false;

            // A null entity must make Create return false; an exception would fail the test
            // instead.
            bool actual = target.Create(enti);
            Assert.AreEqual(expected, actual);
        }

        [TestMethod()]
        public void CreateTest()
        {
            Random r = new Random();

            // Next(1, 10000) yields 1 to 9999; the same value feeds card number and pin, e.g. 42
            // gives card "42" and pin 42, so values vary between runs.
            int cd = r.Next(1, 10000);
            BelviFen.DAL.DLL.Employee.Employee emp = new BelviFen.DAL.DLL.Employee.Employee();
            bool expected = true;
            bool actual;
            actual = emp.Create(new Employee() { emp_cardNumber = cd.ToString(), emp_pin = cd, emp_Name = new EmployeeName() { emp_firstname = "Test", emp_lastname = "Test" } }, true);
            Assert.AreEqual(expected, actual);
        }

        /// <summary>
        ///DeleteTest 的测试
        ///</summary>
        public void DeleteTestHelper<T>() where T : class
        {
            DalManager<T> target = new DalManager<T>();
            T enti = null;
            bool expected = true;
            // LastOrDefault returns null when FindAll is empty, so Delete then gets null while
            // true is still expected.
            enti = target.FindAll().LastOrDefault();
            bool actual = target.Delete(enti);
            Assert.AreEqual(expected, actual);
        }

        /// <summary>
        ///DeleteTest 的测试
        ///</summary>
        [TestMethod()]
        public void DeleteTest()
        {
            // Each call deletes one stored row of its type, so every run shrinks the data that
            // FindAll and Update rely on.
            DeleteTestHelper<Employee>();
            DeleteTestHelper<Terminal>();
            DeleteTestHelper<Punches>();
            DeleteTestHelper<Template>();
        }

        /// <summary>
        ///FindAllTest 的测试
        ///</summary>
        public void FindAllTestHelper<T>()
             where T : class
        {
            DalManager<T> target = new DalManager<T>();
            int expectedcnt = 0;
            IList<T> actual;

            actual = target.FindAll();
            // Passes only if the type has at least one row; an empty table fails.
            Assert.AreEqual(true, actual.Count > expectedcnt);
        }

        /// <summary>
        ///FindAllTest 的测试
        ///</summary>
        [TestMethod()]
        public void FindAllTest()
        {
            FindAllTestHelper<Employee>();
            FindAllTestHelper<Role>();
            FindAllTestHelper<User>();
            FindAllTestHelper<Department>();
            FindAllTestHelper<DayDetails>();
            FindAllTestHelper<Menu>();
            FindAllTestHelper <Privilege>();
        }

        /// <summary>
        ///UpdateTest 的测试
        ///</summary>
        public void UpdateTestHelper<T>() where T : class
        {
            DalManager<T> target = new DalManager<T>();
            // The entity is written back unchanged, so only Update's success flag is checked; an
            // empty table passes null.
            T enti = target.FindAll().LastOrDefault();
            bool actual = target.Update(enti);
            Assert.AreEqual(true, actual);
        }

        /// <summary>
        ///UpdateTest 的测试
        ///</summary>
        [TestMethod()]
        public void UpdateTest()
        {
            UpdateTestHelper<Employee>();
            UpdateTestHelper<Terminal>();
            UpdateTestHelper<Shift>();
            UpdateTestHelper<Department>();
            
        }
    }
}
