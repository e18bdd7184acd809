/*
 * Lists market segments, each mapped by its EnumValue attribute to a bracketed token that
 * EnumExtensions.EnumValue returns. The members have no Description attributes, so Description()
 * and ValueFromDescription fall back to member names:
 * ValueFromDescription<MarketMoversMarketSegment>("SmallCap") yields SmallCap.
 */
namespace Obnono.DataServices.API.Web.Schema.MarketMovers
{
	public enum MarketMoversMarketSegment
	{
		/// <summary>
		/// All is the first member, so it is this enum's zero and default value.
		/// </summary>
		[EnumValue("[TMarketSegmentId.mksgAll]")]
		All,

		[EnumValue("[TMarketSegmentId.mksgSmallCap]")]
		SmallCap,

		[EnumValue("[TMarketSegmentId.mksgMidCap]")]
		MidCap,

		[EnumValue("[TMarketSegmentId.mksgLargeCap]")]
		LargeCap,

		[EnumValue("[TMarketSegmentId.mksgEnergy]")]
		Energy,

		[EnumValue("[TMarketSegmentId.mksgMaterials]")]
		Materials,

		[EnumValue("[TMarketSegmentId.mksgIndustrials]")]
		Industrials,

		[EnumValue("[TMarketSegmentId.mksgConsumerDiscretionary]")]
		ConsumerDiscretionary,

		[EnumValue("[TMarketSegmentId.mksgConsumerStaples]")]
		ConsumerStaples,

		[EnumValue("[TMarketSegmentId.mksgHealthCare]")]
		HealthCare,

		[EnumValue("[TMarketSegmentId.mksgFinancials]")]
		Financials,

		[EnumValue("[TMarketSegmentId.mksgInformationTechnology]")]
		InformationTechnology,

		[EnumValue("[TMarketSegmentId.mksgTelecommunicationsServices]")]
		TelecommunicationsServices,

		[EnumValue("[TMarketSegmentId.mksgUtilities]")]
		Utilities
	}
}
