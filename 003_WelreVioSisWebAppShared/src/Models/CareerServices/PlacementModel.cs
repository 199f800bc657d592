/*
 * Placement record for a graduate or a student that ties employer, job, advisor and verification
 * ids to placement, start, exit and verify dates, a status, and notes.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices
{
    public class PlacementModel
    {
        public int Id { get; set; }
        public int? GraduateId { get; set; }
        public int? StudentId { get; set; }
        /// <summary>
        /// Dates use DateOnly with no time part; PlacementDate is required, while start, exit and
        /// verify dates are nullable.
        /// </summary>
        public DateOnly PlacementDate { get; set; }
        public DateOnly? StartDate { get; set; }
        public DateOnly? ExitDate { get; set; }
        public int? VerificationStatusId { get; set; }
        public int? VerificationAgentId { get; set; }
        public int? VerificationStaffId { get; set; }
        public int? EmployerId { get; set; }
        public string PartOrFullTime { get; set; }
        public bool IsFieldOfStudy { get; set; }
        public int? EmployerJobId { get; set; }
        public int? AdvisorId { get; set; }
        public int PlacementStatusId { get; set; }
        public string PlacementStatus { get; set; }
        /// <summary>
        /// The notes, job source and job title start as empty strings, so they are non-null unless
        /// a caller assigns null.
        /// </summary>
        public string PlacementNotes { get; set; } = string.Empty;
        public string VerificationNotes { get; set; } = string.Empty;
        public string JobSource { get; set; } = string.Empty;
        public string JobTitle { get; set; } = string.Empty;
        public DateOnly? VerifyDate { get; set; }
    }
}
