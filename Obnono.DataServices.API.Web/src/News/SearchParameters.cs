/*
 * Holds news search criteria as settable properties, with defaults set in the constructor.
 */
using System;
using System.Collections.Generic;

namespace Obnono.DataServices.API.Web.News
{
    public sealed class SearchParameters
    {
        /// <summary>
        /// Defaults are MaxCount -1, dates from DateTime.MinValue to DateTime.MaxValue, and
        /// NewsSource None. Symbols and Keywords stay null until set.
        /// </summary>
        public SearchParameters()
        {
            MaxCount = -1;
            StartDateInclusive = DateTime.MinValue;
            EndDateExclusive = DateTime.MaxValue;
            NewsSource = Schema.MarketNewsSourceEnumeration.None;
        }

        public DateTime StartDateInclusive { get; set; }
        public DateTime EndDateExclusive { get; set; }
        public List<string> Symbols { get; set; }
        public int MaxCount { get; set; }
        public string Keywords { get; set; }
        public Schema.MarketNewsSourceEnumeration NewsSource { get; set; }
    }
}
