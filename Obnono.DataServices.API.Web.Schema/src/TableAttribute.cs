/*
 * Tags an enum field with table names and may be repeated. GetAllColumnsForTableNamed selects the
 * columns whose Name matches exactly.
 */
using System;

namespace Obnono.DataServices.API.Web.Schema
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class TableAttribute : Attribute
	{
		#region Constructors
		
		public TableAttribute()
		{}

		#endregion

		#region Properties

		public string Name { get; set; }

		#endregion
	}
}
