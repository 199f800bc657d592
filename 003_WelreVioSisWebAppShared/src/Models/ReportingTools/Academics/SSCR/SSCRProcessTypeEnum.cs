/*
 * Kind of SSCR process run: a roster file or an error-correction file.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public enum SSCRProcessTypeEnum
    {
        Roster_File = 1,
        Error_Correction_File = 2
    }
}
