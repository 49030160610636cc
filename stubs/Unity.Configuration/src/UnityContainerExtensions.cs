// Stands in for Unity.Configuration's LoadConfiguration extension on IUnityContainer.
using System;
using System.Configuration;
using System.Linq;
using System.Xml.Linq;
using Unity;

namespace Microsoft.Practices.Unity.Configuration
{
    public static class UnityContainerExtensions
    {
        /// <summary>
        /// Registers the type mappings of the unnamed &lt;container&gt; in the &lt;unity&gt;
        /// section of the application's config file. An empty section registers nothing.
        /// </summary>
        public static IUnityContainer LoadConfiguration(this IUnityContainer container)
        {
            var section = ConfigurationManager.GetSection(UnityConfigurationSection.SectionName) as UnityConfigurationSection;
            if (section == null)
            {
                throw new ConfigurationErrorsException("The configuration section '" + UnityConfigurationSection.SectionName + "' could not be found.");
            }
            if (section.Xml == null)
            {
                return container;
            }

            var containers = section.Xml.Elements().Where(e => e.Name.LocalName == "container"
                && string.IsNullOrEmpty((string)e.Attribute("name")));
            foreach (var register in containers.Elements().Where(e => e.Name.LocalName == "register"))
            {
                Type from = GetType(register, "type");
                Type to = register.Attribute("mapTo") != null ? GetType(register, "mapTo") : from;
                container.RegisterType(from, to, (string)register.Attribute("name"));
            }
            return container;
        }

        private static Type GetType(XElement register, string attribute)
        {
            string name = (string)register.Attribute(attribute);
            // Type.GetType resolves a bare name only in the calling assembly or mscorlib. Any
            // other type needs an assembly-qualified name here, because this stub reads no alias,
            // namespace or assembly elements of the section, which Unity's own loader uses to
            // resolve short names.
            Type type = name == null ? null : Type.GetType(name);
            if (type == null)
            {
                throw new ConfigurationErrorsException("The type '" + name + "' in <unity> could not be resolved.");
            }
            return type;
        }
    }
}
