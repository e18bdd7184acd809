/*
 * Lists the market movers columns. Each member's Description is the column name that
 * EnumExtensions.Description returns, and GetAllColumns collects them in declaration order because
 * values are numbered implicitly from 0. ValueFromDescription compares only these Description
 * strings, case-sensitively, and never the member names. No member carries a Table attribute, so
 * GetAllColumnsForTableNamed returns an empty array for this enum.
 */
using System.ComponentModel;

namespace Obnono.DataServices.API.Web.Schema.MarketMovers
{
	public enum MarketMoversColumns
	{
		/// <summary>
		/// Code is the zero value, so an uninitialised MarketMoversColumns field reads as Code.
		/// </summary>
		[Description("Code")]
		Code,

		[Description("Last")]
		Last,

		[Description("PercentChange")]
		PercentChange,

		[Description("Volume")]
		Volume,

		/// <summary>
		/// The Description differs from the member name here.
		/// ValueFromDescription&lt;MarketMoversColumns&gt;("NrTrades") returns NumberOfTrades, but
		/// passing "NumberOfTrades" throws ArgumentException, or returns the supplied default,
		/// because a field that has a Description is never matched by its name.
		/// </summary>
		[Description("NrTrades")]
		NumberOfTrades,

		[Description("ValueTraded")]
		ValueTraded,

		[Description("SecurityDescription")]
		SecurityDescription,

		[Description("MarketId")]
		MarketId,

		/// <summary>
		/// The column name "Segment" belongs to MarketSegment: Description() on MarketSegment
		/// returns "Segment", and lookups must pass that string.
		/// </summary>
		[Description("Segment")]
		MarketSegment,

		[Description("SortType")]
		SortType,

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

		[Description("OpenInterest")]
		OpenInterest,

		[Description("LastPriceMovement")]
		LastPriceMovement,

		[Description("Change")]
		Change,

		/// <summary>
		/// Case matters here: ValueFromDescription with "Vwap" finds nothing, because the member
		/// name is ignored and "VWAP" differs from it in case.
		/// </summary>
		[Description("VWAP")]
		Vwap,

		[Description("IndicativePrice")]
		IndicativePrice,

		[Description("IndicativePriceChange")]
		IndicativePriceChange,

		[Description("IndicativePricePercentChange")]
		IndicativePricePercentChange,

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
		/// Members appended after this one leave earlier numeric values unchanged. Inserting one
		/// mid-list renumbers every later member and shifts the GetAllColumns order.
		/// </summary>
		[Description("SecurityTypeEnum")]
		SecurityTypeEnum
	}
}
