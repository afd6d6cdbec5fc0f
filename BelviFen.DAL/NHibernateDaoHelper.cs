using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using NHibernate;

namespace BelviFen.DAL
{
    // Each helper runs one unit of work in a session of its own.
    public static class NHibernateDaoHelper
    {
        public static bool AddEntity(object entity)
        {
            return Execute(session => session.Save(entity));
        }

        // Saves all the entities or, when one fails, none of them.
        public static bool AddBatchEntity(List<object> entities)
        {
            if (entities == null)
                return false;
            return Execute(session => entities.ForEach(entity => session.Save(entity)));
        }

        // Runs the work in a transaction; false when NHibernate or the database refuses it.
        internal static bool Execute(Action<ISession> work)
        {
            try
            {
                using (ISession session = SessionManager.GetSession())
                using (ITransaction tx = session.BeginTransaction())
                {
                    work(session);
                    tx.Commit();
                    return true;
                }
            }
            catch (HibernateException)
            {
                return false;
            }
        }

        public static int GetMaxID(string sHQL)
        {
            return Scalar(sHQL);
        }

        public static int GetRecordCount(string sHQL)
        {
            return Scalar(sHQL);
        }

        public static IList<T> GetEntities<T>(string strHQL, Hashtable parameter = null)
        {
            using (ISession session = SessionManager.GetSession())
            {
                IQuery query = session.CreateQuery(strHQL);
                SetParameters(query, parameter);
                return query.List<T>();
            }
        }

        // Runs an SQL statement that changes rows and gives their number.
        public static int CreateSQLQuery(string sql, Hashtable parameter)
        {
            using (ISession session = SessionManager.GetSession())
            using (ITransaction tx = session.BeginTransaction())
            {
                IQuery query = session.CreateSQLQuery(sql);
                SetParameters(query, parameter);
                int count = query.ExecuteUpdate();
                tx.Commit();
                return count;
            }
        }

        // Runs an SQL query on the session's connection; the parameters are named :name in the SQL.
        public static DataSet ExecuteDataSet(string sql, Hashtable parameter = null)
        {
            using (ISession session = SessionManager.GetSession())
            using (DbCommand command = session.Connection.CreateCommand())
            {
                command.CommandText = sql;
                if (parameter != null)
                {
                    foreach (DictionaryEntry entry in parameter)
                    {
                        DbParameter p = command.CreateParameter();
                        p.ParameterName = (string)entry.Key;
                        p.Value = entry.Value;
                        command.Parameters.Add(p);
                    }
                }
                DataSet data = new DataSet();
                DataTable table = new DataTable();
                using (DbDataReader reader = command.ExecuteReader())
                    table.Load(reader);
                data.Tables.Add(table);
                return data;
            }
        }

        // The value of an HQL query such as "select max(b.id) from Break b", 0 when it is null.
        private static int Scalar(string hql)
        {
            using (ISession session = SessionManager.GetSession())
            {
                object value = session.CreateQuery(hql).UniqueResult();
                return value == null ? 0 : Convert.ToInt32(value);
            }
        }

        // A collection value (other than a string) binds as a list, for "in (:name)".
        private static void SetParameters(IQuery query, Hashtable parameter)
        {
            if (parameter == null)
                return;
            foreach (DictionaryEntry entry in parameter)
            {
                if (entry.Value is IEnumerable && !(entry.Value is string))
                    query.SetParameterList((string)entry.Key, (IEnumerable)entry.Value);
                else
                    query.SetParameter((string)entry.Key, entry.Value);
            }
        }
    }
}
