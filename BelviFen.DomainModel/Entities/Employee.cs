using System;

namespace BelviFen.DomainModel.Entities
{
    // Members are virtual so that NHibernate can proxy the entities for lazy loading.
    public class Employee
    {
        public virtual int id { get; set; }
        public virtual string emp_cardNumber { get; set; }
        public virtual int emp_pin { get; set; }
        public virtual EmployeeName emp_Name { get; set; }
        public virtual Payclass payclass { get; set; }
    }

    // The employee's name, stored in the employee row.
    public class EmployeeName
    {
        public virtual string emp_firstname { get; set; }
        public virtual string emp_lastname { get; set; }
    }

    public class Punches
    {
        public virtual int id { get; set; }
        public virtual Employee employee { get; set; }
        public virtual DateTime punch_time { get; set; }
        public virtual string punch_type { get; set; }
    }

    // An exception (leave, absence) assigned to an employee from start_time to end_time.
    public class ExceptionAssign
    {
        public virtual int id { get; set; }
        public virtual Employee employee { get; set; }
        public virtual DateTime start_time { get; set; }
        public virtual DateTime end_time { get; set; }
    }

    // The attendance worked out for one employee on one day.
    public class DayDetails
    {
        public virtual int id { get; set; }
        public virtual Employee employee { get; set; }
        public virtual DateTime att_date { get; set; }
    }

    public class DaySummary
    {
        public virtual int id { get; set; }
        public virtual Employee employee { get; set; }
        public virtual DateTime att_date { get; set; }
    }

    public class Payclass { public virtual int id { get; set; } }
    public class Company { public virtual int id { get; set; } }
    public class Department { public virtual int id { get; set; } }
    public class Template { public virtual int id { get; set; } }
}
