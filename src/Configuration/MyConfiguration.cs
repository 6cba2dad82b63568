/*
 * A lazily created singleton holds the application settings. Its constructor reads the
 * DefinitionFunctionsSection section and two delay values from appSettings. Save and
 * DeleteDefinitionFunction each open a writable Configuration, fetch the section from it, change
 * the named entry and write the file. Each also replaces the cached section, so later reads see
 * the edited copy.
 */
using System;
using System.Configuration;
using System.Linq;
using log4net;
using System.Reflection;
using WheelProfile.Entities;
using WheelProfile.Helper;

namespace WheelProfile.Configuration
{
    public class MyConfiguration : ConfigurationClass
    {
        private const string DefinitionFunctionsSectionAttribute = "DefinitionFunctionsSection";
        private const string DefaultDelayThreadAttribute = "DefaultDelayThread";
        private const string QuickDelayThreadAttribute = "QuickDelayThread";
        static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        private static readonly object SyncRoot = new object();

        private static MyConfiguration _current;
        public static MyConfiguration Current
        {
            get
            {
                // Double-checked locking means only one instance is built, even when several
                // threads read Current at once.
                if (_current == null)
                {
                    lock (SyncRoot)
                    {
                        if (_current == null)
                            _current = new MyConfiguration();
                    }
                }
                return _current;
            }
        }

        public DefinitionFunctionsConfigurationSection DefinitionFunctionsSection { get; private set; }
        public int DefaultDelayThread { get; private set; }

        public int QuickDelayThread { get; private set; }

        private MyConfiguration()
        {
            DefinitionFunctionsSection = (DefinitionFunctionsConfigurationSection)ConfigurationManager.GetSection(DefinitionFunctionsSectionAttribute);
            // Convert.ToInt32 returns 0 for a missing setting, and a non-numeric value is logged
            // and caught. If the first conversion throws, both delays stay at 0.
            try
            {
                DefaultDelayThread = Convert.ToInt32(ConfigurationManager.AppSettings[DefaultDelayThreadAttribute]);
                QuickDelayThread = Convert.ToInt32(ConfigurationManager.AppSettings[QuickDelayThreadAttribute]);
            }
            catch (Exception ex)
            {
                TraceMessage.TraceErrorMessage(log, ex.Message, ".ctor");
            }
        }


        public void Save(GroundFunction gf)
        {
            System.Configuration.Configuration myConfiguration = GetConfiguration();
            // The configuration element is built from the ground function, with one item per
            // interval definition.
            var def = new DefinitionFunctionsElement()
            {
                Name = gf.Name,
                Period = gf.Period,
                NbPeriodWheel = gf.NbPeriodWheel,
                TypeFunction = gf.TypeFunction
            };
            foreach (var expr in gf.DefinitionFunctions)
            {
                def.Items.Add(new ItemDefinitionFunctionsElement() { Min = expr.Min, Max = expr.Max, Expression = expr.Expression });
            }
            DefinitionFunctionsSection = (DefinitionFunctionsConfigurationSection)myConfiguration.GetSection(DefinitionFunctionsSectionAttribute);
            // ForceSave makes the section get written even when the configuration system sees no
            // change in it.
            DefinitionFunctionsSection.SectionInformation.ForceSave = true;
            // Names are compared without regard to case. A match is replaced in place and saved
            // with Modified; a new name is appended and saved with Full, which writes every
            // property.
            if (DefinitionFunctionsSection.DefinitionFunctions.Cast<DefinitionFunctionsElement>().Any(o => o.Name.Equals(gf.Name, StringComparison.InvariantCultureIgnoreCase)))
            {
                // The indexer replaces the entry saved under that name.
                DefinitionFunctionsSection.DefinitionFunctions[gf.Name] = def;
                myConfiguration.Save(ConfigurationSaveMode.Modified);
            }
            else
            {
                DefinitionFunctionsSection.DefinitionFunctions.Add(def);
                myConfiguration.Save(ConfigurationSaveMode.Full);
            }
        }

        public void DeleteDefinitionFunction(string name)
        {
            System.Configuration.Configuration myConfiguration = GetConfiguration();
            DefinitionFunctionsSection = (DefinitionFunctionsConfigurationSection)myConfiguration.GetSection(DefinitionFunctionsSectionAttribute);
            DefinitionFunctionsSection.SectionInformation.ForceSave = true;
            // A name that is not found leaves the file untouched and is not saved.
            if (DefinitionFunctionsSection.DefinitionFunctions.Cast<DefinitionFunctionsElement>().Any(o => o.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase)))
            {
                DefinitionFunctionsSection.DefinitionFunctions.Remove(name);
                myConfiguration.Save(ConfigurationSaveMode.Modified);
            }
        }
    }
}
