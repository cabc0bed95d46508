using System.Reflection;
using System.Runtime.CompilerServices;

using System.Resources;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("GPSMonitor")]
[assembly: AssemblyDescription("GPSMonitor is a utility for monitoring a GPS device using NMEA serial data")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("CalteTra")]
[assembly: AssemblyCopyright("©2005 CalteTra")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: NeutralResourcesLanguage("")]
[assembly: AssemblyVersion("1.0.0.6")]
[assembly: AssemblyFileVersion("1.0.0.6")]
