using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace POS.DataService.Code
{
    public static class LocalizationExtensions
    {
        /// <summary>
        /// Display name of a property: from its [DisplayName] or [Display] attribute, looked up on the
        /// given type (an entity's nested *Metadata class or the entity, through its [MetadataType]).
        /// Without one, the property name itself.
        /// </summary>
        public static string GetDisplayName(this Type type, string propertyName)
        {
            var meta = (MetadataTypeAttribute)Attribute.GetCustomAttribute(type, typeof(MetadataTypeAttribute));
            string name = (meta != null ? FindDisplayName(meta.MetadataClassType, propertyName) : null)
                ?? FindDisplayName(type, propertyName);
            return name ?? propertyName;
        }

        private static string FindDisplayName(Type type, string propertyName)
        {
            PropertyInfo prop = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            if (prop == null)
                return null;
            var displayName = prop.GetCustomAttributes(typeof(DisplayNameAttribute), true).Cast<DisplayNameAttribute>().FirstOrDefault();
            if (displayName != null)
                return displayName.DisplayName;
            var display = prop.GetCustomAttributes(typeof(DisplayAttribute), true).Cast<DisplayAttribute>().FirstOrDefault();
            return display != null ? display.GetName() : null;
        }
    }
}
