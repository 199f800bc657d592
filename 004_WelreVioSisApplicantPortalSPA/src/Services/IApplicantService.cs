/*
 * Declares the account and record calls the portal pages make, implemented by ApplicantService
 * against the Admissions API. Members returning HttpResponseMessage leave status checks to the
 * caller, while PostSignInRequestAsync answers a failed sign-in with null.
 */
using WelreVio.Sis.ApplicantPortal.SPA.Models;
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

public interface IApplicantService
{
    Task<PasswordModel> GetByTokenAsync(string token);
    Task<ApplicantModel> GetByIdAsync(int id);
    Task<HttpResponseMessage> PutCredentialsAsync(PasswordModel model);
    Task<LoginState?> PostSignInRequestAsync(SignInModel model);
    Task<HttpResponseMessage> PostRecoverPasswordAsync(ForgotPasswordModel model);
    Task<HttpResponseMessage> PostSignUpAsync(SignUpModel model);
    Task<HttpResponseMessage> PutAsync(ApplicantModel model);
}
