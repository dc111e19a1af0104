using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("PetPlanner")]
[assembly: AssemblyDescription("Ξενοδοχείο και κοιμητήριο κατοικιδίων")]
[assembly: AssemblyCompany("PetPlanner")]
[assembly: AssemblyProduct("PetPlanner")]
[assembly: AssemblyCopyright("Copyright © PetPlanner")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("PetPlanner.Tests")]
