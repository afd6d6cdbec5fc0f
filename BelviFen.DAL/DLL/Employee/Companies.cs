/*
 * Company data access whose only query gives the highest company id, or 0 with none.
 */
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Employee
{
    public class Companies : DalManager<E.Company>
    {
        public int GetMaxCode()
        {
            return NHibernateDaoHelper.GetMaxID("select max(c.id) from Company c");
        }
    }
}
