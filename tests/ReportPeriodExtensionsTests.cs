/*
 * Checks that GetFromDate steps back one period and keeps the time of day. The month cases clamp
 * to month end: Monthly from 31 May gives 30 April, and Quarterly gives 29 February 2024. Yearly
 * from 29 February 2024 gives 28 February 2023.
 */
using System;
using Obnono.DataServices.API.Web.Schema.Portfolio;
using Xunit;

namespace Obnono.DataServices.Tests
{
    public sealed class ReportPeriodExtensionsTests
    {
        [Theory]
        [InlineData(ReportPeriod.Daily, "2024-03-01 10:30", "2024-02-29 10:30")]
        [InlineData(ReportPeriod.Weekly, "2024-03-01 10:30", "2024-02-23 10:30")]
        [InlineData(ReportPeriod.Monthly, "2024-05-31 10:30", "2024-04-30 10:30")]
        [InlineData(ReportPeriod.Quarterly, "2024-05-31 10:30", "2024-02-29 10:30")]
        [InlineData(ReportPeriod.Yearly, "2024-02-29 10:30", "2023-02-28 10:30")]
        public void GetFromDateStepsBackOnePeriod(ReportPeriod period, string toDate, string fromDate)
        {
            Assert.Equal(DateTime.Parse(fromDate), period.GetFromDate(DateTime.Parse(toDate)));
        }

        [Fact]
        public void GetFromDateRejectsAnUnknownPeriod()
        {
            // A period value that no member defines, such as 99, throws ArgumentException.
            Assert.Throws<ArgumentException>(() => ((ReportPeriod)99).GetFromDate(DateTime.Today));
        }
    }
}
