/*
 * Holds only an id and a name for one list entry.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class InteractionSequenceListModel
{
    public int Id { get; set; }
    public string Name { get; set; }
}
