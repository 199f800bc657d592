/*
 * A list row carrying an id, a name and a code.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class GpaTypeListModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
}
