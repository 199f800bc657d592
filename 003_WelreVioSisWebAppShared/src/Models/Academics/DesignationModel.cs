/*
 * Designation edit data with flags for transcript, degree and graduation-honors use. Name and Code
 * default to empty but reject empty or whitespace-only values, so both must be filled before
 * validation passes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class DesignationModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;
        public bool IncludeOnTranscript { get; set; }
        public DateTimeOffset? DateObsolete { get; set; }
        public bool IsDegreeDesignation { get; set; }
        public bool IsGraduationHonorsDesignation { get; set; }
    }
}
