/*
 * Editable lead source with a required name, code and lead category.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class LeadSourceEditModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }

		[Required(AllowEmptyStrings = false)]
		public string Name { get; set; } = string.Empty;

		[Required(AllowEmptyStrings = false)]
		public string Code { get; set; } = string.Empty;

		/// <summary>
		/// Required on a non-nullable int passes for any value, including the default 0.
		/// </summary>
		[Required]
		public int LeadCategoryId { get; set; }
	}
}
