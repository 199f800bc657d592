/*
 * Holds the sign-in email and password. Both start as empty strings, which [Required] rejects
 * until the user fills them in.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.ApplicantPortal.SPA.Models;

public class SignInModel
{
    [Required]
    public string PersonalEmailAddress { get; set; } = string.Empty;
    [Required]
    public string Password { get; set; } = string.Empty;
}
