/*
 * Declares submitting a lead application and checking a captcha response; each returns the raw
 * HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

public interface ILeadService
{
    Task<HttpResponseMessage> SubmitApplicationAsync(LeadModel model);
    Task<HttpResponseMessage> ValidateCaptcha(string captchaResponse);
}
