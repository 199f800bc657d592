/*
 * Result of a report card request: success flag, message, log id and count of ids handled.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.ReportCard
{
    public class ReportCardResponseModel
    {
        public int IdsCount { get; set; }
        public int ReportCardLogId { get; set; }
        public string Message { get; set; }
        public bool IsSuccess { get; set; }
    }
}
