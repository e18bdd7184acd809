/*
 * Pairs a completion flag with a handle string. Both are settable, and the parameterless
 * constructor leaves them at false and null.
 */
namespace Obnono.DataServices.API.Web.Schema.Portfolio
{
    public class ReportGenerationResult
    {
        #region Constructors

        public ReportGenerationResult()
        {
        }

        public ReportGenerationResult(bool isCompleted, string handle)
        {
            IsCompleted = isCompleted;
            Handle = handle;
        }

        #endregion

        #region Properties

        public bool IsCompleted { get; set; }

        public string Handle { get; set; }

        #endregion

        #region Constant

        /// <summary>
        /// None is a single static instance built by the parameterless constructor, so IsCompleted
        /// is false and Handle is null.
        /// </summary>
        public static readonly ReportGenerationResult None = new ReportGenerationResult();

        #endregion
    }
}
