/*
 * Detail status for a batch process; values start at 1, not 0.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics
{
    public enum BatchProcessDetailStatusEnum
    {
        SUCCESS = 1,
        FAIL = 2,
        PROCESSING = 3
    }
}
