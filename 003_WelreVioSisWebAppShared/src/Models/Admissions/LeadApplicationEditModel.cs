/*
 * Editable lead application with the id of the email definition sent on submission, plus an
 * optional reminder email, new applicant status and default advisor. LeadApplicationPages has no
 * initializer, so it is null until assigned.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class LeadApplicationEditModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public int AppSubmittedEmailDefinitionId { get; set; }
		public int? ReminderEmailDefinitionId { get; set; }
		public int? NewApplicantStatusId { get; set; }
		public int? DefaultAdvisorId { get; set; }
		public ICollection<LeadApplicationPageListModel> LeadApplicationPages { get; set; }
	}
}
