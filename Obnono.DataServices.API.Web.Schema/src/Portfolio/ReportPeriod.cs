namespace Obnono.DataServices.API.Web.Schema.Portfolio
{
    /// <summary>
    /// A report cadence
    /// </summary>
    public enum ReportPeriod
    {
        /// <summary>
        /// The report comes out daily
        /// </summary>
        Daily,

        /// <summary>
        /// The report comes out weekly
        /// </summary>
        Weekly,

        /// <summary>
        /// The report comes out monthly
        /// </summary>
        Monthly,

        /// <summary>
        /// The reports come out quarterly
        /// </summary>
        Quarterly,

        /// <summary>
        /// The reports come out yearly
        /// </summary>
        Yearly
    }
}
