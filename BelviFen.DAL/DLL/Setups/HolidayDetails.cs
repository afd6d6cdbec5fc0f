/*
 * Looks up holiday dates by calendar year, optionally narrowed to one holiday type. Both queries
 * share the same year bounds from YearRange.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using E = BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Setups
{
    public class HolidayDetails : DalManager<E.HolidayDetails>
    {
        // The holidays of the year, by date.
        public IList<E.HolidayDetails> GetHolidays(int year)
        {
            return NHibernateDaoHelper.GetEntities<E.HolidayDetails>(
                "from HolidayDetails h where h.holiday_date >= :first and h.holiday_date < :next order by h.holiday_date",
                YearRange(year));
        }

        // The holidays of the year that are of the holiday type hor_id, by date.
        public IList<E.HolidayDetails> GetHolidayBy(int year, int hor_id)
        {
            // The type id is added to the shared year bounds under its own key, which matches the
            // :type name in this query.
            Hashtable parameter = YearRange(year);
            parameter.Add("type", hor_id);
            return NHibernateDaoHelper.GetEntities<E.HolidayDetails>(
                "from HolidayDetails h where h.holiday_date >= :first and h.holiday_date < :next and h.holidaytype.id = :type order by h.holiday_date",
                parameter);
        }

        private static Hashtable YearRange(int year)
        {
            // The range is half-open: it runs from 1 January of the year up to, but not including,
            // 1 January of the next, so a holiday stored with a time on the year's last day still
            // counts.
            DateTime first = new DateTime(year, 1, 1);
            return new Hashtable { { "first", first }, { "next", first.AddYears(1) } };
        }
    }
}
