/*
 * Terminal data access: counts terminals and finds them by serial number.
 */
using System.Collections.Generic;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Terminal
{
    public class Terminal : DalManager<E.Terminal>
    {
        public int GetTerminalCount()
        {
            return NHibernateDaoHelper.GetRecordCount("select count(*) from Terminal t");
        }

        // Every terminal with this serial number, oldest first.
        public IList<E.Terminal> GetTerminalsBySN(string SN)
        {
            // FindByKey gives null rather than an empty list when no terminal has the serial
            // number, which Pushcommandreboot tests for.
            return FindByKey("from Terminal t where t.terminal_sn = :sn order by t.id", "sn", SN);
        }
    }
}
