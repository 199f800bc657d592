/*
 * SSCR batch status, numbered like the detail status but with FAILED rather than FAIL.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public enum BatchProcessStatusEnum
    {
        SUCCESS = 1,
        FAILED = 2,
        PROCESSING = 3
    }
}
