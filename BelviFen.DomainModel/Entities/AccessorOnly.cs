/*
 * Empty classes in the entities namespace, with no members at all. Unlike the other entities
 * shown, they carry no id or other virtual property, so they give code a type name to refer to and
 * hold no data.
 */
namespace BelviFen.DomainModel.Entities
{
    // Named by the test accessors only; no test reaches them through the database.
    public class Breakschedule { }
    public class CmpGroup { }
    public class CmpGroupItem { }
    public class Columndefined { }
    public class Config { }
    public class Content { }
    public class Datafilter { }
    public class EditLogs { }
    public class EmpColumnValue { }
    public class EmpPaycode { }
    public class FlexibleSchedule { }
    public class Holiday2Company { }
    public class Holiday2Dept { }
    public class Holiday2Emp { }
    public class Message { }
    public class Message2Entity { }
    public class Msgmap { }
    public class Msgqueue { }
    public class Notified { }
    public class OperationQueue { }
    public class Paycode { }
    public class ReportTemplate { }
    public class Rolerights { }
    public class SalaryExport { }
    public class SalarySoftware { }
    public class ScheduleRoundRule { }
    public class ShiftAssign2Dept { }
    public class ShiftAssign2Emp { }
    public class Shiftdetails { }
    public class SoftwareOP { }
    public class TerminalEvent { }
    public class Workstate { }
}
