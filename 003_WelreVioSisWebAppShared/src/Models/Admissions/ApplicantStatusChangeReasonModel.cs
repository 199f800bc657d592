/*
 * Lookup entry for a status change reason, tied to a list of statuses; Statuses has no
 * initializer, so it is null until assigned.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantStatusChangeReasonModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
		public List<StatusModel> Statuses { get; set; }

    }
}
