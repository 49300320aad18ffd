using System.Reflection;

[assembly: AssemblyTitle( "HandSelection" )]
[assembly: AssemblyProduct( "HandSelection" )]
[assembly: AssemblyVersion( "3.39.0.0" )]
