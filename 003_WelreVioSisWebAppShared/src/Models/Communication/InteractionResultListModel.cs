/*
 * Gives an id and a name, plus the interaction type id it belongs to.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class InteractionResultListModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int InteractionTypeId { get; set; }
}
