/*
 * Shift data access; GetShiftByID gives the shift with that id in a list, or null otherwise.
 */
using System.Collections.Generic;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Setups
{
    public class Shift : DalManager<E.Shift>
    {
        public IList<E.Shift> GetShiftByID(int id)
        {
            return FindByKey("from Shift s where s.id = :id", "id", id);
        }
    }
}
