/*
 * Wraps the Admissions API's OnlineApplicants/Applicants routes for the portal pages. Each method
 * builds its path under ControllerName on the one client the instance holds. The methods returning
 * HttpResponseMessage leave status checks to the caller. The GetFromJsonAsync reads throw
 * HttpRequestException on a non-success status instead of returning null.
 */
using WelreVio.Sis.ApplicantPortal.SPA.Models;
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

/// <summary>
/// The applicant's own account (sign-up, password, sign-in) and application through the "AdmissionsAPI" client.
/// </summary>
public class ApplicantService(IHttpClientFactory httpClientFactory) : IApplicantService
{
    /// <summary>
    /// Created once per service instance; since the service is transient, each injection gets a new
    /// client from the factory.
    /// </summary>
    private readonly HttpClient _httpClient = httpClientFactory.CreateClient("AdmissionsAPI");
    private const string ControllerName = "OnlineApplicants/Applicants";

    public async Task<PasswordModel> GetByTokenAsync(string token)
    {
        // Escaped so the whole token stays one path segment; for example, "a/b+c" becomes
        // "a%2Fb%2Bc".
        return await _httpClient.GetFromJsonAsync<PasswordModel>($"{ControllerName}/Token/{Uri.EscapeDataString(token)}");
    }

    public async Task<ApplicantModel> GetByIdAsync(int id)
    {
        return await _httpClient.GetFromJsonAsync<ApplicantModel>($"{ControllerName}/{id}");
    }

    public async Task<HttpResponseMessage> PutCredentialsAsync(PasswordModel model)
    {
        return await _httpClient.PutAsJsonAsync($"{ControllerName}/Credentials", model);
    }

    /// <summary>
    /// Null when the email and password do not match.
    /// </summary>
    public async Task<LoginState?> PostSignInRequestAsync(SignInModel model)
    {
        var response = await _httpClient.PostAsJsonAsync($"{ControllerName}/SignIn", model);
        // Any non-success status gives null, not only a mismatch, so callers cannot tell a server
        // error from wrong credentials.
        return response.IsSuccessStatusCode ? await response.Content.ReadFromJsonAsync<LoginState>() : null;
    }

    public async Task<HttpResponseMessage> PostRecoverPasswordAsync(ForgotPasswordModel model)
    {
        return await _httpClient.PostAsJsonAsync($"{ControllerName}/RecoverPassword", model);
    }

    public async Task<HttpResponseMessage> PostSignUpAsync(SignUpModel model)
    {
        // Sign-up posts to the collection root itself, OnlineApplicants/Applicants.
        return await _httpClient.PostAsJsonAsync(ControllerName, model);
    }

    public async Task<HttpResponseMessage> PutAsync(ApplicantModel model)
    {
        // The route id comes from the model, so a model with Id 42 is put to
        // OnlineApplicants/Applicants/42.
        return await _httpClient.PutAsJsonAsync($"{ControllerName}/{model.Id}", model);
    }
}
