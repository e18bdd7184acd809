namespace Obnono.DataServices.API.Web.Schema.Portfolio
{
    using System.ComponentModel;

    /// <summary>
    /// Enumerates report status values
    /// </summary>
    public enum ReportStatus
    {
        /// <summary>
        /// No report has been scheduled for a time period
        /// </summary>
        None,

        /// <summary>
        /// A report is pending and will be generated in the future
        /// </summary>
        [Description("PE")]
        Pending,

        /// <summary>
        /// A report has been generated and is ready for use
        /// </summary>
        [Description("OK")]
        Created,

        /// <summary>
        /// An attempt was made to create the report but it failed.
        /// </summary>
        [Description("FA")]
        Failed
    }
}
