namespace Obnono.DataServices.API.Web.Schema.Securities
{
    using System.ComponentModel;

    /// <summary>
    /// Gets or sets the price history columns.
    /// </summary>
    public enum PriceHistoryColumns
    {
        /// <summary>
        /// Gets or sets the symbol.
        /// </summary>
        /// <value>
        /// The symbol.
        /// </value>
        [Description("SymbolCode")]
        SymbolCode = 0,

        /// <summary>
        /// Gets or sets the symbol.
        /// </summary>
        /// <value>
        /// The symbol.
        /// </value>
        [Description("Symbol")]
        Symbol = 1,

        /// <summary>
        /// Gets or sets the interval unit.
        /// </summary>
        /// <value>
        /// The interval unit.
        /// </value>
        [Description("IntervalUnit")]
        IntervalUnit = 2,

        /// <summary>
        /// Gets or sets the interval count.
        /// </summary>
        /// <value>
        /// The interval count.
        /// </value>
        [Description("IntervalCount")]
        IntervalCount = 3,

        /// <summary>
        /// Gets or sets the history amount.
        /// </summary>
        /// <value>
        /// The history amount.
        /// </value>
        [Description("HistoryAmount")]
        HistoryAmount = 4,

        /// <summary>
        /// Gets or sets a value indicating whether [include empty periods].
        /// </summary>
        /// <value>
        /// <c>true</c> if [include empty periods]; otherwise, <c>false</c>.
        /// </value>
        [Description("IncludeEmptyPeriods")]
        IncludeEmptyPeriods = 5,

        /// <summary>
        /// Gets or sets a value indicating whether [include weekends].
        /// </summary>
        /// <value>
        /// <c>true</c> if [include weekends]; otherwise, <c>false</c>.
        /// </value>
        [Description("IncludeWeekends")]
        IncludeWeekends = 6,

        /// <summary>
        /// Gets or sets the date time.
        /// </summary>
        /// <value>
        /// The date time.
        /// </value>
        [Description("DateTime")]
        DateTime = 7,

        /// <summary>
        /// Gets or sets the open.
        /// </summary>
        /// <value>
        /// The open.
        /// </value>
        [Description("Open")]
        Open = 8,

        /// <summary>
        /// Gets or sets the high.
        /// </summary>
        /// <value>
        /// The high.
        /// </value>
        [Description("High")]
        High = 9,

        /// <summary>
        /// Gets or sets the low.
        /// </summary>
        /// <value>
        /// The low.
        /// </value>
        [Description("Low")]
        Low = 10,

        /// <summary>
        /// Gets or sets the close.
        /// </summary>
        /// <value>
        /// The close.
        /// </value>
        [Description("Close")]
        Close = 11,

        /// <summary>
        /// Gets or sets the volume.
        /// </summary>
        /// <value>
        /// The volume.
        /// </value>
        [Description("Volume")]
        Volume = 12
    }
}
