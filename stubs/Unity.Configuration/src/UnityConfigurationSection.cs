// Stands in for Unity.Configuration's UnityConfigurationSection: the <unity> section of the .exe.config, kept as XML.
using System.Configuration;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Practices.Unity.Configuration
{
    /// <summary>
    /// The &lt;unity&gt; section. Only &lt;container&gt; elements holding
    /// &lt;register type="..." mapTo="..." name="..."/&gt; entries are read; the types are
    /// assembly-qualified names.
    /// </summary>
    public class UnityConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "unity";

        public XElement Xml { get; private set; }

        protected override void DeserializeSection(XmlReader reader)
        {
            Xml = XElement.Load(reader);
        }
    }
}
