/*
 * Carries a password recovery request: a required, email-formatted address, an institution id and
 * a captcha response.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.ApplicantPortal.SPA.Models;

public class ForgotPasswordModel
{
    [Required, EmailAddress]
    public string Email { get; set; } = string.Empty;
    public int InstitutionId { get; set; }
    public string CaptchaResponse { get; set; } = string.Empty;
}
