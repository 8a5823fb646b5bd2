using System.Reflection;

[assembly: AssemblyVersion("3.7.9.5041")]
