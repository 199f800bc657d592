/*
 * Input for enrolling a person in a program. It gives ids for program, catalog, campus, start
 * term, shift, grade level and status, plus optional dates, advisor, lead source, sponsor, fee
 * schedule and comment.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class NewStudentEnrollmentModel
{
    public int PersonId { get; set; }
    public int ProgramId { get; set; }
    public int CatalogId { get; set; }
    public int CampusId { get; set; }
    public int StartTermId { get; set; }
    public int? FeeScheduleId { get; set; }
    public int ShiftId { get; set; }
    public int GradeLevelId { get; set; }
    /// <summary>
    /// Range starts at 1, so an unset StatusId of 0 fails with "Status is required". Of the ids,
    /// only StatusId carries validation attributes, so 0 in the others passes.
    /// </summary>
    [Required]
    [Range(1, int.MaxValue, ErrorMessage = "Status is required")]
    public int StatusId { get; set; }
    public DateTime? ExpectedStartDate { get; set; }
    public DateTime? DateEnrolled { get; set; }
    public DateTime? ExpectedCompletionDate { get; set; }
    public int? AdvisorId { get; set; }
    public int? LeadSourceId { get; set; }
    public int? SponsorId { get; set; }
    public int? SponsorDiscountId { get; set; }
    public int? CollegeLevelId { get; set; }
    public int? EducationLevelId { get; set; }
    public string? Comment { get; set; }
}
