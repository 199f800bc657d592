/*
 * A faculty type row holding an Id, a name and a code, without validation.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class FacultyTypeListModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
