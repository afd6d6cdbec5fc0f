using System.Collections;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;

namespace BelviFen.DAL.DLL
{
    // Data access for one entity type. The DAL classes derive from it and add their queries.
    public class DalManager<T> where T : class
    {
        // Every row in the order of id, so the last one is the newest.
        public IList<T> FindAll()
        {
            using (ISession session = SessionManager.GetSession())
                return session.CreateCriteria<T>().AddOrder(Order.Asc("id")).List<T>();
        }

        public bool Create(T model)
        {
            return model != null && NHibernateDaoHelper.AddEntity(model);
        }

        public bool Update(T model)
        {
            return model != null && NHibernateDaoHelper.Execute(session => session.Update(model));
        }

        public bool Delete(T model)
        {
            return model != null && NHibernateDaoHelper.Execute(session => session.Delete(model));
        }

        // The rows that an HQL lookup by key finds, or null when no row has that key.
        protected static IList<T> FindByKey(string hql, string name, object value)
        {
            IList<T> list = NHibernateDaoHelper.GetEntities<T>(hql, new Hashtable { { name, value } });
            return list.Count == 0 ? null : list;
        }
    }
}
