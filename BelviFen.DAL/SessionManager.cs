using NHibernate;
using NHibernate.Cfg;
using NHibernate.Engine;

namespace BelviFen.DAL
{
    // Holds the one session factory of the application and opens sessions from it.
    public class SessionManager
    {
        private static ISessionFactory _sessionFactory;
        private static readonly object padlock = new object();

        private SessionManager()
        {
        }

        // Built on first use from the configuration embedded in this assembly (hibernate.cfg.xml).
        public static ISessionFactory GetInstance()
        {
            lock (padlock)
            {
                if (_sessionFactory == null)
                {
                    _sessionFactory = new Configuration()
                        .Configure(typeof(SessionManager).Assembly, "BelviFen.DAL.hibernate.cfg.xml")
                        .BuildSessionFactory();
                }
                return _sessionFactory;
            }
        }

        public static ISessionFactoryImplementor GetFactoryImplementor()
        {
            return (ISessionFactoryImplementor)GetInstance();
        }

        public static ISession GetSession()
        {
            return GetInstance().OpenSession();
        }

        public static IStatelessSession GetSatelessSession()
        {
            return GetInstance().OpenStatelessSession();
        }
    }
}
