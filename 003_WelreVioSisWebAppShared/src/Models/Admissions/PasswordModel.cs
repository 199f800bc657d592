/*
 * Collects a password with its confirmation; both are required, and Compare fails validation
 * unless ConfirmPassword equals Password.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class PasswordModel
    {
        public string FirstName { get; set; }
        public string PersonalEmailAddress { get; set; }
        [Required]
        public string Password { get; set; }
        [Required]
        [Compare(nameof(Password))]
        public string ConfirmPassword { get; set; }
        public int InstitutionId { get; set; }
    }
}
