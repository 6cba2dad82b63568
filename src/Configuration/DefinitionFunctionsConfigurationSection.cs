/*
 * DefinitionFunctions is exposed as a typed collection and is stored in the base
 * ConfigurationSection property bag under that element name.
 */
using System.Configuration;

namespace WheelProfile.Configuration
{

    public class DefinitionFunctionsConfigurationSection : MyConfigurationSection
    {
        private const string DefinitionFunctionsAttributeName = "DefinitionFunctions";

        [ConfigurationProperty(DefinitionFunctionsAttributeName)]
        public DefinitionFunctionsCollection DefinitionFunctions
        {
            get { return (DefinitionFunctionsCollection)base[DefinitionFunctionsAttributeName]; }
            set { base[DefinitionFunctionsAttributeName] = value; }
        }
    }
}
