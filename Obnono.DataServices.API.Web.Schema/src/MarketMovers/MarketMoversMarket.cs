/*
 * Each member carries an EnumValue string, returned by EnumExtensions.EnumValue.
 */
namespace Obnono.DataServices.API.Web.Schema.MarketMovers
{
	public enum MarketMoversMarket
	{
		[EnumValue("[TMarketId.mktAsxTradeMatch]")]
		Asx,

		[EnumValue("[TMarketId.mktNsx]")]
		Nsx
	}
}
