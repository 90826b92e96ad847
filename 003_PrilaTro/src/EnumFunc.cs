/*
 * Returns an enum value's DescriptionAttribute text when it has one, and otherwise the value's
 * plain name.
 */
using System.Reflection;
using System.ComponentModel;
using System;

namespace PrilaTro
{
	public static class EnumFunc {
	     public static string getEnumString(Enum value) {
	        // The field is looked up by the value's name, so a value without a named member has no
	        // field to read.
	        FieldInfo fi = value.GetType().GetField(value.ToString());
	 
	        DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

	        if (attributes != null && attributes.Length > 0)
	            return attributes[0].Description;
	        else
	            return value.ToString();
	     }
	}
}
