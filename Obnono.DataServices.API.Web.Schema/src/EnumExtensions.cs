using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Fasterflect;

namespace Obnono.DataServices.API.Web.Schema
{
	/// <summary>
	/// Class that extends the Enum class.
	/// </summary>
	public static class EnumExtensions
	{
		#region Public Methods

		/// <summary>
		/// Obtains the description of an member of an enum based on the description attribute.
		/// </summary>
		/// <param name="value">The value being checked.</param>
		/// <returns>The description of the selected enum in string format if one is found, otherwise it returns the .ToString() method equivalent.</returns>
		public static string Description(this Enum value)
		{
			// Fasterflect lookup of the attribute on the member; members without one fall back to
			// their name.
			DescriptionAttribute attribute = value.Attribute<DescriptionAttribute>();

			return attribute == null ? value.ToString() : attribute.Description;
		}

		/// <summary>
		/// Obtains the enum member whose description attribute, or name when it has none, matches the description given.
		/// </summary>
		/// <param name="description">The description being looked up.</param>
		/// <returns>The matching enum member; an ArgumentException is thrown if none is found.</returns>
		public static T ValueFromDescription<T>(string description)
		{
			var type = typeof(T);

			// Only enum types have the fields this search expects, so any other T is rejected
			// before the loop.
			if (!type.IsEnum)
			{
				throw new InvalidOperationException();
			}

			// GetFields also returns the instance field that holds the underlying value; it has no
			// Description and is matched by name only. Members are searched in declaration order
			// and the first match wins, so duplicate descriptions resolve to the earlier member.
			foreach (var field in type.GetFields())
			{
				// A member with a Description is matched only by that text, never by its name; the
				// comparison is ordinal and case-sensitive.
				if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
				{
					if (attribute.Description == description)
					{
						return (T)field.GetValue(null);
					}
				}
				else
				{
					if (field.Name == description)
					{ 
						return (T)field.GetValue(null);
					}
				}
			}

			// Null or unmatched input ends here, unlike the overload that takes a default value.
			throw new ArgumentException("Not found.", nameof(description));
		}

		/// <summary>
		/// Obtains the enum member whose description attribute, or name when it has none, matches the description given.
		/// </summary>
		/// <param name="description">The description being looked up.</param>
		/// <param name="defaultValue">The value returned when the description is empty or not found.</param>
		/// <returns>The matching enum member if one is found, otherwise the default value.</returns>
		public static T ValueFromDescription<T>(string description, T defaultValue)
		{
			var type = typeof(T);

			if (!type.IsEnum)
			{
				throw new InvalidOperationException();
			}

			// Null or empty text returns the default and skips the search.
			if (string.IsNullOrEmpty(description))
			{
				return defaultValue;
			}

			foreach (var field in type.GetFields())
			{
				if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
				{
					if (attribute.Description == description)
					{
						return (T)field.GetValue(null);
					}
				}
				else
				{
					if (field.Name == description)
					{
						return (T)field.GetValue(null);
					}
				}
			}

			return defaultValue;
		}

		/// <summary>
		/// Obtains the database table names from the Table Attributes.
		/// </summary>
		/// <param name="value">The value being checked.</param>
		/// <returns>The table names of the selected enum if any are found, otherwise an empty sequence.</returns>
		public static IEnumerable<string> TableName(this Enum value)
		{
			// Fasterflect returns every TableAttribute on the member, because the attribute allows
			// multiples.
			var attributes = value.Attributes<TableAttribute>();

			// The body runs only when the sequence is enumerated, and a member with no Table
			// attribute yields an empty sequence.
			if ((attributes != null) && (attributes.Count > 0))
			{
				foreach (var name in attributes.Select(attribute => attribute.Name))
				{
					yield return name;
				}
			}
		}

		/// <summary>
		/// Returns the EnumValue attribute value if it exists.  Otherwise returns string.empty.
		/// </summary>
		/// <param name="value">The value being checked.</param>
		/// <returns>The value of the EnumValueAttribute in string format.</returns>
		public static string EnumValue(this Enum value)
		{
			var attributes = value.Attributes<EnumValueAttribute>();


			// Anything other than exactly one attribute gives an empty string; the attribute
			// disallows multiples, so this means the member has none.
			if ((attributes != null) && (attributes.Count == 1))
			{
				return attributes[0].Value;
			}

			return string.Empty;
		}

		/// <summary>
		/// Returns all the available columns as a string array.
		/// </summary>
		/// <typeparam name="T">The enum type.</typeparam>
		/// <returns>Returns a string array of all the available columns.</returns>
		public static string[] GetAllColumns<T>()
		{
			if (!typeof(T).IsEnum)
			{
				throw new InvalidOperationException();
			}

			// Returns descriptions in enum value order. Members that share a value appear once for
			// each such member.
			return Enum.GetValues(typeof(T))
						.Cast<Enum>()
						.Select(column => column.Description())
						.ToArray();
		}

		/// <summary>
		/// Returns the list of the columns for the table specified.
		/// </summary>
		/// <param name="tableName">The table name.</param>
		/// <typeparam name="T">The enum column subset</typeparam>
		/// <returns>The descriptions of the columns belonging to the table.</returns>
		public static string[] GetAllColumnsForTableNamed<T>(string tableName)
		{
			if (!typeof(T).IsEnum)
			{
				throw new InvalidOperationException();
			}

			// A column is included if any of its Table attributes has this exact name. Enums whose
			// members carry no Table attributes return an empty array.
			return Enum.GetValues(typeof(T))
						.Cast<Enum>()
						.Where(column => column.TableName().Contains(tableName))
						.Select(column => column.Description())
						.ToArray();
		}

		#endregion
	}
}
