/*
 * Returns the text of an enum value's Description attribute, or the value's ToString name when it
 * has none.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace TalvoLio.Data.Enums
{
    public static class EnumHelper
    {
        public static string GetDescription(this Enum value)
        {
            // SingleOrDefault gives null when the field carries no Description.
            DescriptionAttribute attribute = value.GetType()
                .GetField(value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false)
                .SingleOrDefault() as DescriptionAttribute;
            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
