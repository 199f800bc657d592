/*
 * Editable transfer institution with a required name, code and country, plus optional address,
 * phone and comments.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class TransferInstitutionEditModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }

		[Required(AllowEmptyStrings = false, ErrorMessage = "Name is Required")]
		public string Name { get; set; }

		[Required(AllowEmptyStrings = false, ErrorMessage = "Code is Required")]
		public string Code { get; set; }
		public string Address { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Zip { get; set; }
		/// <summary>
		/// This range rejects the default 0 with the country message; Required alone would pass any
		/// int value.
		/// </summary>
		[Range(1, int.MaxValue, ErrorMessage = "Country is Required")]

		[Required]
		public int CountryId { get; set; }
		public string PhoneNumber { get; set; }
		public string Comments { get; set; }
	}
}
