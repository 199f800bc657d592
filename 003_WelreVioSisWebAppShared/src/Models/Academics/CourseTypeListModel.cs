/*
 * A list row for a course type, holding its Id, name and code.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class CourseTypeListModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
