/*
 * Resolves a numeric id from an email, creates a ticket from a SupportModel, and uploads multipart
 * files against a ticket id string.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface ISupportService
{
    Task<int> GetHubSpotIdAsync(string email);
    Task<HttpResponseMessage> CreateTicketAsync(SupportModel helpModel);

    Task<HttpResponseMessage> SaveFileAsync(string ticketId, MultipartFormDataContent content);
}
