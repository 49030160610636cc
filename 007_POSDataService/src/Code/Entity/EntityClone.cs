using System;
using System.Collections;
using System.Data.Objects.DataClasses;
using System.Reflection;

namespace POS.DataService.Code.Entity
{
    public static class EntityClone
    {
        /// <summary>
        /// A detached copy of an entity: its scalar values and references, and new child collections
        /// holding the same children, so adding to or removing from the copy leaves the original as it was.
        /// </summary>
        public static T Clone<T>(T entity) where T : EntityObject, new()
        {
            if (entity == null)
                return null;
            var copy = new T();
            foreach (PropertyInfo prop in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!prop.CanRead || !prop.CanWrite || prop.GetIndexParameters().Length > 0 || prop.Name == "EntityKey")
                    continue;
                object value = prop.GetValue(entity, null);
                if (value is RelatedEnd && value is IEnumerable)
                {
                    var collection = Activator.CreateInstance(prop.PropertyType);
                    MethodInfo add = prop.PropertyType.GetMethod("Add");
                    foreach (var child in (IEnumerable)value)
                        add.Invoke(collection, new[] { child });
                    value = collection;
                }
                prop.SetValue(copy, value, null);
            }
            return copy;
        }
    }
}
