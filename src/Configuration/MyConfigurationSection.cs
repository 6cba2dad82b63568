/*
 * These configuration classes map the ground function definitions in the config file. Each
 * DefinitionFunction element carries a name, period, function type, wheel period count and an
 * items list. Each item holds min, max and expression attributes as strings. The section base adds
 * an xmlns attribute, and both collections write their elements directly under their own tag
 * names. Function entries are keyed by name, and items by their bounds and expression text
 * together.
 */
using System;
using System.Configuration;

namespace WheelProfile.Configuration
{
    /// <summary>
    /// This class must be the base class of every configuration section related to the application
    /// </summary>
    public class MyConfigurationSection : ConfigurationSection
    {
        private const string XmlNamespaceConfigurationPropertyName = "xmlns";

        /// <summary>
        /// Declaring xmlns as a property lets a derived section's XML carry that attribute as a
        /// known property.
        /// </summary>
        [ConfigurationProperty(XmlNamespaceConfigurationPropertyName)]
        public string XmlNamespace
        {
            get { return (string)base[XmlNamespaceConfigurationPropertyName]; }
            set { base[XmlNamespaceConfigurationPropertyName] = value; }
        }
    }

    public class ItemDefinitionFunctionsElement : ConfigurationElement
    {
        private const string MinAttribute = "min";
        private const string MaxAttribute = "max";
        private const string ExpressionAttribute = "expression";

        [ConfigurationProperty(MinAttribute, IsRequired = true, DefaultValue = "")]
        public string Min
        {
            get { return (string)this[MinAttribute]; }
            set { this[MinAttribute] = value; }
        }

        [ConfigurationProperty(MaxAttribute, IsRequired = true, DefaultValue = "")]
        public string Max
        {
            get { return (string)this[MaxAttribute]; }
            set { this[MaxAttribute] = value; }
        }

        [ConfigurationProperty(ExpressionAttribute, IsRequired = true, DefaultValue = "")]
        public string Expression
        {
            get { return (string)this[ExpressionAttribute]; }
            set { this[ExpressionAttribute] = value; }
        }
    }

    public class DefinitionFunctionsElement : ConfigurationElement
    {
        private const string NameAttribute = "name";
        private const string PeriodAttribute = "period";
        private const string TypeFunctionAttribute = "typefunction";
        private const string NbPeriodWheelAttribute = "nbPeriodWheel";
        private const string ItemsAttribute = "items";

        [ConfigurationProperty(NameAttribute, IsRequired = true, DefaultValue = "")]
        public string Name
        {
            get { return (string)this[NameAttribute]; }
            set { this[NameAttribute] = value; }
        }

        [ConfigurationProperty(PeriodAttribute, IsRequired = true, DefaultValue = "")]
        public string Period
        {
            get { return (string)this[PeriodAttribute]; }
            set { this[PeriodAttribute] = value; }
        }

        /// <summary>
        /// The string default is converted to int by the configuration property's type converter.
        /// In the same way, "Cartesian" becomes the enum value for TypeFunction.
        /// </summary>
        [ConfigurationProperty(NbPeriodWheelAttribute, IsRequired = true, DefaultValue = "1")]
        public int NbPeriodWheel
        {
            get { return (int)this[NbPeriodWheelAttribute]; }
            set { this[NbPeriodWheelAttribute] = value; }
        }

        [ConfigurationProperty(TypeFunctionAttribute, IsRequired = true, DefaultValue = "Cartesian")]
        public WheelProfile.Helper.Enums.FunctionType TypeFunction
        {
            get { return (WheelProfile.Helper.Enums.FunctionType)this[TypeFunctionAttribute]; }
            set { this[TypeFunctionAttribute] = value; }
        }

        [ConfigurationProperty(ItemsAttribute, IsRequired = true)]
        public ItemDefinitionFunctionsCollection Items
        {
            get { return (ItemDefinitionFunctionsCollection)this[ItemsAttribute]; }
            set { this[ItemsAttribute] = value; }
        }

    }

    [ConfigurationCollection(typeof(DefinitionFunctionsElement))]
    public class DefinitionFunctionsCollection : ConfigurationElementCollection
    {
        internal const string PropertyName = "DefinitionFunction";

        protected override string ElementName
        {
            get { return PropertyName; }
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            // Under BasicMapAlternate, each element is written with the ElementName tag, here
            // DefinitionFunction, and not with add, remove or clear tags.
            get { return ConfigurationElementCollectionType.BasicMapAlternate; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new DefinitionFunctionsElement();
        }

        /// <summary>
        /// The key is the name, so BaseGet, BaseRemove and the string indexer all look entries up
        /// by name.
        /// </summary>
        protected override Object GetElementKey(ConfigurationElement element)
        {
            return ((DefinitionFunctionsElement)element).Name;
        }

        /// <summary>
        /// Setting by name replaces the element stored under that key, or adds it.
        /// </summary>
        public new DefinitionFunctionsElement this[string nom]
        {
            // This indexer hides the protected property indexer of ConfigurationElement, so inside
            // this class this[string] means an element looked up by key.
            get
            {
                return (DefinitionFunctionsElement)BaseGet(nom);
            }
            set
            {
                if (BaseGet(nom) != null)
                    BaseRemove(nom);
                BaseAdd(value, false);
            }
        }

        public DefinitionFunctionsElement this[int index]
        {
            get
            {
                return (DefinitionFunctionsElement)BaseGet(index);
            }
            set
            {
                // Removing before adding at the same index leaves the replacement where the old
                // element was.
                if (BaseGet(index) != null)
                    BaseRemoveAt(index);
                BaseAdd(index, value);
            }
        }

        public void Add(DefinitionFunctionsElement dfe)
        {
            BaseAdd(dfe);
        }

        public void Remove(DefinitionFunctionsElement dfe)
        {
            // The element is removed by its name, and only if this collection holds it.
            if (BaseIndexOf(dfe) >= 0)
            {
                BaseRemove(dfe.Name);
            }
        }

        public void Remove(string name)
        {
            BaseRemove(name);
        }

        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }
    }

    [ConfigurationCollection(typeof(ItemDefinitionFunctionsElement))]
    public class ItemDefinitionFunctionsCollection : ConfigurationElementCollection
    {
        private const string PropertyName = "item";

        protected override string ElementName
        {
            get { return PropertyName; }
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMapAlternate; }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new ItemDefinitionFunctionsElement();
        }

        /// <summary>
        /// Items are keyed by their bounds and expression text, so two intervals sharing the same
        /// expression stay apart when their bounds differ.
        /// </summary>
        protected override Object GetElementKey(ConfigurationElement element)
        {
            ItemDefinitionFunctionsElement item = (ItemDefinitionFunctionsElement)element;
            // Example: min "0", max "3.14" and expression "Sin(T)" give the key "0;3.14;Sin(T)".
            return item.Min + ";" + item.Max + ";" + item.Expression;
        }

        public new ItemDefinitionFunctionsElement this[string nom]
        {
            // The lookup key must be in the same min;max;expression form that GetElementKey
            // builds.
            get
            {
                return (ItemDefinitionFunctionsElement)BaseGet(nom);
            }
        }

        public ItemDefinitionFunctionsElement this[int index]
        {
            get
            {
                return (ItemDefinitionFunctionsElement)BaseGet(index);
            }
            set
            {
                if (BaseGet(index) != null)
                    BaseRemoveAt(index);
                BaseAdd(index, value);
            }
        }

        public void Add(ItemDefinitionFunctionsElement idfe)
        {
            BaseAdd(idfe);
        }
        
        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }
    }
}
