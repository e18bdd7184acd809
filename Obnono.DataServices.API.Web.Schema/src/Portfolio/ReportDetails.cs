/*
 * Adds a Type string and a Created timestamp to the inherited completion flag and handle.
 */
using System;

namespace Obnono.DataServices.API.Web.Schema.Portfolio
{
    public class ReportDetails : ReportGenerationResult
    {
        #region Properties

        public string Type { get; set; }

        public DateTime Created { get; set; }

        #endregion
    }
}
