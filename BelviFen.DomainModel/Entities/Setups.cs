/*
 * The entities that the setup data access classes query. HolidayDetails points to its HolidayType
 * and carries the date that the year lookups filter on.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    public class Break { public virtual int id { get; set; } }
    public class Schedule { public virtual int id { get; set; } }
    public class Shift { public virtual int id { get; set; } }

    public class Workcode
    {
        public virtual int id { get; set; }
        /// <summary>
        /// WorkCode.IsExist counts rows by this value, not by id.
        /// </summary>
        public virtual long middlewareID { get; set; }
    }

    public class HolidayType
    {
        public virtual int id { get; set; }
        public virtual string code { get; set; }
    }

    public class HolidayDetails
    {
        public virtual int id { get; set; }
        public virtual HolidayType holidaytype { get; set; }
        public virtual DateTime holiday_date { get; set; }
    }
}
