/*
 * Response carrying two output documents, one submitted by the user and one generated by the
 * system.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public class SSCRDownloadFilesResponseModel : GenericCommandResponse
    {
        /// <summary>
        /// Both are nullable and start null.
        /// </summary>
        public string? OutputDocumentSubmitedByUser { get; set; }
        public string? OutputDocumentGeneratedBySytem { get; set; }
        public SSCRDownloadFilesResponseModel()
        {

        }
    }
}
