/*
 * Staff entry with an id, a person id, position, title and full name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices;

public class StaffModel
{
    public int Id { get; set; }
    public int PersonId { get; set; }
    public string Position { get; set; }
    public string Title { get; set; }
    public string FullName { get; set; }
}
