/*
 * Pins the wire form of each request: plugin name, request name, key order in Data, and how
 * columns, dates, booleans, lists and special characters are written. Most tests compare the whole
 * reply text, so any change in key order or spacing fails them. Tests whose values hold quotes or
 * control characters parse the reply instead. The Server collection keeps these tests from running
 * in parallel with other classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Obnono.DataServices.API.Web;
using Obnono.DataServices.API.Web.BourseData;
using Obnono.DataServices.API.Web.DataExport;
using Obnono.DataServices.API.Web.FundamentalsData;
using Obnono.DataServices.API.Web.News;
using Obnono.DataServices.API.Web.OrdersManagement;
using Obnono.DataServices.API.Web.PortfolioManagement;
using Obnono.DataServices.API.Web.Preferences;
using Obnono.DataServices.API.Web.Schema.DataExport;
using Obnono.DataServices.API.Web.Schema.OrderManagement;
using Obnono.DataServices.API.Web.Schema.Portfolio;
using Obnono.DataServices.API.Web.Schema.Securities;
using Obnono.DataServices.API.Web.Schema.Symbols;
using Obnono.DataServices.API.Web.Schema.Watchlists;
using Obnono.DataServices.API.Web.Securities;
using Obnono.DataServices.API.Web.UserManagement;
using Obnono.DataServices.API.Web.Watchlists;
using Xunit;

namespace Obnono.DataServices.Tests
{
    /// <summary>
    /// Each request goes through a signed-in ServiceLibrary to the stand-in, which echoes back the
    /// plugin name, the request Name and its Data.
    /// </summary>
    [Collection("Server")]
    public sealed class RequestTests
    {
        /// <summary>
        /// To has a time of 14:00, yet the expected echoes hold only 2024-03-05, which shows that
        /// date fields are sent without the time of day.
        /// </summary>
        private static readonly DateTime From = new DateTime(2024, 1, 31);
        private static readonly DateTime To = new DateTime(2024, 3, 5, 14, 0, 0);
        /// <summary>
        /// xUnit makes a new instance for each test, so each test signs in again and gets its own
        /// library.
        /// </summary>
        private readonly ServiceLibrary _library = ServerFixture.SignedIn();

        /// <summary>
        /// The echo expected for a request; single quotes in the data stand for double quotes.
        /// </summary>
        private static string Echo(string pluginName, string name, string data)
        {
            // The result is compared as whole text, so Data must list its keys in the order the
            // library writes them, with no spaces. For example, Echo("Fundamentals",
            // "APIFUNDAMENTALS", "{'Symbol':'BHP'}") gives
            // {"PluginName":"Fundamentals","Name":"APIFUNDAMENTALS","Data":{"Symbol":"BHP"}}.
            // Every single quote is replaced, so values holding quotes are checked by parsing
            // instead.
            return "{\"PluginName\":\"" + pluginName + "\",\"Name\":\"" + name + "\",\"Data\":" + data.Replace('\'', '"') + "}";
        }

        [Fact]
        public void ChangePasswordSendsBothPasswordsEscaped()
        {
            // The passwords hold a double quote and a backslash. Parsing the reply checks that
            // both come back unchanged, whatever escaping was used on the way.
            var reply = JObject.Parse(_library.Get<UserManagement>().ChangePassword("old\"pw", "new\\pw"));
            Assert.Equal("UserManagement", (string)reply["PluginName"]);
            Assert.Equal("APICHANGEPASSWORD", (string)reply["Name"]);
            Assert.Equal("old\"pw", (string)reply["Data"]["OldPassword"]);
            Assert.Equal("new\\pw", (string)reply["Data"]["NewPassword"]);
        }

        [Fact]
        public void StockQuoteSendsTheSymbol()
        {
            // The expected Data carries ShowData true although the call passes only the symbol, so
            // the library adds it itself.
            Assert.Equal(Echo("StockQuote", "APISTOCKQUOTE", "{'Symbol':'BHP','ShowData':true}"),
                _library.Get<StockQuote>().GetStockQuoteData("BHP"));
        }

        [Fact]
        public void StockTickerSendsTheWatchList()
        {
            Assert.Equal(Echo("StockTicker", "APISTOCKTICKER", "{'WatchList':'ASX20'}"),
                _library.Get<StockTicker>().GetTickerData("ASX20"));
            // A watch-list name with double quotes must survive escaping into the Data JSON.
            Assert.Equal("My \"top\" list", (string)JObject.Parse(_library.Get<StockTicker>().GetTickerData("My \"top\" list"))["Data"]["WatchList"]);
        }

        [Fact]
        public void MarketDepthSendsTheSymbolAndColumns()
        {
            // Market depth travels under the SecuritiesInformation plugin, and the columns go as a
            // JSON array of their wire names.
            Assert.Equal(Echo("SecuritiesInformation", "APIMARKETDEPTH", "{'Symbol':'BHP','Columns':['SymbolCode','Id']}"),
                _library.Get<MarketDepth>().WithColumns(MarketDepthColumns.SymbolCode, MarketDepthColumns.Id).GetMarketDepth("BHP"));
        }

        [Fact]
        public void CourseOfSalesSendsEachForm()
        {
            var sales = _library.Get<CourseOfSales>().WithColumns(CourseOfSalesColumns.Symbol, CourseOfSalesColumns.Price);
            // CourseOfSalesColumns.Symbol goes on the wire as SymbolCode, so a member name and its
            // sent name can differ.
            Assert.Equal(Echo("SecuritiesInformation", "APICOURSEOFSALES", "{'Symbol':'BHP','Columns':['SymbolCode','Price']}"),
                sales.GetSalesBySymbol("BHP"));
            // Each longer overload adds its key after the previous ones, Date and then MaxCount,
            // with Columns last in all three.
            Assert.Equal(Echo("SecuritiesInformation", "APICOURSEOFSALES", "{'Symbol':'BHP','Date':'2024-03-05','Columns':['SymbolCode','Price']}"),
                sales.GetSalesBySymbol("BHP", To));
            Assert.Equal(Echo("SecuritiesInformation", "APICOURSEOFSALES", "{'Symbol':'BHP','Date':'2024-03-05','MaxCount':50,'Columns':['SymbolCode','Price']}"),
                sales.GetSalesBySymbol("BHP", To, 50));
            // All three overloads must escape a quoted symbol the same way.
            foreach (var reply in new[] { sales.GetSalesBySymbol("BHP \"A\""), sales.GetSalesBySymbol("BHP \"A\"", To), sales.GetSalesBySymbol("BHP \"A\"", To, 50) })
            {
                Assert.Equal("BHP \"A\"", (string)JObject.Parse(reply)["Data"]["Symbol"]);
            }
        }

        [Fact]
        public void PriceHistorySendsDailyAndTradeRequests()
        {
            var history = _library.Get<PriceHistory>().WithColumns(PriceHistoryColumns.SymbolCode);
            // A daily request sends the symbol, Periodicy Daily, both dates without time and the
            // amount. A trade request sends only the symbol, Periodicy Trade and the columns.
            Assert.Equal(Echo("PriceHistory", "APIPRICEHISTORY", "{'SymbolCode':'BHP','Periodicy':'Daily','DateFrom':'2024-01-31','DateTo':'2024-03-05','HistoryAmount':10,'Columns':['SymbolCode']}"),
                history.GetDailyHistory("BHP", From, To, 10));
            Assert.Equal(Echo("PriceHistory", "APIPRICEHISTORY", "{'SymbolCode':'BHP','Periodicy':'Trade','Columns':['SymbolCode']}"),
                history.GetTradeData("BHP"));
        }

        [Fact]
        public void SecuritiesInformationSendsOneSymbolOrAList()
        {
            var information = _library.Get<SecuritiesInformation>().WithColumns(SecuritiesInformationColumns.Description);
            // One symbol goes under the key Symbol and a list goes under Symbols.
            Assert.Equal(Echo("SecuritiesInformation", "APISECURITIESINFORMATION", "{'Symbol':'BHP','Columns':['SecurityDescription']}"),
                information.GetData("BHP"));
            Assert.Equal(Echo("SecuritiesInformation", "APISECURITIESINFORMATION", "{'Symbols':['BHP','RIO'],'Columns':['SecurityDescription']}"),
                information.GetData(new List<string> { "BHP", "RIO" }));
        }

        [Fact]
        public void FundamentalsSendsTheSymbol()
        {
            Assert.Equal(Echo("Fundamentals", "APIFUNDAMENTALS", "{'Symbol':'BHP'}"),
                _library.Get<Fundamentals>().GetData("BHP"));
        }

        [Fact]
        public void BourseDataSendsEachRequest()
        {
            var bourse = _library.Get<BourseData>();
            Assert.Equal(Echo("BourseData", "APIBOURSEOPTIONSSQL", "{'Symbol':'BHP','Identity':'site'}"),
                bourse.GetOptionsSql("BHP", "site"));
            Assert.Equal(Echo("BourseData", "APIBOURSEOPTIONSLIST", "{'Symbol':'BHP'}"),
                bourse.GetOptionsList("BHP"));
            Assert.Equal(Echo("BourseData", "APIBOURSEEQUITYDETAIL", "{'Symbol':'BHP','StartDate':'2024-01-31','EndDate':'2024-03-05'}"),
                bourse.GetEquityDetail("BHP", From, To));
            var culture = Thread.CurrentThread.CurrentCulture;
            // th-TH uses the Thai Buddhist calendar by default, where 2024 is the year 2567.
            // Getting the same 2024 dates here shows that the dates are formatted independently of
            // the current culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
            try
            {
                Assert.Equal(Echo("BourseData", "APIBOURSEEQUITYDETAIL", "{'Symbol':'BHP','StartDate':'2024-01-31','EndDate':'2024-03-05'}"),
                    bourse.GetEquityDetail("BHP", From, To));
            }
            finally
            {
                // Restoring the culture in finally keeps a failed assertion from leaving Thai
                // formatting on the thread for later tests.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(Echo("BourseData", "APIBOURSEDATAQUOTE", "{'Symbols':['BHP','RIO']}"),
                bourse.GetDataQuote(new List<string> { "BHP", "RIO" }));
        }

        [Fact]
        public void TickDataExportSendsDatesAsMillisecondsSinceTheEpoch()
        {
            // Tick export dates go as milliseconds since 1970-01-01 UTC, so the start, one day
            // later, is 86400000. The end adds another day plus 10009 ticks (1.0009 ms), which
            // gives 172800001, so the part below a millisecond is dropped.
            var start = new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc);
            Assert.Equal(Echo("MarketDatamartExport", "APIDATAEXPORTTICKDATA", "{'Symbols':['BHP'],'StartDate':'/Date(86400000)/','EndDate':'/Date(172800001)/','Columns':['TickDate']}"),
                _library.Get<TickDataExport>().WithColumns(TickDataExportColumns.TickDate).GetTickData(new List<string> { "BHP" }, start, start.AddDays(1).AddTicks(10009)));
        }

        [Fact]
        public void SymbolsSendsBooleansAndTheMarketCode()
        {
            // Booleans are sent as JSON true and false, and the market as the same bracketed code
            // that EnumValue gives for SymbolSourceId.Asx.
            Assert.Equal(Echo("Symbols", "APISEARCHSYMBOLS", "{'SearchValue':'BH','SearchName':true,'SearchContains':false,'Market':'[TSymbolSourceId.ssrcAsx]','Columns':['Symbol','Name']}"),
                _library.Get<API.Web.Symbols.Symbols>().WithColumns(SymbolsColumns.Symbol, SymbolsColumns.Name).SearchSymbols("BH", true, false, SymbolSourceId.Asx));
        }

        [Fact]
        public void RssFeedSendsTheFeedAddress()
        {
            // GetFeed takes no address, so the expected FeedUrl is the fixed one the library
            // sends.
            Assert.Equal(Echo("RssFeed", "APIRSSFEED", "{'FeedUrl':'http://www.theage.com.au/rssheadlines/business.xml'}"),
                _library.Get<RssFeed>().GetFeed());
        }

        [Fact]
        public void AccountListSendsTheColumns()
        {
            // Account lists travel under the OrderPad plugin and carry only the columns.
            Assert.Equal(Echo("OrderPad", "APIORDERPADACCOUNTLIST", "{'Columns':['AccountCode','TradeDate']}"),
                _library.Get<AccountManagement>().WithColumns(AccountColumns.AccountCode, AccountColumns.TradeDate).AccountList());
        }

        [Fact]
        public void TradingAccountHoldingsSendsTheColumns()
        {
            // TradingAccountColumns.AccountHin is sent as AccountHIN.
            Assert.Equal(Echo("TradingAccountHoldings", "APITRADINGACCOUNTHOLDINGS", "{'Columns':['AccountCode','AccountHIN']}"),
                _library.Get<TradingAccountHoldings>().WithColumns(TradingAccountColumns.AccountCode, TradingAccountColumns.AccountHin).GetAllTradingAccountHoldings());
        }

        [Fact]
        public void AccountTransactionsSendsThePeriodAndAccount()
        {
            // The period comes first, as dates without time, then the account number, then the
            // columns.
            Assert.Equal(Echo("TradingAccountHoldings", "APITRADINGACCOUNTTRANSACTIONS", "{'StartDate':'2024-01-31','EndDate':'2024-03-05','AccountNumber':'ACC1','Columns':['ContractNote']}"),
                _library.Get<AccountTransactions>().WithColumns(TradingAccountTransaction.ContractNote).GetTransactionsPerAccountForPeriod(From, To, "ACC1"));
        }

        [Fact]
        public void PortfolioManagerSendsEachRequest()
        {
            var portfolio = _library.Get<PortfolioManager>();
            // Each portfolio request sends the as-at date without time, and the per-account ones
            // add AccountNumber after it.
            Assert.Equal(Echo("PortfolioManagement", "APIGETPORTFOLIOBALANCES", "{'AsAtDate':'2024-03-05'}"),
                portfolio.GetBalances(To));
            Assert.Equal(Echo("PortfolioManagement", "APIGETPORTFOLIOSIMPLEPERFORMANCE", "{'AsAtDate':'2024-03-05','AccountNumber':'ACC1'}"),
                portfolio.GetSimplePerformance(To, "ACC1"));
            Assert.Equal(Echo("PortfolioManagement", "APIGETTRADINGACCOUNTBALANCESNAPSHOT", "{'AsAtDate':'2024-03-05','AccountNumber':'ACC1'}"),
                portfolio.GetTradingAccountBalanceSnapshot(To, "ACC1"));
        }

        [Fact]
        public void ReportingSendsEachReportWithItsDefaultTemplate()
        {
            var reporting = _library.Get<Reporting>();
            // Shared start of the four period reports' Data. Timeout is sent as a string, and the
            // Template value is left open for each report's name.
            const string period = "{'AccountNumber':'ACC1','FromDate':'2024-01-31','ToDate':'2024-03-05','Format':'PDF','Timeout':'20000','Template':'";
            // Passing null as the template makes each report send its own default name, such as
            // ActivityReport.
            Assert.Equal(Echo("Reports", "APIREPORTACTIVITY", period + "ActivityReport'}"),
                reporting.GenerateActivityReport("ACC1", From, To, ReportFormat.PDF, null));
            Assert.Equal(Echo("Reports", "APIREPORTTRANSACTIONS", period + "TransactionReport'}"),
                reporting.GenerateTradeReport("ACC1", From, To, ReportFormat.PDF, null));
            Assert.Equal(Echo("Reports", "APIREPORTCASHLEDGER", period + "CashReport'}"),
                reporting.GenerateCashReport("ACC1", From, To, ReportFormat.PDF, null));
            Assert.Equal(Echo("Reports", "APIREPORTPORTFOLIOSUMMARY", period + "SummaryReport'}"),
                reporting.GeneratePortfolioSummaryReport("ACC1", From, To, ReportFormat.PDF, null));
            // The valuation report takes one as-at date instead of a period, and the format goes
            // by its name, here HTML.
            Assert.Equal(Echo("Reports", "APIREPORTVALUATION", "{'AccountNumber':'ACC1','AsAtDate':'2024-03-05','Format':'HTML','Timeout':'20000','Template':'ValuationReport'}"),
                reporting.GenerateValuationReport("ACC1", To, ReportFormat.HTML, null));
            // A given template name replaces the default.
            Assert.Equal(Echo("Reports", "APIREPORTACTIVITY", period + "Mine'}"),
                reporting.GenerateActivityReport("ACC1", From, To, ReportFormat.PDF, "Mine"));
            Assert.Equal(Echo("Reports", "APIREPORTRETRIEVE", "{'AccountNumber':'ACC1','Handle':'H1'}"),
                reporting.RetrieveReport("ACC1", "H1"));
        }

        [Fact]
        public void UserSettingsGetsAndUpdates()
        {
            var settings = _library.Get<UserSettings>();
            // A request without arguments still sends an empty Data object.
            Assert.Equal(Echo("UserSettings", "APIGETUSERSETTINGS", "{}"), settings.GetSettings());
            Assert.Equal(Echo("UserSettings", "APIUPDATEUSERSETTINGS", "{'Category':'Display','Name':'Theme','Value':'Dark'}"),
                settings.UpdateSetting("Display", "Theme", "Dark"));
        }

        [Fact]
        public void WatchListManagerSendsEachRequest()
        {
            var watchLists = _library.Get<WatchListManager>().WithColumns(WatchListColumns.Description);
            var symbols = new List<string> { "BHP", "RIO" };
            Assert.Equal(Echo("WatchLists", "APIGETWATCHLIST", "{'WatchlistName':'Mine','Columns':['SecurityDescription']}"),
                watchLists.GetWatchList("Mine"));
            // GetWatchLists sends an empty Columns array even though this manager was given
            // Description, so that request leaves the chosen columns out.
            Assert.Equal(Echo("WatchLists", "APIGETWATCHLISTS", "{'Columns':[]}"),
                watchLists.GetWatchLists());
            Assert.Equal(Echo("WatchLists", "APIUPDATEWATCHLIST", "{'WatchlistName':'Mine','Symbols':['BHP','RIO'],'Columns':['SecurityDescription']}"),
                watchLists.UpdateWatchList(symbols, "Mine"));
            Assert.Equal(Echo("WatchLists", "APIREMOVEFROMWATCHLIST", "{'WatchlistName':'Mine','Symbols':['BHP','RIO'],'Columns':['SecurityDescription']}"),
                watchLists.RemoveFromWatchList(symbols, "Mine"));
        }

        [Fact]
        public void ForFormatAsksForXmlOrHtml()
        {
            var xml = XDocument.Parse(_library.Get<StockQuote>().ForFormat(OutputFormatter.Xml).GetStockQuoteData("BHP"));
            Assert.Equal("APISTOCKQUOTE", xml.Root.Element("Name").Value);
            Assert.Equal("BHP", xml.Root.Element("Data").Element("Symbol").Value);

            // Html gives a page rather than JSON or XML; only its start and the request name are
            // checked.
            var html = _library.Get<StockQuote>().ForFormat(OutputFormatter.Html).GetStockQuoteData("BHP");
            Assert.StartsWith("<html>", html);
            Assert.Contains("APISTOCKQUOTE", html);
        }

        [Fact]
        public void WithColumnsFormsAddUp()
        {
            // WithColumns adds to the columns already chosen rather than replacing them. It
            // accepts a list or separate arguments and keeps duplicates.
            var watchLists = _library.Get<WatchListManager>()
                .WithColumns(new List<WatchListColumns> { WatchListColumns.SymbolCode })
                .WithColumns(WatchListColumns.Last, WatchListColumns.Last);
            Assert.Equal(Echo("WatchLists", "APIGETWATCHLIST", "{'WatchlistName':'Mine','Columns':['SymbolCode','Last','Last']}"),
                watchLists.GetWatchList("Mine"));
        }

        [Fact]
        public void NoColumnsSendsAnEmptyList()
        {
            // With no WithColumns call, the Columns key is still sent, as an empty array.
            Assert.Equal(Echo("SecuritiesInformation", "APIMARKETDEPTH", "{'Symbol':'BHP','Columns':[]}"),
                _library.Get<MarketDepth>().GetMarketDepth("BHP"));
        }

        [Fact]
        public void JsonEscapeKeepsQuotesBackslashesAndControlCharacters()
        {
            // A quote, a backslash, a newline and the control character U+0001 must each be
            // escaped so that Data stays valid JSON and parses back to the same strings.
            var reply = JObject.Parse(_library.Get<UserSettings>().UpdateSetting("a\"b", "c\\d", "e\nf\u0001"));
            Assert.Equal("a\"b", (string)reply["Data"]["Category"]);
            Assert.Equal("c\\d", (string)reply["Data"]["Name"]);
            Assert.Equal("e\nf\u0001", (string)reply["Data"]["Value"]);
        }
    }
}
