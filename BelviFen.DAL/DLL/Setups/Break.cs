using System.Collections.Generic;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Setups
{
    // The breaks of a working day. A break's code is its id.
    public class Break : DalManager<E.Break>
    {
        public int GetMaxCode()
        {
            return NHibernateDaoHelper.GetMaxID("select max(b.id) from Break b");
        }

        public IList<E.Break> GetModelByCode(int break_id)
        {
            return FindByKey("from Break b where b.id = :id", "id", break_id);
        }
    }
}
