namespace Obnono.DataServices.API.Web
{
    /// <summary>
    /// The selectable output formats from the DataServices API
    /// </summary>
    public enum OutputFormatter
    {
        /// <summary>
        /// The HTML output formatter
        /// </summary>
        Html,
        /// <summary>
        /// The JSON output formatter
        /// </summary>
        Json,
        /// <summary>
        /// The XML output formatter
        /// </summary>
        Xml
    }
}
