/*
 * Holds the sign-up form: a required first and last name and a required, email-formatted personal
 * address.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.ApplicantPortal.SPA.Models;

public class SignUpModel
{
    [Required]
    public string FirstName { get; set; } = string.Empty;
    [Required]
    public string LastName { get; set; } = string.Empty;
    [Required, EmailAddress]
    public string PersonalEmailAddress { get; set; } = string.Empty;
    /// <summary>
    /// The user does not type this value; the SignUp page copies it from the stored
    /// "default-institution" setting.
    /// </summary>
    public int InstitutionId { get; set; }
}
