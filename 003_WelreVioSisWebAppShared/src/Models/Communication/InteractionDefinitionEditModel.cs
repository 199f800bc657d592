/*
 * Holds only an Instructions string, with no id of its own.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class InteractionDefinitionEditModel
{
    public string Instructions { get; set; }
}
