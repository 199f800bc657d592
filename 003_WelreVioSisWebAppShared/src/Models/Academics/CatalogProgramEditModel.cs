/*
 * Form model for a program placed in a catalog, with required program, catalog and grade scale ids
 * and optional policy, fee schedule and progression ids.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class CatalogProgramEditModel
{
     /// <summary>
     /// Range rejects 0, so validation passes only once Id, ProgramId and CatalogId hold positive
     /// values; Required cannot fail on a non-nullable int.
     /// </summary>
     [Required] [Range(1, int.MaxValue)]
    public int Id { get; set; }

    [Required] [Range(1, int.MaxValue)]
    public int ProgramId { get; set; }

    [Required] [Range(1, int.MaxValue)]
    public int CatalogId { get; set; }

    public int? SatisfactoryProgressPolicyId { get; set; }

    public int? AcademicStandingPolicyId { get; set; }

    public int? TermAcademicStandingPolicyId { get; set; }

    public int? GraduationHonorsPolicyId { get; set; }

    [Required] [Range(1, int.MaxValue, ErrorMessage = "Grade Scale is Required")]
    public int GradeScaleId { get; set; }
    public bool UseProgramDefaultFeeSchedule { get; set; }

    public int? DefaultFeeScheduleId { get; set; }

    public int? GradeLevelProgressionId { get; set; }

}
