/*
 * Lists news sources. Every member except None carries an EnumValue token that
 * EnumExtensions.EnumValue returns; for None that call returns string.Empty because no attribute
 * is found.
 */
namespace Obnono.DataServices.API.Web.Schema
{
    public enum MarketNewsSourceEnumeration
    {
        /// <summary>
        /// Unknown, not None, is the zero value and so the enum's default.
        /// </summary>
        [EnumValue("[TNewsSourceId.nsrcUnknown]")]
        Unknown,

        [EnumValue("[TNewsSourceId.nsrcHistory]")]
        History,

        [EnumValue("[TNewsSourceId.nsrcAsx]")]
        Asx,

        [EnumValue("[TNewsSourceId.nsrcSfe]")]
        Sfe,

        [EnumValue("[TNewsSourceId.nsrcAapCom]")]
        AapCom,

        [EnumValue("[TNewsSourceId.nsrcAapFin]")]
        AapFin,

        [EnumValue("[TNewsSourceId.nsrcAapGen]")]
        AapGen,

        [EnumValue("[TNewsSourceId.nsrcDJ]")]
        DJ,

        [EnumValue("[TNewsSourceId.nsrcReuters]")]
        Reuters,

        [EnumValue("[TNewsSourceId.nsrcNsx]")]
        Nsx,

        /// <summary>
        /// No news source; it has no EnumValue.
        /// </summary>
        None
    }
}
