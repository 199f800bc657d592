/*
 * Wraps one ApplicantGridPersonQueryModel under a Person property.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantGridAdvisorQueryModel
{
    public ApplicantGridPersonQueryModel Person { get; set; }
}
