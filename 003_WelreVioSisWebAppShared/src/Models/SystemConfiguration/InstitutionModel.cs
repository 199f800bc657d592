/*
 * Holds an institution's branding and portal settings: a heading, logo URL and colors for the main
 * site, the student portal and the applicant portal, plus four student portal switches for
 * registration, required review, degree planning and payment. The text settings are nullable
 * strings; the switches are plain bools that default to false.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class InstitutionModel
    {
        public int Id { get; set; }
        public string? PageHeading { get; set; }
        public string? LogoFileUrl { get; set; }
        public string? LogoBackgroundColor { get; set; }
        public string? MenuBackgroundColor { get; set; }
        public string? StudentPortalPageHeading { get; set; }
        public string? StudentPortalLogoFileUrl { get; set; }
        public string? StudentPortalLogoBackgroundColor { get; set; }
        public bool StudentPortalAllowStudentRegistration { get; set; }
        public bool StudentPortalRegistrationMustBeReviewed { get; set; }
        public bool StudentPortalShowDegreePlanning { get; set; }
        public bool StudentPortalAllowStudentPortalPayment { get; set; }
        public string? ApplicantPortalPageHeading { get; set; }
        public string? ApplicantPortalLogoFileUrl { get; set; }
        public string? ApplicantPortalBackgroundColor { get; set; }
    }
}
