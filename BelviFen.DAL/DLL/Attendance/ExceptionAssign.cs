/*
 * Queries an employee's exception assignments that fall in a time window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Attendance
{
    public class ExceptionAssign : DalManager<E.ExceptionAssign>
    {
        // The employee's exceptions that overlap the time from start to end.
        public IList<E.ExceptionAssign> GetExceptionsByEmp(int emp_id, DateTime start, DateTime end)
        {
            // Both tests are inclusive, so an exception from 08:00 to 12:00 matches a window from
            // 12:00 to 18:00, because 08:00 <= 18:00 and 12:00 >= 12:00.
            return NHibernateDaoHelper.GetEntities<E.ExceptionAssign>(
                "from ExceptionAssign x where x.employee.id = :emp and x.start_time <= :end and x.end_time >= :start order by x.start_time",
                new Hashtable { { "emp", emp_id }, { "start", start }, { "end", end } });
        }
    }
}
