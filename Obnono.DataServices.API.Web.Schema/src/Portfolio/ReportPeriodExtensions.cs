/*
 * Computes a report's start date by stepping back one period from toDate, keeping its time of day.
 * Any other ReportPeriod value throws ArgumentException.
 */
using System;

namespace Obnono.DataServices.API.Web.Schema.Portfolio
{
	public static class ReportPeriodExtensions
	{
		public static DateTime GetFromDate(this ReportPeriod period, DateTime toDate)
		{
			switch (period)
			{
				case ReportPeriod.Daily:
					return toDate.AddDays(-1);
				case ReportPeriod.Weekly:
					return toDate.AddDays(-7);
				case ReportPeriod.Monthly:
					// AddMonths clamps the day, so a toDate on the 31st yields the last day of the
					// shorter month before it.
					return toDate.AddMonths(-1);
				case ReportPeriod.Quarterly:
					return toDate.AddMonths(-3);
				case ReportPeriod.Yearly:
					return toDate.AddYears(-1);
				default:
					throw new ArgumentException("Period is unknown");
			}
		}
	}
}
