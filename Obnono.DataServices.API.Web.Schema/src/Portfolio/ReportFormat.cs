namespace Obnono.DataServices.API.Web.Schema.Portfolio
{
    /// <summary>
    /// Specifies the report format that is to be returned.
    /// </summary>
    public enum ReportFormat
    {
        /// <summary>
        /// A PDF
        /// </summary>
        PDF,

        /// <summary>
        /// An HTML
        /// </summary>
        HTML,

        /// <summary>
        /// A CSV
        /// </summary>
        CSV,

        /// <summary>
        /// An XLSX file
        /// </summary>
        XLSX
    }
}
