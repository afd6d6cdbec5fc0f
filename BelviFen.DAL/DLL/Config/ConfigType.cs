namespace BelviFen.DAL.DLL.Config
{
    // The groups of settings: mail, collecting data from the terminals, attendance calculation and system options.
    public enum ConfigType
    {
        EmailSet,
        CollectionData,
        AttCalculate,
        SystemOption
    }
}
