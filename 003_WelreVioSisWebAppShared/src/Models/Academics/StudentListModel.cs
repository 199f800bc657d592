/*
 * Minimal student row with names and identifier. Here PersonId is nullable, unlike on
 * StudentDetailModel.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentListModel
    {
        public int Id { get; set; }
        public int? PersonId { get; set; }
        public string FullName { get; set; }
        public string StudentIdentifier { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PreferredName { get; set; }
    }
}
