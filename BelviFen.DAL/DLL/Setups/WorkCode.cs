using System.Collections;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Setups
{
    public class WorkCode : DalManager<E.Workcode>
    {
        public int GetMaxCode()
        {
            return NHibernateDaoHelper.GetMaxID("select max(w.id) from Workcode w");
        }

        // Whether a work code came in with this id from the middleware.
        public bool IsExist(long middlewareID)
        {
            return NHibernateDaoHelper.GetEntities<long>("select count(*) from Workcode w where w.middlewareID = :mid",
                new Hashtable { { "mid", middlewareID } })[0] > 0;
        }
    }
}
