/*
 * Attaches one string to an enum field, which EnumExtensions.EnumValue reads back.
 */
using System;

namespace Obnono.DataServices.API.Web.Schema
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public class EnumValueAttribute : Attribute
	{
		public EnumValueAttribute(string value)
		{
			Value = value;
		}

		public string Value { get; set; }
	}
}
