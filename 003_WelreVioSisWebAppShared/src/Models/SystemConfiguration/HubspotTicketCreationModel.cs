/*
 * Carries a ticket's string id and its archived flag.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

public class HubspotTicketCreationModel
{
    public string id { get; set; }
    public bool archived { get; set; }
}
