/*
 * Collects a support request. Subject, category, priority, description and the SystemDown string
 * are Required, so validation fails if any is null, empty or whitespace; the email and names are
 * optional.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class SupportModel
    {
        [Required]
        public string Subject { get; set; }
        [Required]
        public string Category { get; set; }
        [Required]
        public string Priority { get; set; }
        [Required]
        public string Description { get; set; }
        [Required]
        public string SystemDown { get; set; }
        public string EmailAddress { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
