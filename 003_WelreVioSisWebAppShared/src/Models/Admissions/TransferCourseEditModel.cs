/*
 * Editable course from a transfer institution with credit and clock hours, a minimum grade and an
 * optional equivalent course id.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class TransferCourseEditModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }

		public int TransferInstitutionId { get; set; }
		public decimal? CreditHours { get; set; }
		public decimal? ClockHours { get; set; }
		/// <summary>
		/// A non-nullable decimal, so it reads 0 when not sent.
		/// </summary>
		public decimal MinimumGrade { get; set; }
		public int? CourseId { get; set; }
	}
}
