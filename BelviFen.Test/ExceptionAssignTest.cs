/*
 * Queries the exception assignments of employee 1 over a fixed start and end date through the
 * attendance ExceptionAssign DAL. It checks only that a list object comes back.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using BelviFen.DAL.DLL.Attendance;
using BelviFen.DomainModel.Entities;
using System.Collections.Generic;

namespace BelviFen.Test
{
    
    
    /// <summary>
    ///这是 ExceptionAssignTest 的测试类，旨在
    ///包含所有 ExceptionAssignTest 单元测试
    ///</summary>
    [TestClass()]
    public class ExceptionAssignTest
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
        ///GetExceptionsByEmp 的测试
        ///</summary>
        [TestMethod()]
        public void GetExceptionsByEmpTest()
        {
            BelviFen.DAL.DLL.Attendance.ExceptionAssign target = new BelviFen.DAL.DLL.Attendance.ExceptionAssign(); 
            int empId = 1; 
            System.DateTime start = new System.DateTime(2014, 1, 1); 
            System.DateTime end = new System.DateTime(2014, 4, 23); 
            IList<BelviFen.DomainModel.Entities.ExceptionAssign> actual;
            actual = target.GetExceptionsByEmp(empId, start, end);
           // Because only non-null is asserted, an empty list for this employee and range still
           // passes.
           Assert.IsNotNull(actual);
        }
    }
}
