/*
 * Returns the DescriptionAttribute text of an enum value, falling back to the value's ToString.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace GestaoMetas.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Busca o texto configurado via <cref>DescriptionAttribute</cref>
        /// </summary>
        /// <param name="genericEnum">Enum</param>
        /// <returns>Valor configurado como Description</returns>
        public static string GetDescription(this Enum genericEnum)
        {
            // The lookup uses the value's name. An undefined value such as (MyEnum)99, or a
            // combination of flags, prints as "99" or "A, B". No member has that name, so the
            // method returns the printed text.
            MemberInfo[] memberInfo = genericEnum.GetType().GetMember(genericEnum.ToString());

            if (memberInfo?.Length > 0)
            {
                object[] attribs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attribs?.Length > 0 && attribs.Count() > 0)
                {
                    return ((DescriptionAttribute)attribs.ElementAt(0)).Description;
                }
            }

            return genericEnum.ToString();
        }
    }
}
