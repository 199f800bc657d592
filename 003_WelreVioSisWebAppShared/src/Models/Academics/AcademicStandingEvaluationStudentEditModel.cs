/*
 * One student's row within an academic standing evaluation: ids paired with display names, credit,
 * GPA, grade and attendance measures, and the standing statuses recorded for the student.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class AcademicStandingEvaluationStudentEditModel
    {
        public int Id { get; set; }
        public int AcademicStandingEvaluationId { get; set; }
        public string? AcademicStandingEvaluationName { get; set; }
        public int StudentId { get; set; }
        public string? StudentName { get; set; }
        public string? StudentIdentifier { get; set; }
        public int ProgramId { get; set; }
        public string? ProgramName { get; set; }
        public int StatusId { get; set; }
        public string? StatusName { get; set; }
        public int CampusId { get; set; }
        public string? CampusName { get; set; }
        /// <summary>
        /// Both standing status ids are nullable, so a row can carry no standing status at all; the
        /// intermediate status is kept separately from AcademicStandingStatusId.
        /// </summary>
        public int? AcademicStandingStatusId { get; set; }
        public string? AcademicStandingStatusName { get; set; }
        public int? IntermediateAcademicStandingStatusId { get; set; }
        public string? IntermediateAcademicStandingStatusName { get; set; }
        /// <summary>
        /// Credit, GPA, grade and attendance values are nullable decimals, so an absent measure
        /// stays distinct from a measured zero.
        /// </summary>
        public decimal? CreditsAttempted { get; set; }
        public decimal? CreditsEarned { get; set; }
        public decimal? CreditsTaking { get; set; }
        public int? LastAcademicStandingOrderEvaluated { get; set; }
        public decimal? Gpa { get; set; }
        public decimal? NumericGrade { get; set; }
        public decimal? PercentAttended { get; set; }
        public string? Notes { get; set; }
        public string? SourceSystemRecordId { get; set; }
        public string? AcademicStandingPolicyName { get; set; }
        /// <summary>
        /// Notification and designation links are optional and stay null when absent.
        /// </summary>
        public int? NotificationId { get; set; }
        public int? DesignationId { get; set; }
        /// <summary>
        /// A plain bool, so it reads false whenever the sender leaves it out.
        /// </summary>
        public bool IsOkToPost { get; set; }
    }
}
