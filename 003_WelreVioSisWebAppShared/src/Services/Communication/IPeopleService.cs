using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Services.Communication;

/// <summary>
/// Defines methods for managing people in the communication module.
/// </summary>
public interface IPeopleService
{
    /// <summary>
    /// Gets the communication logs for a person.
    /// </summary>
    /// <param name="personId">The person ID.</param>
    /// <returns>A list of student email list models.</returns>
    Task<List<StudentEmailListModel>> GetCommunicationsLogsAsync(int personId);

    /// <summary>
    /// Sends an email to a person.
    /// </summary>
    /// <param name="personId">The person ID.</param>
    /// <param name="msg">The email message.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SendEmailAsync(int personId, SendEmailMessage msg);

    /// <summary>
    /// Gets the list of web requests for a person.
    /// </summary>
    /// <param name="personId">The person ID.</param>
    /// <returns>An enumerable of web request messages.</returns>
    Task<IEnumerable<WebRequestMessage>> GetWebRequestsAsync(int personId);

    /// <summary>
    /// Sends a web request to a person.
    /// </summary>
    /// <param name="personId">The person ID.</param>
    /// <param name="msg">The web request message.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SendWebRequestAsync(int personId, SendWebRequestMessage msg);

    /// <summary>
    /// Gets the incoming web requests for a person.
    /// </summary>
    /// <param name="personId">The person ID.</param>
    /// <returns>A list of message models.</returns>
    Task<List<MessageModel>> GetIncomingWebRequestsAsync(int personId);

    /// <summary>
    /// Gets the contacts for a person.
    /// </summary>
    /// <param name="personId">The person ID.</param>
    /// <returns>A list of contact models.</returns>
    Task<List<ContactModel>> GetContactsAsync(int personId);

    /// <summary>
    /// Saves the contacts for a person.
    /// </summary>
    /// <param name="personId">The person ID.</param>
    /// <param name="contacts">The list of contact models.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveContactsAsync(int personId, List<ContactModel> contacts);
}
