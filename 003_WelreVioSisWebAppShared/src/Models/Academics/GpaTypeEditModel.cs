/*
 * Edit data for a GPA type. It sets which courses count through include and exclude lists of
 * attributes and subject areas, held as strings, and whether transfer courses count. It also sets
 * where the GPA is shown. Name and Code must hold non-blank text to validate.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class GpaTypeEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;

        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;

        public string CourseAttributeList { get; set; }
        public string CourseSubjectAreaList { get; set; }
        public string ExcludeCourseAttributeList { get; set; }
        public string ExcludeCourseSubjectAreaList { get; set; }
        public bool IncludeTransferCourses { get; set; }
        public bool ShowOnDegreeProgress { get; set; }
        public bool ShowOnTranscript { get; set; }
        public bool ShowOnReportCard { get; set; }
        public string SourceSystemRecordId { get; set; }

        public bool IsOverallGpa { get; set; }
        /// <summary>
        /// An unset value is the enum's zero value.
        /// </summary>
        public RetakenCourseCalcType RetakenCourseCalcType { get; set; }
    }
}
