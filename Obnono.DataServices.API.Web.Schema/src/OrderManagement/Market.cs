using System.ComponentModel;

namespace Obnono.DataServices.API.Web.Schema.OrderManagement
{
	/// <summary>
	/// An enumeration
	/// of the supported markets.
	/// </summary>
	/// <seealso cref="AccountColumns"/>
	/// <seealso cref="EnumExtensions"/>
	public enum Market
	{
        /// <summary>
        /// The Trade Match available on ASX
        /// </summary>
        [EnumValue("[TMarketId.mktAsxTradeMatch]")]
		[Description("mktAsx")]
		Asx,

        /// <summary>
        /// The centre point market
        /// </summary>
        [EnumValue("[TMarketId.mktAsxCentrePoint]")]
		[Description("mktAsxCentrePoint")]
		AsxCentrePoint,

        /// <summary>
        /// The nsx market.
        /// </summary>
        [EnumValue("[TMarketId.mktNsx]")]
		[Description("mktNsx")]
		Nsx
	}
}
