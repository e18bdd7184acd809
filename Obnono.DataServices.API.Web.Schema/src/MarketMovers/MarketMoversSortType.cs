/*
 * Lists sort orders, each mapped through EnumValue to a token. As the first member,
 * HighestTurnover is the enum's default (0) value.
 */
namespace Obnono.DataServices.API.Web.Schema.MarketMovers
{
	public enum MarketMoversSortType
	{
		[EnumValue("[TMarketMoversSymbolSortType.msstHighestTurnover]")]
		HighestTurnover,

		[EnumValue("[TMarketMoversSymbolSortType.msstHighestVolume]")]
		HighestVolume,

		[EnumValue("[TMarketMoversSymbolSortType.msstHighestPercentageGain]")]
		HighestPercentageGain,

		[EnumValue("[TMarketMoversSymbolSortType.msstHighestPercentageLoss]")]
		HighestPercentageLoss
	}
}
