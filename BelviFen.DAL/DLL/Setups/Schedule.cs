/*
 * Schedule data access; GetScheduleByID gives the schedule with that id in a list, or null when
 * none exists.
 */
using System.Collections.Generic;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Setups
{
    public class Schedule : DalManager<E.Schedule>
    {
        public IList<E.Schedule> GetScheduleByID(int schedule_id)
        {
            return FindByKey("from Schedule s where s.id = :id", "id", schedule_id);
        }
    }
}
