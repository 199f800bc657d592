/*
 * Holds the form data for creating or editing an academic calendar and its per-year rows. Data
 * annotations validate it: a positive program id, and non-blank code and name. Each year row
 * carries its own Sequence number and optional measures, and links back through
 * AcademicCalendarId.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AcademicCalendarEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        [Required]
        [Range(typeof(int), "1", "2147483647", ErrorMessage = "Program is Required")]
        public int ProgramId { get; set; }
        public string? ProgramName { get; set; }
        public string? ProgramCode { get; set; }
        public int? DefaultBudgetId { get; set; }
        public string? DefaultBudgetName { get; set; }
        public int? AcademicCalendarTypeId { get; set; }
        public string? AcademicCalendarTypeName { get; set; }
        public int? PaymentMethodologyTypeId { get; set; }
        public string? PaymentMethodologyTypeName { get; set; }
        public decimal FullAcademicYearCredits { get; set; }
        public decimal FullAcademicYearWeeks { get; set; }
        public int TermsInAcademicYear { get; set; }
        public bool TitleIvEligible { get; set; }
        public bool TitleIVProgramRevenue9010 { get; set; }
        /// <summary>
        /// With AllowEmptyStrings false, null, empty and whitespace-only codes all fail validation.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string? Code { get; set; }
        [Required(AllowEmptyStrings = false)]
        public string? Name { get; set; }
        public string? SourceSystemRecordId { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add year rows or loop over them without a null
        /// check.
        /// </summary>
        public List<AcademicCalendarYearModel> AcademicCalendarYears { get; set; } = new List<AcademicCalendarYearModel>();
    }

    /// <summary>
    /// One year within the calendar; every measure is nullable, so a year can leave any of them
    /// unset.
    /// </summary>
    public class AcademicCalendarYearModel
    {
        public int Id { get; set; }
        public int AcademicCalendarId { get; set; }
        public string? AcademicCalendarName { get; set; }
        public int Sequence { get; set; }
        public decimal? Weeks { get; set; }
        public int? Months { get; set; }
        public int? WeeksOfNonEnrollment { get; set; }
        public int? Terms { get; set; }
        public decimal? Hours { get; set; }
        public int? PellNumberDisbursements { get; set; }
        public int? GrantNumberDisbursements { get; set; }
        public int? LoansNumberDisbursements { get; set; }
        public string? SourceSystemRecordId { get; set; }
    }
}
