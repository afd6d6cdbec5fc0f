namespace BelviFen.Language
{
    // Named by the test accessors only (the type of a field they reach).
    public class ResourcesManagement { }
}
