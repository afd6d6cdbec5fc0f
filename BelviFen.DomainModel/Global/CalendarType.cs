namespace BelviFen.Global
{
    // Named by the test accessors only (the type of a setting they reach).
    public class CalendarType { }
}
