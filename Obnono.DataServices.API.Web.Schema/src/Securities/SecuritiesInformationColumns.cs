/*
 * Lists the columns of a securities information record as enum members, each tagged with a
 * System.ComponentModel DescriptionAttribute whose text is the column name as written outside the
 * code. No member sets a value, so each takes its number from its position, starting at zero:
 * SymbolCode is 0 and SecurityTypeEnum, the last of the seventy-nine members, is 78. Most
 * Description texts equal the member name. A few differ, so a column string must be matched
 * against the Description text, not the member name.
 */
using System.ComponentModel;

namespace Obnono.DataServices.API.Web.Schema.Securities
{
	public enum SecuritiesInformationColumns
	{
		/// <summary>
		/// SymbolCode is 0 and Code is 1. Inserting, removing or moving any member renumbers every
		/// member after it, which changes what any stored or cast integer column value refers to.
		/// </summary>
		[Description("SymbolCode")]
		SymbolCode,
		[Description("Code")]
		Code,
		/// <summary>
		/// The member is named Description but its text is SecurityDescription, so a lookup by
		/// member name alone does not find this column; this one is value 2.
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
		/// The text is VWAP in capitals while the member is Vwap, so a case-sensitive comparison of
		/// the two does not match; the value is 15.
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
		/// The text is NrTrades, not the member name NumberOfTrades, so this column, value 39, is
		/// found only through its Description.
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
		/// SecurityTypeEnum is the last member, at 78; a column added after it takes 79 and leaves
		/// every earlier value as it is.
		/// </summary>
		[Description("SecurityTypeEnum")]
		SecurityTypeEnum
	}
}
