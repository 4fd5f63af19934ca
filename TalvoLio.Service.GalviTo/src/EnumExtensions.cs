/*
 * Returns an enum value's Description attribute text, or its member name when it has none.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.ServiceModel;

namespace TalvoLio.Service.GalviTo
{
    public static class EnumExtensions
    {
        public static string GetDescription(this Enum value)
        {
            // An undefined numeric value finds no field, so the attribute lookup throws
            // ArgumentNullException.
            FieldInfo fi = value.GetType().GetField(value.ToString());
            var attribute = Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute)) as DescriptionAttribute;

            if (attribute != null)
            {
                return attribute.Description;
            }

            return value.ToString();
        }
    }
}
