using System.Reflection;

// The test accessors load this assembly as "BelviFen.DAL, Version=2.1.0.48".
[assembly: AssemblyVersion("2.1.0.48")]
[assembly: AssemblyFileVersion("2.1.0.48")]
