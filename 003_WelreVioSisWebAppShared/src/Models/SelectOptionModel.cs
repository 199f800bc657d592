/*
 * Holds an id, a name and a code, the shape of one selectable option.
 */
namespace WelreVio.Sis.WebApp.Shared.Models;

public class SelectOptionModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
}
