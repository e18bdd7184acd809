namespace Obnono.DataServices.API.Web.Schema.Portfolio
{
    using System.ComponentModel;

    /// <summary>
    /// Specifies the columns that are return when querying  a holding.
    /// </summary>
    public enum TradingAccountColumns
    {
        /// <summary>
        /// The account code
        /// </summary>
        [Description("AccountCode")]
        [Table(Name = "Holdings")]
        [Table(Name = "Accounts")]
        AccountCode = 0,

        /// <summary>
        /// The account id
        /// </summary>
        [Description("AccountId")]
        [Table(Name = "Holdings")]
        [Table(Name = "Accounts")]
        AccountId = 1,

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Description("Name")]
        [Table(Name = "Accounts")]
        Name = 2,

        /// <summary>
        /// Gets or sets the account searchKey1.
        /// </summary>
        /// <value>
        /// The account searchKey1.
        /// </value>
        [Description("AccountSearchKey1")]
        [Table(Name = "Accounts")]
        AccountSearchKey1 = 3,

        /// <summary>
        /// Gets or sets the account searchKey2.
        /// </summary>
        /// <value>
        /// The account searchKey2.
        /// </value>
        [Description("AccountSearchKey2")]
        [Table(Name = "Accounts")]
        AccountSearchKey2 = 4,

        /// <summary>
        /// Gets or sets the surname.
        /// </summary>
        /// <value>
        /// The surname.
        /// </value>
        [Description("Surname")]
        [Table(Name = "Accounts")]
        Surname = 5,

        /// <summary>
        /// Gets or sets the account hin.
        /// </summary>
        /// <value>
        /// The account hin.
        /// </value>
        [Description("AccountHIN")]
        [Table(Name = "Accounts")]
        AccountHin = 6,

        /// <summary>
        /// The market code
        /// </summary>
        [Description("MarketCode")]
        [Table(Name = "Holdings")]
        MarketCode = 7,

        /// <summary>
        /// The symbol
        /// </summary>
        [Description("Symbol")]
        [Table(Name = "Holdings")]
        Symbol = 8,

        /// <summary>
        /// The total holding
        /// </summary>
        [Description("TotalHolding")]
        [Table(Name = "Holdings")]
        TotalHolding = 9,

        /// <summary>
        /// The cost price
        /// </summary>
        [Description("CostPrice")]
        [Table(Name = "Holdings")]
        CostPrice = 10,

        /// <summary>
        /// The total managed
        /// </summary>
        [Description("TotalManaged")]
        [Table(Name = "Holdings")]
        TotalManaged = 11,

        /// <summary>
        /// The available sponsored
        /// </summary>
        [Description("AvailableSponsored")]
        [Table(Name = "Holdings")]
        AvailableSponsored = 12,

        /// <summary>
        /// The available nominee
        /// </summary>
        [Description("AvailableNominee")]
        [Table(Name = "Holdings")]
        AvailableNominee = 13,

        /// <summary>
        /// The unfilled sell orders
        /// </summary>
        [Description("UnfilledSellOrders")]
        [Table(Name = "Holdings")]
        UnfilledSellOrders = 14,

        /// <summary>
        /// The pledged takeover
        /// </summary>
        [Description("PledgedTakeover")]
        [Table(Name = "Holdings")]
        PledgedTakeover = 15,

        /// <summary>
        /// The pledged OCH
        /// </summary>
        [Description("PledgedOCH")]
        [Table(Name = "Holdings")]
        PledgedOch = 16,

        /// <summary>
        /// The total unmanaged
        /// </summary>
        [Description("TotalUnmanaged")]
        [Table(Name = "Holdings")]
        TotalUnmanaged = 17,

        /// <summary>
        /// The open managed sells
        /// </summary>
        [Description("OpenManagedSells")]
        [Table(Name = "Holdings")]
        OpenManagedSells = 18,

        /// <summary>
        /// The open managed buys
        /// </summary>
        [Description("OpenManagedBuys")]
        [Table(Name = "Holdings")]
        OpenManagedBuys = 19,

        /// <summary>
        /// The chess holding
        /// </summary>
        [Description("CHESSHolding")]
        [Table(Name = "Holdings")]
        CHESSHolding = 20,

        /// <summary>
        /// The available trading
        /// </summary>
        [Description("AvailableTrading")]
        [Table(Name = "Holdings")]
        AvailableTrading = 21,

        /// <summary>
        /// The balance
        /// </summary>
        [Description("Balance")]
        [Table(Name = "Holdings")]
        Balance = 22,

        /// <summary>
        /// The net exposure
        /// </summary>
        [Description("NetExposure")]
        [Table(Name = "Holdings")]
        NetExposure = 23,

        /// <summary>
        /// The margin
        /// </summary>
        [Description("Margin")]
        [Table(Name = "Holdings")]
        Margin = 24,

        /// <summary>
        /// The unfilled buys
        /// </summary>
        [Description("UnfilledBuys")]
        [Table(Name = "Holdings")]
        UnfilledBuys = 25,

        /// <summary>
        /// The unbooked transactions
        /// </summary>
        [Description("UnbookedTransactions")]
        [Table(Name = "Holdings")]
        UnbookedTransactions = 26,

        /// <summary>
        /// The is cash
        /// </summary>
        [Description("IsCash")]
        [Table(Name = "Holdings")]
        IsCash = 27,

        /// <summary>
        /// The quote description
        /// </summary>
        [Description("SecurityDescription")]
        [Table(Name = "Holdings")]
        SecurityDescription = 28,

        /// <summary>
        /// The price units
        /// </summary>
        [Description("QuotationBasis")]
        [Table(Name = "Holdings")]
        QuotationBasis = 29,

        /// <summary>
        /// The price open
        /// </summary>
        [Description("Open")]
        [Table(Name = "Holdings")]
        Open = 30,

        /// <summary>
        /// The price high
        /// </summary>
        [Description("High")]
        [Table(Name = "Holdings")]
        High = 31,

        /// <summary>
        /// The price low
        /// </summary>
        [Description("Low")]
        [Table(Name = "Holdings")]
        Low = 32,

        /// <summary>
        /// The price close
        /// </summary>
        [Description("Close")]
        [Table(Name = "Holdings")]
        Close = 33,

        /// <summary>
        /// The price last
        /// </summary>
        [Description("Last")]
        [Table(Name = "Holdings")]
        Last = 34,

        /// <summary>
        /// The volume
        /// </summary>
        [Description("Volume")]
        [Table(Name = "Holdings")]
        Volume = 35,

        /// <summary>
        /// The open interest
        /// </summary>
        [Description("OpenInterest")]
        [Table(Name = "Holdings")]
        OpenInterest = 36,

        /// <summary>
        /// The last price movement
        /// </summary>
        [Description("LastPriceMovement")]
        [Table(Name = "Holdings")]
        LastPriceMovement = 37,

        /// <summary>
        /// The change
        /// </summary>
        [Description("Change")]
        [Table(Name = "Holdings")]
        Change = 38,

        /// <summary>
        /// The percent change
        /// </summary>
        [Description("PercentChange")]
        [Table(Name = "Holdings")]
        PercentChange = 39,

        /// <summary>
        /// The VWAP
        /// </summary>
        [Description("VWAP")]
        [Table(Name = "Holdings")]
        VWAP = 40,

        /// <summary>
        /// The indicative price
        /// </summary>
        [Description("IndicativePrice")]
        [Table(Name = "Holdings")]
        IndicativePrice = 41,

        /// <summary>
        /// The indicative price change
        /// </summary>
        [Description("IndicativePriceChange")]
        [Table(Name = "Holdings")]
        IndicativePriceChange = 42,

        /// <summary>
        /// The indicative price percent change
        /// </summary>
        [Description("IndicativePricePercentChange")]
        [Table(Name = "Holdings")]
        IndicativePricePercentChange = 43,

        /// <summary>
        /// The VALUE traded
        /// </summary>
        [Description("ValueTraded")]
        [Table(Name = "Holdings")]
        ValueTraded = 44,

        /// <summary>
        /// The settlement price
        /// </summary>
        [Description("SettlementPrice")]
        [Table(Name = "Holdings")]
        SettlementPrice = 45,

        /// <summary>
        /// The last traded time
        /// </summary>
        [Description("LastTradedTime")]
        [Table(Name = "Holdings")]
        LastTradedTime = 46,

        /// <summary>
        /// The suspended
        /// </summary>
        [Description("Suspended")]
        [Table(Name = "Holdings")]
        Suspended = 47,

        /// <summary>
        /// The expiry date
        /// </summary>
        [Description("ExpiryDate")]
        [Table(Name = "Holdings")]
        ExpiryDate = 48,

        /// <summary>
        /// The exercise price
        /// </summary>
        [Description("ExercisePrice")]
        [Table(Name = "Holdings")]
        ExercisePrice = 49,

        /// <summary>
        /// The contract multiplier
        /// </summary>
        [Description("ContractMultiplier")]
        [Table(Name = "Holdings")]
        ContractMultiplier = 50,

        /// <summary>
        /// The exercise type
        /// </summary>
        [Description("ExerciseType")]
        [Table(Name = "Holdings")]
        ExerciseType = 51,

        /// <summary>
        /// The gics sector
        /// </summary>
        [Description("GicsSector")]
        [Table(Name = "Holdings")]
        GicsSector = 52,

        /// <summary>
        /// The gics industry group
        /// </summary>
        [Description("GicsIndustryGroup")]
        [Table(Name = "Holdings")]
        GicsIndustryGroup = 53,

        /// <summary>
        /// The type id
        /// </summary>
        [Description("SecurityTypeId")]
        [Table(Name = "Holdings")]
        SecurityTypeId = 54,

        /// <summary>
        /// The call or put
        /// </summary>
        [Description("CallOrPut")]
        [Table(Name = "Holdings")]
        CallOrPut = 55,

        /// <summary>
        /// The suspension start
        /// </summary>
        [Description("SuspensionStart")]
        [Table(Name = "Holdings")]
        SuspensionStart = 56,

        /// <summary>
        /// The suspension end
        /// </summary>
        [Description("SuspensionEnd")]
        [Table(Name = "Holdings")]
        SuspensionEnd = 57,

        /// <summary>
        /// The tatlo class issue
        /// </summary>
        [Description("TotalClassIssue")]
        [Table(Name = "Holdings")]
        TotalClassIssue = 58,

        /// <summary>
        /// The market capitalisation
        /// </summary>
        [Description("MarketCapitalisation")]
        [Table(Name = "Holdings")]
        MarketCapitalisation = 59,

        /// <summary>
        /// The par VALUE
        /// </summary>
        [Description("ParValue")]
        [Table(Name = "Holdings")]
        ParValue = 60,

        /// <summary>
        /// The asset backing
        /// </summary>
        [Description("AssetBacking")]
        [Table(Name = "Holdings")]
        AssetBacking = 61,

        /// <summary>
        /// The earning rate per share
        /// </summary>
        [Description("EarningRatePerShare")]
        [Table(Name = "Holdings")]
        EarningRatePerShare = 62,

        /// <summary>
        /// The div rate
        /// </summary>
        [Description("DivRate")]
        [Table(Name = "Holdings")]
        DivRate = 63,

        /// <summary>
        /// The calc base
        /// </summary>
        [Description("CalcBase")]
        [Table(Name = "Holdings")]
        CalcBase = 64,

        /// <summary>
        /// The dividend paid months
        /// </summary>
        [Description("DividendPaidMonths")]
        [Table(Name = "Holdings")]
        DividendPaidMonths = 65,

        /// <summary>
        /// The current div amount
        /// </summary>
        [Description("CurrentDivAmount")]
        [Table(Name = "Holdings")]
        CurrentDivAmount = 66,

        /// <summary>
        /// The scrip div amount
        /// </summary>
        [Description("ScripDivAmount")]
        [Table(Name = "Holdings")]
        ScripDivAmount = 67,

        /// <summary>
        /// The div type
        /// </summary>
        [Description("DivType")]
        [Table(Name = "Holdings")]
        DivType = 68,

        /// <summary>
        /// The div payable
        /// </summary>
        [Description("DivPayable")]
        [Table(Name = "Holdings")]
        DivPayable = 69,

        /// <summary>
        /// The ex date
        /// </summary>
        [Description("ExDate")]
        [Table(Name = "Holdings")]
        ExDate = 70,

        /// <summary>
        /// The franked proportion
        /// </summary>
        [Description("FrankedProportion")]
        [Table(Name = "Holdings")]
        FrankedProportion = 71,

        /// <summary>
        /// The franked amount
        /// </summary>
        [Description("ClassAFrankedAmount")]
        [Table(Name = "Holdings")]
        ClassAFrankedAmount = 72,

        /// <summary>
        /// The class B franked amount
        /// </summary>
        [Description("ClassBFrankedAmount")]
        [Table(Name = "Holdings")]
        ClassBFrankedAmount = 73,

        /// <summary>
        /// The class C franked amount
        /// </summary>
        [Description("ClassCFrankedAmount")]
        [Table(Name = "Holdings")]
        ClassCFrankedAmount = 74,

        /// <summary>
        /// The gross div amount
        /// </summary>
        [Description("GrossDivAmount")]
        [Table(Name = "Holdings")]
        GrossDivAmount = 75,

        /// <summary>
        /// The index participation
        /// </summary>
        [Description("IndexParticipation")]
        [Table(Name = "Holdings")]
        IndexParticipation = 76,

        /// <summary>
        /// The recommend trade action
        /// </summary>
        [Description("RecommendTradeAction")]
        [Table(Name = "Holdings")]
        RecommendTradeAction = 77,

        /// <summary>
        /// The security type
        /// </summary>
        [Description("SecurityTypeEnum")]
        [Table(Name = "Holdings")]
        SecurityTypeEnum = 78
    }
}
