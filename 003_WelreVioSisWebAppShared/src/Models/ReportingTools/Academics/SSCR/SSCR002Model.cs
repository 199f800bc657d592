/*
 * Holds the type "002" record, with CIP, credential, program length and program enrollment
 * details. The constructor sets RecordType "002" to match its discriminator.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public class SSCR002Model : SSCRModel
    {
        public string CIPCode { get; set; }
        public string CIPYear { get; set; }
        public string CredentialLevel { get; set; }
        public string PublishedProgramLength { get; set; }
        public string PublishedProgramLengthMeasurement { get; set; }
        public string WeeksInTitleIVAcademicYear { get; set; }
        public DateOnly ProgramBeginDate { get; set; }
        public string SpecialProgramIndicator { get; set; }
        public string ProgramEnrollmentStatus { get; set; }
        public DateOnly ProgramEnrollmentEffectiveDate { get; set; }
        /// <summary>
        /// Defaults to 331 spaces of blank padding.
        /// </summary>
        public string Filler { get; set; } = new string(' ', 331);

        public SSCR002Model()
        {
            RecordType = "002";
        }
    }
}
