/*
 * A faculty list row that pairs related ids with their display names and adds cost figures and an
 * IsCurrentlyTeaching flag. Job title and department arrive as text only. FacultyTypeId is a plain
 * int here but nullable in the edit model, while SubjectAreaId is nullable in both.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class FacultyListModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public int PersonId { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public int CampusId { get; set; }
        public string CampusName { get; set; }
        public int FacultyTypeId { get; set; }
        public string FacultyTypeName { get; set; }
        public string JobTitle { get; set; }
        public string Department { get; set; }
        public int? SubjectAreaId { get; set; }
        public string SubjectAreaName { get; set; }
        public string AdjunctOrFullTime { get; set; }
        public decimal? BudgetHoursPerWeek { get; set; }
        public decimal? CostPerHour { get; set; }
        public decimal? CostPerCourse { get; set; }
        public bool IsCurrentlyTeaching { get; set; }
    }
}
