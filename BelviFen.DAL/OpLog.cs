namespace BelviFen.DAL
{
    public class OpLog
    {
        // The kinds of change that the operation log records.
        public enum OperateType
        {
            Update,
            Delete
        }
    }
}
