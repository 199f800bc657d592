/*
 * Display model for a program in a catalog: beside each grade scale and policy id it carries a
 * matching name string, such as GradeScaleId with GradeScaleName, plus fee schedule settings and a
 * StudentCount.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class CatalogProgramModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public int ProgramId { get; set; }

    public int CatalogId { get; set; }

    public string Name { get; set; }

    public string Code { get; set; }
    
    public string DisplayName { get; set; }

    public int GradeScaleId { get; set; }

    /// <summary>
    /// The four policy ids are nullable, so any of them can be unset; their paired name properties
    /// are plain strings with no default.
    /// </summary>
    public int? SatisfactoryProgressPolicyId { get; set; }

    public int? AcademicStandingPolicyId { get; set; }

    public int? TermAcademicStandingPolicyId { get; set; }

    public int? GraduationHonorsPolicyId { get; set; }

    public string GradeScaleName { get; set; }

    public string SatisfactoryProgressPolicyName { get; set; }

    public string AcademicStandingPolicyName { get; set; }

    public string TermAcademicStandingPolicyName { get; set; }

    public string GraduationHonorsPolicyName { get; set; }
    
    public bool UseProgramDefaultFeeSchedule { get; set; }

    public int? DefaultFeeScheduleId { get; set; }

    public int StudentCount { get; set; }

    public int? GradeLevelProgressionId { get; set; }


}
