using System.Runtime.CompilerServices;
using System.Reflection;
using System.Security.Permissions;

#region App identification attributes

[assembly: AssemblyVersion("1.1.0.0")]
[assembly: AssemblyTitle("Reconstruction Sim Entities")]
[assembly: AssemblyDescription("Defines types used in exchanges with the Reconstruction Simulator service")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyProduct("EvdeMex / Game Development Kit")]
[assembly: AssemblyTrademark("")]

#endregion
