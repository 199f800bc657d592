/*
 * List row for a transfer institution, holding only its Id, name and code.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class TransferInstitutionListModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
	}
}
