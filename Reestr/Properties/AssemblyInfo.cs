using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Реестр персонала")]
[assembly: AssemblyDescription("Реестр аттестованного персонала и протоколов аттестации")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("Реестр персонала")]
[assembly: AssemblyCopyright("Copyright ©  2026")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: Guid("3f7c2a61-8d4e-4b9a-a1c5-2e6f0d9b7c34")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Reestr.Tests")]
