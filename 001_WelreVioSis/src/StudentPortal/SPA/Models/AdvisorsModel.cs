/*
 * Groups one optional primary advisor with an optional array of other advisors.
 */
namespace WelreVio.Sis.StudentPortal.SPA.Models
{
    public class AdvisorsModel
    {
        public AdvisorModel? PrimaryAdvisor { get; set; }
        public AdvisorModel[]? OtherAdvisors { get; set; }
    }
}
