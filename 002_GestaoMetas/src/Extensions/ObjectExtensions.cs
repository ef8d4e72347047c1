/*
 * Helpers that work through Json.NET serialization and reflection. They make deep copies, compare
 * objects by their serialized JSON text, and copy writable property values from one object onto
 * another.
 */
#region

using System.Reflection;
using Newtonsoft.Json;

#endregion

namespace GestaoMetas.Extensions
{
    public static class ObjectExtensions
    {
        public static T Clone<T>(this T objeto)
        {
            // The clone holds only what Json.NET serializes and can rebuild. Nested objects are
            // new instances, not shared references.
            var instanciaSerializada = JsonConvert.SerializeObject(objeto);
            return JsonConvert.DeserializeObject<T>(instanciaSerializada);
        }

        public static bool IsEquals(this object objeto1, object objeto2)
        {
            var objeto1Serializado = JsonConvert.SerializeObject(objeto1);
            var objeto2Serializado = JsonConvert.SerializeObject(objeto2);

            // Two objects count as equal when their JSON strings match exactly, so property order
            // and ignored members affect the result.
            return objeto1Serializado.Equals(objeto2Serializado);
        }

        public static void CopyValuesTo(this object source, object target)
        {
            // Properties are taken from the target's type and read from the source. The source
            // must therefore be of that type or a derived one, or GetValue throws. Reference
            // values are shared, not copied.
            foreach (var property in target.GetType().GetProperties(
                         BindingFlags.SetProperty |
                         BindingFlags.GetProperty |
                         BindingFlags.Instance |
                         BindingFlags.Public)
                    )
            {
                if (property.CanWrite)
                {
                    var sourceValue = property.GetValue(source);
                    property.SetValue(target, sourceValue);
                }
            }
        }
    }
}
