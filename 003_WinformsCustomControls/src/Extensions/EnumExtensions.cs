/*
 * Maps between enum members and their DescriptionAttribute text by reflection. GetEnumValue finds
 * a member's integer value from its description. GetEnumValueDescriptions lists each member of an
 * enum type with its description, or its name if it has none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Winforms.CustomControls.Extensions
{
    public static class EnumExtensions
    {
        public static int GetEnumValue(this Enum enumSouce, string description)
        {
            var type = enumSouce.GetType();
            if (!type.GetTypeInfo().IsEnum)
            {
                throw new ArgumentException();
            }

            // Pairs each field with each of its DescriptionAttribute instances and keeps exact
            // text matches. SingleOrDefault throws if two members share the description, and an
            // unmatched description falls through to return 0.
            var field = type.GetFields()
                .SelectMany(f => f.GetCustomAttributes(typeof(DescriptionAttribute), false), (f, a) => new { Field = f, Att = a })
                .Where(a => ((DescriptionAttribute)a.Att).Description == description).SingleOrDefault();
            if (field != null)
            {
                return (int)field.Field.GetValue(null);
            }

            return 0;
        }

        public static IEnumerable<(T value, string Description)> GetEnumValueDescriptions<T>(this Type enumSource)
        {
            // A member without a DescriptionAttribute falls back to its name, so every value
            // yields one pair.
            return Enum.GetValues(enumSource)
                .Cast<T>()
                .Select(value => (value, (Attribute.GetCustomAttribute(enumSource.GetField(value.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute)?.Description ?? value.ToString()));
        }
    }
}
