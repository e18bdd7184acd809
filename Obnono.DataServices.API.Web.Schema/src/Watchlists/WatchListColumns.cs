/*
 * Defines the watchlist column identifiers, each paired with a text name through a
 * System.ComponentModel Description attribute that can be read back by reflection. Most of these
 * texts match the member name exactly, but a few do not, so the attribute text and the result of
 * ToString cannot be used in place of each other.
 */
using System.ComponentModel;

namespace Obnono.DataServices.API.Web.Schema.Watchlists
{
    /// <summary>
    /// No member has an explicit value, so values count up from zero in declaration order:
    /// SymbolCode is 0, Code is 1, and SecurityTypeEnum at the end is 78. Inserting, removing or
    /// reordering a member shifts the integer of every member after it.
    /// </summary>
    public enum WatchListColumns
    {
        [Description("SymbolCode")]
        SymbolCode,
        [Description("Code")]
        Code,
        /// <summary>
        /// The attribute text here is "SecurityDescription", not the member name, so code matching
        /// on the attribute must use that string; this member's integer value is 2.
        /// </summary>
        [Description("SecurityDescription")]
        Description,
        [Description("SecurityMarketStatus")]
        SecurityMarketStatus,
        [Description("QuotationBasis")]
        QuotationBasis,
        [Description("Open")]
        Open,
        [Description("High")]
        High,
        [Description("Low")]
        Low,
        [Description("Close")]
        Close,
        [Description("Last")]
        Last,
        [Description("Volume")]
        Volume,
        [Description("OpenInterest")]
        OpenInterest,
        [Description("LastPriceMovement")]
        LastPriceMovement,
        [Description("Change")]
        Change,
        [Description("PercentChange")]
        PercentChange,
        /// <summary>
        /// The member is spelled Vwap but its attribute text is upper-case "VWAP", so a
        /// case-sensitive comparison of the attribute with the member name fails. Its integer value
        /// is 15.
        /// </summary>
        [Description("VWAP")]
        Vwap,
        [Description("IndicativePrice")]
        IndicativePrice,
        [Description("IndicativePriceChange")]
        IndicativePriceChange,
        [Description("IndicativePricePercentChange")]
        IndicativePricePercentChange,
        [Description("ValueTraded")]
        ValueTraded,
        [Description("SurplusVolume")]
        SurplusVolume,
        [Description("EquilibriumVolume")]
        EquilibriumVolume,
        [Description("SettlementPrice")]
        SettlementPrice,
        [Description("LastTradedTime")]
        LastTradedTime,
        [Description("StatusNote")]
        StatusNote,
        [Description("LastPriceBuyVolume")]
        LastPriceBuyVolume,
        [Description("LastPriceSellVolume")]
        LastPriceSellVolume,
        [Description("LastModifiedBuyPrice")]
        LastModifiedBuyPrice,
        [Description("LastModifiedSellPrice")]
        LastModifiedSellPrice,
        [Description("BestBuyOrderType")]
        BestBuyOrderType,
        [Description("BestSellOrderType")]
        BestSellOrderType,
        [Description("BestBuyPrice")]
        BestBuyPrice,
        [Description("BestSellPrice")]
        BestSellPrice,
        [Description("BestBidsVolumeUndisclosed")]
        BestBidsVolumeUndisclosed,
        [Description("BestAsksVolumeUndisclosed")]
        BestAsksVolumeUndisclosed,
        [Description("BestBidsNumber")]
        BestBidsNumber,
        [Description("BestAsksNumber")]
        BestAsksNumber,
        [Description("BuyQuantity")]
        BuyQuantity,
        [Description("SellQuantity")]
        SellQuantity,
        /// <summary>
        /// The attribute text "NrTrades" differs from the member name NumberOfTrades; together with
        /// Description and Vwap, these are the three members whose attribute text and name diverge.
        /// Its integer value is 39.
        /// </summary>
        [Description("NrTrades")]
        NumberOfTrades,
        [Description("Suspended")]
        Suspended,
        [Description("ExpiryDate")]
        ExpiryDate,
        [Description("ExercisePrice")]
        ExercisePrice,
        [Description("ContractMultiplier")]
        ContractMultiplier,
        [Description("UnderlyingSecurity")]
        UnderlyingSecurity,
        [Description("ExerciseType")]
        ExerciseType,
        [Description("GicsSector")]
        GicsSector,
        [Description("GicsIndustryGroup")]
        GicsIndustryGroup,
        [Description("SecurityTypeId")]
        SecurityTypeId,
        [Description("CallOrPut")]
        CallOrPut,
        [Description("FirstActive")]
        FirstActive,
        [Description("FirstQuoted")]
        FirstQuoted,
        [Description("SuspensionStart")]
        SuspensionStart,
        [Description("SuspensionEnd")]
        SuspensionEnd,
        [Description("TotalClassIssue")]
        TotalClassIssue,
        [Description("MarketCapitalisation")]
        MarketCapitalisation,
        [Description("ParValue")]
        ParValue,
        [Description("PaidUpValue")]
        PaidUpValue,
        [Description("AssetBacking")]
        AssetBacking,
        [Description("EarningRatePerShare")]
        EarningRatePerShare,
        [Description("DivRate")]
        DivRate,
        [Description("CalcBase")]
        CalcBase,
        [Description("DividendPaidMonths")]
        DividendPaidMonths,
        [Description("CurrentDivAmount")]
        CurrentDivAmount,
        [Description("ScripDivAmount")]
        ScripDivAmount,
        [Description("DivType")]
        DivType,
        [Description("DivPayable")]
        DivPayable,
        [Description("ExDate")]
        ExDate,
        [Description("FrankedProportion")]
        FrankedProportion,
        [Description("ClassAFrankedAmount")]
        ClassAFrankedAmount,
        [Description("ClassBFrankedAmount")]
        ClassBFrankedAmount,
        [Description("ClassCFrankedAmount")]
        ClassCFrankedAmount,
        [Description("GrossDivAmount")]
        GrossDivAmount,
        [Description("ShortSellStatus")]
        ShortSellStatus,
        [Description("IndexParticipation")]
        IndexParticipation,
        [Description("Volatility")]
        Volatility,
        [Description("TargetPrice")]
        TargetPrice,
        [Description("RecommendTradeAction")]
        RecommendTradeAction,
        /// <summary>
        /// Being last, this member has the highest value, 78; appending new members after it leaves
        /// every existing value unchanged.
        /// </summary>
        [Description("SecurityTypeEnum")]
        SecurityTypeEnum,
    }
}
