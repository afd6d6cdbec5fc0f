using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Attendance
{
    // The attendance worked out per employee and day: the details and the summaries.
    // Employees are given as a list or as their ids joined by commas; none given gives null (or 0 rows).
    public class DailyDetail : DalManager<E.DayDetails>
    {
        // The day details of the employees in subin as a table. The report template is not read.
        public DataTable GetEmployeeDailyDetails(string subin, object templateEntity)
        {
            int[] ids = ParseIds(subin);
            if (ids.Length == 0)
                return null;
            return NHibernateDaoHelper.ExecuteDataSet(
                "select d.id, d.employee_id, e.emp_pin, e.emp_firstname, e.emp_lastname, d.att_date" +
                " from daydetails d join employee e on e.id = d.employee_id" +
                " where d.employee_id = any(:ids) order by d.employee_id, d.att_date",
                new Hashtable { { "ids", ids } }).Tables[0];
        }

        public IList<E.DayDetails> GetEmployeesDailyDetail(List<E.Employee> emplst, DateTime start, DateTime end)
        {
            if (emplst == null || emplst.Count == 0)
                return null;
            return NHibernateDaoHelper.GetEntities<E.DayDetails>(
                "from DayDetails d where d.employee.id in (:ids) and d.att_date between :start and :end order by d.att_date",
                Range(emplst.Select(e => e.id).ToArray(), start, end));
        }

        public IList<E.DaySummary> GetEmployeesDailySummary(List<E.Employee> emplst, DateTime start, DateTime end)
        {
            if (emplst == null || emplst.Count == 0)
                return null;
            return NHibernateDaoHelper.GetEntities<E.DaySummary>(
                "from DaySummary d where d.employee.id in (:ids) and d.att_date between :start and :end order by d.att_date",
                Range(emplst.Select(e => e.id).ToArray(), start, end));
        }

        // Gives the number of rows deleted.
        public int DeleteEmployeesDailyDetail(string emplst, DateTime start, DateTime end)
        {
            int[] ids = ParseIds(emplst);
            if (ids.Length == 0)
                return 0;
            return NHibernateDaoHelper.CreateSQLQuery(
                "delete from daydetails where employee_id in (:ids) and att_date between :start and :end", Range(ids, start, end));
        }

        public int DeleteEmployeesDailySummary(string emplst, DateTime start, DateTime end)
        {
            int[] ids = ParseIds(emplst);
            if (ids.Length == 0)
                return 0;
            return NHibernateDaoHelper.CreateSQLQuery(
                "delete from daysummary where employee_id in (:ids) and att_date between :start and :end", Range(ids, start, end));
        }

        // Saves all the day details or none; false for no list.
        public bool AddBatchEntities(List<object> list_daydetails)
        {
            return NHibernateDaoHelper.AddBatchEntity(list_daydetails);
        }

        private static int[] ParseIds(string ids)
        {
            return (ids ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        }

        private static Hashtable Range(int[] ids, DateTime start, DateTime end)
        {
            return new Hashtable { { "ids", ids }, { "start", start }, { "end", end } };
        }
    }
}
