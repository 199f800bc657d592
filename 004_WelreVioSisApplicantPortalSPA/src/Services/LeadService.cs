/*
 * Posts an applicant's lead submission and captcha token to the admissions API as JSON, and
 * returns each raw response for the caller to check.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

internal class LeadService(IHttpClientFactory httpClientFactory) : ILeadService
{
    private readonly HttpClient _httpClient = httpClientFactory.CreateClient("AdmissionsAPI");

    public async Task<HttpResponseMessage> SubmitApplicationAsync(LeadModel model)
    {
        return await _httpClient.PostAsJsonAsync("OnlineApplicants/LeadApplications/Submit", model);
    }

    public async Task<HttpResponseMessage> ValidateCaptcha(string captchaResponse)
    {
        // The token is sent both as the last route segment and as the JSON body, and error
        // statuses come back in the response rather than as exceptions.
        return await _httpClient.PostAsJsonAsync("OnlineApplicants/Captcha/" + captchaResponse, captchaResponse);
    }
}
