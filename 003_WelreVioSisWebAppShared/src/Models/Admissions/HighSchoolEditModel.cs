/*
 * Holds an editable high school with a required name and code, optional address and contact
 * details, and lookup ids for state, country and county. Institutions appear twice: InstitutionIds
 * as plain ids and HighSchoolInstitutions as pairs of high school and institution ids. Both lists
 * start empty, and nothing in this file keeps them in step.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class HighSchoolEditModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }

		/// <summary>
		/// AllowEmptyStrings false with the string.Empty starting value means a new model fails
		/// validation until Name is set.
		/// </summary>
		[Required(AllowEmptyStrings = false)]
		public string Name { get; set; } = string.Empty;

		[Required(AllowEmptyStrings = false)]
		public string Code { get; set; } = string.Empty;

		public string? Address { get; set; }
		public string? City { get; set; }

		public int? StateId { get; set; }

		public string? Zip { get; set; }

		public int? CountryId { get; set; }
		public int? CountyId { get; set; }
		public string? Email { get; set; }
		public string? Phone { get; set; }

		public List<int> InstitutionIds { get; set; } = new List<int>();
		public List<HighSchoolInstitution> HighSchoolInstitutions { get; set; } = new List<HighSchoolInstitution>();
	}

	public class HighSchoolInstitution
	{
		public int HighSchoolId { get; set; }
		public int InstitutionId { get; set; }
	}
}
