/*
 * Holds the type "004" record, which pairs each current program value (CIP, credential, length,
 * Title IV weeks) with its new value. It also adds a new special program indicator. The
 * constructor sets RecordType "004".
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public class SSCR004Model : SSCRModel
    {
        public string CurrentCIPCode { get; set; }
        public string CurrentCIPYear { get; set; }
        public string CurrentCredentialLevel { get; set; }
        public string CurrentPublishedProgramLength { get; set; }
        public string CurrentPublishedProgramLengthMeasurement { get; set; }
        public string CurrentWeeksInTitleIVAcademicYear { get; set; }
        public string NewCIPCode { get; set; }
        public string NewCIPYear { get; set; }
        public string NewCredentialLevel { get; set; }
        public string NewPublishedProgramLength { get; set; }
        public string NewPublishedProgramLengthMeasurement { get; set; }
        public string NewWeeksInTitleIVAcademicYear { get; set; }
        public string NewSpecialProgramIndicator { get; set; }
        /// <summary>
        /// Defaults to 323 spaces of padding.
        /// </summary>
        public string Filler { get; set; } = new string(' ', 323);

        public SSCR004Model()
        {
            RecordType = "004";
        }
    }
}
