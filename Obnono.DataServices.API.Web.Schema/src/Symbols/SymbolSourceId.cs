/*
 * Enumerates the sources a symbol can come from, with explicit values running without gaps from
 * Unknown at 0 to 33. The EnumValue of each member puts its Description in brackets after
 * TSymbolSourceId and a dot. For all but the last member, the Description is ssrc followed by the
 * member name. Members sharing a name prefix sit in adjacent values, such as Asx at 1 to 12 and
 * Nsx at 15 to 18.
 */
using System.ComponentModel;

namespace Obnono.DataServices.API.Web.Schema.Symbols
{
	public enum SymbolSourceId
	{
		/// <summary>
		/// Unknown is 0, so an unassigned SymbolSourceId reads as Unknown.
		/// </summary>
		[Description("ssrcUnknown")]
		[EnumValue("[TSymbolSourceId.ssrcUnknown]")]
		Unknown = 0,

		/// <summary>
		/// Values 1 to 12 are all the members starting with Asx: Asx itself first, then the
		/// Realtime kinds at 2 to 6, the Reference kinds at 7 to 10, then indices and issuers.
		/// </summary>
		[Description("ssrcAsx")]
		[EnumValue("[TSymbolSourceId.ssrcAsx]")]
		Asx = 1,

		[Description("ssrcAsxRealtime")]
		[EnumValue("[TSymbolSourceId.ssrcAsxRealtime]")]
		AsxRealtime = 2,

		[Description("ssrcAsxRealtimeEquities")]
		[EnumValue("[TSymbolSourceId.ssrcAsxRealtimeEquities]")]
		AsxRealtimeEquities = 3,

		[Description("ssrcAsxRealtimeWarrants")]
		[EnumValue("[TSymbolSourceId.ssrcAsxRealtimeWarrants]")]
		AsxRealtimeWarrants = 4,

		[Description("ssrcAsxRealtimeETOptions")]
		[EnumValue("[TSymbolSourceId.ssrcAsxRealtimeETOptions]")]
		AsxRealtimeETOptions = 5,

		[Description("ssrcAsxRealtimeTmcs")]
		[EnumValue("[TSymbolSourceId.ssrcAsxRealtimeTmcs]")]
		AsxRealtimeTmcs = 6,

		[Description("ssrcAsxReference")]
		[EnumValue("[TSymbolSourceId.ssrcAsxReference]")]
		AsxReference = 7,

		[Description("ssrcAsxReferenceEquitiesNonWs")]
		[EnumValue("[TSymbolSourceId.ssrcAsxReferenceEquitiesNonWs]")]
		AsxReferenceEquitiesNonWs = 8,

		[Description("ssrcAsxReferenceEquitiesWs")]
		[EnumValue("[TSymbolSourceId.ssrcAsxReferenceEquitiesWs]")]
		AsxReferenceEquitiesWs = 9,

		[Description("ssrcAsxReferenceETOptions")]
		[EnumValue("[TSymbolSourceId.ssrcAsxReferenceETOptions]")]
		AsxReferenceETOptions = 10,

		[Description("ssrcAsxIndices")]
		[EnumValue("[TSymbolSourceId.ssrcAsxIndices]")]
		AsxIndices = 11,

		[Description("ssrcAsxIssuers")]
		[EnumValue("[TSymbolSourceId.ssrcAsxIssuers]")]
		AsxIssuers = 12,

		/// <summary>
		/// Foreign and Forex, at 13 and 14, separate the Asx run from the Nsx run at 15 to 18.
		/// </summary>
		[Description("ssrcForeign")]
		[EnumValue("[TSymbolSourceId.ssrcForeign]")]
		Foreign = 13,

		[Description("ssrcForex")]
		[EnumValue("[TSymbolSourceId.ssrcForex]")]
		Forex = 14,

		[Description("ssrcNsx")]
		[EnumValue("[TSymbolSourceId.ssrcNsx]")]
		Nsx = 15,

		[Description("ssrcNsxRealtimeEquities")]
		[EnumValue("[TSymbolSourceId.ssrcNsxRealtimeEquities]")]
		NsxRealtimeEquities = 16,

		[Description("ssrcNsxReferenceEquities")]
		[EnumValue("[TSymbolSourceId.ssrcNsxReferenceEquities]")]
		NsxReferenceEquities = 17,

		[Description("ssrcNsxIndices")]
		[EnumValue("[TSymbolSourceId.ssrcNsxIndices]")]
		NsxIndices = 18,

		/// <summary>
		/// Sfe members are split: SfeReference is 19, while the Sfe realtime member is the last
		/// value, 33, so Sfe sources do not form one range.
		/// </summary>
		[Description("ssrcSfeReference")]
		[EnumValue("[TSymbolSourceId.ssrcSfeReference]")]
		SfeReference = 19,

		[Description("ssrcSesReferenceEquities")]
		[EnumValue("[TSymbolSourceId.ssrcSesReferenceEquities]")]
		SesReferenceEquities = 20,

		[Description("ssrcSesIndices")]
		[EnumValue("[TSymbolSourceId.ssrcSesIndices]")]
		SesIndices = 21,

		[Description("ssrcSes")]
		[EnumValue("[TSymbolSourceId.ssrcSes]")]
		Ses = 22,

		[Description("ssrcNasdaqReference")]
		[EnumValue("[TSymbolSourceId.ssrcNasdaqReference]")]
		NasdaqReference = 23,

		[Description("ssrcNyseReference")]
		[EnumValue("[TSymbolSourceId.ssrcNyseReference]")]
		NyseReference = 24,

		[Description("ssrcAmexReference")]
		[EnumValue("[TSymbolSourceId.ssrcAmexReference]")]
		AmexReference = 25,

		[Description("ssrcUsIndexes")]
		[EnumValue("[TSymbolSourceId.ssrcUsIndexes]")]
		UsIndexes = 26,

		[Description("ssrcLseReference")]
		[EnumValue("[TSymbolSourceId.ssrcLseReference]")]
		LseReference = 27,

		[Description("ssrcLseIndexes")]
		[EnumValue("[TSymbolSourceId.ssrcLseIndexes]")]
		LseIndexes = 28,

		[Description("ssrcWcspForex")]
		[EnumValue("[TSymbolSourceId.ssrcWcspForex]")]
		WcspForex = 29,

		[Description("ssrcWcspIndices")]
		[EnumValue("[TSymbolSourceId.ssrcWcspIndices]")]
		WcspIndices = 30,

		[Description("ssrcWcspFutures")]
		[EnumValue("[TSymbolSourceId.ssrcWcspFutures]")]
		WcspFutures = 31,

		[Description("ssrcCot")]
		[EnumValue("[TSymbolSourceId.ssrcCot]")]
		Cot = 32,

		/// <summary>
		/// The member name is SfeReatime while its Description and EnumValue texts spell
		/// SfeRealtime, so lookups by name and by Description use different strings for this
		/// member; at 33 it is the highest value, and a new source needs 34 or above.
		/// </summary>
		[Description("ssrcSfeRealtime")]
		[EnumValue("[TSymbolSourceId.ssrcSfeRealtime]")]
		SfeReatime = 33
	}
}
