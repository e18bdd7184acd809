/*
 * Lists the market news columns by Description. GetAllColumns emits these strings, and
 * ValueFromDescription matches them, so lookups must use the Description strings, not the member
 * names.
 */
using System.ComponentModel;

using Obnono.DataServices.API.Web.Schema;

namespace Obnono.DataServices.API.Web.Schema
{
    public enum MarketNewsColumns
    {
        [Description("Source")]
        Source,

        [Description("ReleaseGmtDateTime")]
		ReleaseGmtDateTime,

        [Description("ReleaseLocalDateTime")]
        ReleaseLocalDateTime,

        [Description("ReleaseSourceDateTime")]
        ReleaseSourceDateTime,

        [Description("ReleaseDefaultDateTime")]
        ReleaseDefaultDateTime,

        [Description("AllAnnouncers")]
        AllAnnouncers,

        [Description("Headline")]
        Headline,

        /// <summary>
        /// From here on, most members carry a Description unlike their name. ValueFromDescription
        /// matches only strings such as "DocMediaType", "Ref" or "URI", and it is case-sensitive.
        /// </summary>
        [Description("DocMediaType")]
        MediaType,

        [Description("Ref")]
        Reference,

        [Description("Sensitivity")]
        Sensitivity,

        [Description("NumberPages")]
        NumberOfPages,

        [Description("URI")]
        Uri,

        [Description("ComNewsCode")]
        NewsReportCode,

        [Description("ReportTypeDescription")]
        NewsReportCodeDescription
    }
}
