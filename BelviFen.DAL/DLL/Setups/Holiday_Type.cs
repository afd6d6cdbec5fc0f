/*
 * Holiday type data access: the highest id (0 with none) and a lookup by code that gives null, not
 * an empty list, when nothing matches.
 */
using System.Collections.Generic;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Setups
{
    public class Holiday_Type : DalManager<E.HolidayType>
    {
        public int GetMaxCode()
        {
            return NHibernateDaoHelper.GetMaxID("select max(h.id) from HolidayType h");
        }

        public IList<E.HolidayType> GetModelByCode(string code)
        {
            return FindByKey("from HolidayType h where h.code = :code", "code", code);
        }
    }
}
