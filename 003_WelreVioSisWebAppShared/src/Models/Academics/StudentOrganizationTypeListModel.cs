/*
 * List row for an organization type with its id, name and code.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentOrganizationTypeListModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        public string? Name { get; set; }
        public string? Code { get; set; }
    }
}
