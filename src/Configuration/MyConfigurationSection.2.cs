using System.Configuration;

namespace WheelProfile.Configuration
{
    /// <summary>
    /// This class must be the base class of every configuration section related to the application
    /// </summary>
    public class MyConfigurationSection : ConfigurationSection
    {
        private const string XmlNamespaceConfigurationPropertyName = "xmlns";

        [ConfigurationProperty(XmlNamespaceConfigurationPropertyName)]
        public string XmlNamespace
        {
            get { return (string)base[XmlNamespaceConfigurationPropertyName]; }
            set { base[XmlNamespaceConfigurationPropertyName] = value; }
        }
    }
}
