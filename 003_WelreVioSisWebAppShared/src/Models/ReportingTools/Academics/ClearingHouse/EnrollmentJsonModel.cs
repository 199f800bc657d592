/*
 * Holds one program enrollment entry whose fields are all strings, so codes, lengths and dates are
 * carried as preformatted text and are not converted by this model.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.ClearingHouse
{
    public class EnrollmentJsonModel
    {
        public string ProgramCipCode { get; set; }
        public string CIPYear { get; set; }
        public string ProgramCredentialLevel { get; set; }
        public string PublishedProgramLength { get; set; }
        public string PublishedProgramLengthMesurement { get; set; }
        public string WeeksProgramTitleIVAcademicYear { get; set; }
        public string ProgramBeginDate { get; set; }
        public string SpecialProgramIndicator { get; set; }
        public string ProgramEnrollmentStatus { get; set; }
        public string ProgramEnrollmentStatusEffectiveDate { get; set; }
        public EnrollmentJsonModel()
        {
        }
    }
}
