/*
 * Rows for course lists. The base class carries identity, naming, subject area and three decimal
 * hour measures, and the derived class adds a description plus optional workload and eligibility
 * limits.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class CourseListModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }        
        public string TextValue { get; set; }
        public decimal CreditHours { get; set; }
        public decimal ClockHours { get; set; }
        public decimal ContinuingEdUnits { get; set; }
        public string SubjectAreaName { get; set; }
    }

    /// <summary>
    /// Every added limit is a nullable int, so null means no value was given, which is distinct
    /// from zero.
    /// </summary>
    public class ExtendedCourseListModel: CourseListModel
    {
        public string Description { get; set; }
        public int? EffortLevel { get; set; }
        public int? ClassHoursPerWeek { get; set; }
        public int? StudyTimePerWeek { get; set; }
        public int? MinimumGradeLevel { get; set; }
        public int? MaximumGradeLevel { get; set; }
        public int? MinimumCreditsComplete { get; set; }
        public int? MinimumHoursComplete { get; set; }
    }
}
