/*
 * Wraps a communications web API for one person, using a single named HTTP client created in the
 * constructor and reused by every call. Each method builds a route of the form
 * People/{personId}/..., where reads deserialize the JSON response and writes post a JSON body and
 * hand back the raw response for the caller to check.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

public class CommunicationPeopleService : IPeopleService
{
    private readonly HttpClient _httpClient;

    public CommunicationPeopleService(IHttpClientFactory httpClientFactory)
    {
        // The client is created once and kept for the instance's lifetime, so its base address and
        // settings come from the "CommunicationsAPI" registration.
        _httpClient = httpClientFactory.CreateClient("CommunicationsAPI");
    }

    /// <summary>
    /// The deserialized list is copied into a new list by ToList before it is returned.
    /// </summary>
    public async Task<List<StudentEmailListModel>?> GetCommunicationsLogsAsync(int personId) =>
        (await _httpClient.GetFromJsonAsync<List<StudentEmailListModel>>($"People/{personId}/CommunicationsLogs")).ToList();

    public async Task<List<ContactModel>?> GetContactsAsync(int personId) =>
        await _httpClient.GetFromJsonAsync<List<ContactModel>>($"People/{personId}/Contacts");

    /// <summary>
    /// This method and GetWebRequestsAsync read the same Incoming route, one deserializing the body
    /// as MessageModel items and the other as WebRequestMessage items.
    /// </summary>
    public async Task<List<MessageModel>?> GetIncomingWebRequestsAsync(int personId) =>
        await _httpClient.GetFromJsonAsync<List<MessageModel>>($"People/{personId}/WebRequests/Incoming");

    public async Task<IEnumerable<WebRequestMessage>?> GetWebRequestsAsync(int personId) =>
        await _httpClient.GetFromJsonAsync<IEnumerable<WebRequestMessage>>($"People/{personId}/WebRequests/Incoming");

    /// <summary>
    /// The list is wrapped in an anonymous object, so with the library's default web naming the
    /// body is an object such as {"contacts":[...]} rather than a bare array.
    /// </summary>
    public async Task<HttpResponseMessage> SaveContactsAsync(int personId, List<ContactModel> contacts) =>
        await _httpClient.PostAsJsonAsync($"People/{personId}/Contacts", new { Contacts = contacts });

    public async Task<HttpResponseMessage> SendEmailAsync(int personId, SendEmailMessage msg) =>
        await _httpClient.PostAsJsonAsync($"People/{personId}/Email", msg);

    public async Task<HttpResponseMessage> SendWebRequestAsync(int personId, SendWebRequestMessage msg) =>
        await _httpClient.PostAsJsonAsync($"People/{personId}/WebRequests", msg);
}
