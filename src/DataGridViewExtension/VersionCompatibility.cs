/*
 * Decides whether a version string is accepted by comparing it against three fixed four-part
 * versions and the running assembly's own version.
 */
using System;

namespace EvvaTo.Windows.DataGridViewExtension
{
   internal static class VersionCompatibility
   {
      static private readonly string FirstVersion = "1.0.0.0";
      static private readonly string SecondVersion = "1.1.0.0";
      static private readonly string ThirdVersion = "1.1.1.0";

      static public string CurrentVersion = typeof(VersionCompatibility).Assembly.GetName().Version.ToString(4);

      static public bool IsCompatibleWithVersion(string version)
      {
         return ThirdVersion.Equals(version, StringComparison.InvariantCultureIgnoreCase)
            || SecondVersion.Equals(version, StringComparison.InvariantCultureIgnoreCase)
            || FirstVersion.Equals(version, StringComparison.InvariantCultureIgnoreCase)
            || CurrentVersion.Equals(version, StringComparison.InvariantCultureIgnoreCase);
      }
   }
}
