/*
 * Locates and opens the .config file that sits beside the executing assembly, so that subclasses
 * can read their settings from it.
 */
using System.Configuration;
using System.IO;
using System.Reflection;

namespace WheelProfile.Configuration
{
    public abstract class ConfigurationClass
    {
        #region Public methods

        public static string GetExePath()
        {
            // CodeBase is a URI (file:///...): its local path gives the folder on every system.
            return Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
        }
        #endregion

        #region Protected methods

        protected static string GetConfigName()
        {
            return Path.GetFileName(Assembly.GetExecutingAssembly().CodeBase + ".config");
        }

        protected System.Configuration.Configuration GetConfiguration()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(GetExePath(), GetConfigName()) };
            // ConfigurationUserLevel.None opens the application-level file, not a per-user one.
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }
        #endregion
    }
}
