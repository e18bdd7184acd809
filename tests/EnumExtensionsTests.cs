/*
 * Pins how the enum helpers read description, enum-value and table-name attributes from schema
 * enum members, and how lookups by text fall back or fail.
 */
using System;
using System.Linq;
using Obnono.DataServices.API.Web.Schema;
using Obnono.DataServices.API.Web.Schema.OrderManagement;
using Obnono.DataServices.API.Web.Schema.Portfolio;
using Obnono.DataServices.API.Web.Schema.Symbols;
using Obnono.DataServices.API.Web.Schema.Watchlists;
using Xunit;

namespace Obnono.DataServices.Tests
{
    public sealed class EnumExtensionsTests
    {
        [Fact]
        public void HelpersReadTheMembersAttributes()
        {
            // A description can differ from the member name: WatchListColumns.Description reads as
            // SecurityDescription, and both reverse lookups accept that text.
            Assert.Equal("SecurityDescription", WatchListColumns.Description.Description());
            Assert.Equal(WatchListColumns.Description, EnumExtensions.ValueFromDescription<WatchListColumns>("SecurityDescription"));
            Assert.Equal(WatchListColumns.Description, EnumExtensions.ValueFromDescription("SecurityDescription", WatchListColumns.Code));
            Assert.Equal(ReportFormat.CSV, EnumExtensions.ValueFromDescription<ReportFormat>("CSV"));
            Assert.Equal("[TSymbolSourceId.ssrcAsx]", SymbolSourceId.Asx.EnumValue());
            // For every SymbolSourceId member, EnumValue must be its description wrapped as
            // [TSymbolSourceId.<description>].
            Assert.All(Enum.GetValues(typeof(SymbolSourceId)).Cast<SymbolSourceId>(), id => Assert.Equal("[TSymbolSourceId." + id.Description() + "]", id.EnumValue()));
            Assert.Equal("[TNewsSourceId.nsrcAapCom]", MarketNewsSourceEnumeration.AapCom.EnumValue());
            // A member can belong to several tables, so the names are sorted before comparing.
            Assert.Equal(new[] { "Accounts", "Orders" }, OrderColumns.AccountCode.TableName().OrderBy(name => name));
            Assert.Equal(new[] { "PDF", "HTML", "CSV", "XLSX" }, EnumExtensions.GetAllColumns<ReportFormat>());
            Assert.Equal(new[] { "AccountCode", "AccountId", "Name", "AccountSearchKey1", "AccountSearchKey2", "Surname", "AccountHIN" },
                EnumExtensions.GetAllColumnsForTableNamed<TradingAccountColumns>("Accounts"));
        }

        [Fact]
        public void MembersWithoutAttributesFallBack()
        {
            // With no description attribute, the member's name is used.
            Assert.Equal("PDF", ReportFormat.PDF.Description());
            Assert.Equal(string.Empty, MarketNewsSourceEnumeration.None.EnumValue());
            Assert.Empty(ReportFormat.PDF.TableName());
        }

        [Fact]
        public void ValueFromDescriptionRejectsUnknownTextAndNonEnums()
        {
            // Lookup goes by description only, so the member name is rejected; the overload with a
            // default returns that default for empty or unknown text.
            Assert.Throws<ArgumentException>(() => EnumExtensions.ValueFromDescription<WatchListColumns>("Description"));
            Assert.Equal(WatchListColumns.Code, EnumExtensions.ValueFromDescription("", WatchListColumns.Code));
            Assert.Equal(WatchListColumns.Code, EnumExtensions.ValueFromDescription("Unknown", WatchListColumns.Code));
            // A non-enum type argument throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => EnumExtensions.ValueFromDescription<int>("1"));
        }
    }
}
