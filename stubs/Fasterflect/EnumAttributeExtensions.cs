// Stand-in for the Fasterflect library, which NuGet does not serve here. It holds only the two
// attribute look-ups on enum members that the Schema part calls, done by plain reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Fasterflect
{
    public static class EnumAttributeExtensions
    {
        /// <summary>
        /// The enum member's attribute of type T, or null when it has none.
        /// </summary>
        public static T Attribute<T>(this Enum value) where T : System.Attribute
        {
            return value.Attributes<T>().FirstOrDefault();
        }

        /// <summary>
        /// All of the enum member's attributes of type T; empty when it has none.
        /// </summary>
        public static IList<T> Attributes<T>(this Enum value) where T : System.Attribute
        {
            var field = value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
            return field == null ? new List<T>() : field.GetCustomAttributes(typeof(T), false).Cast<T>().ToList();
        }
    }
}
