/*
 * Flat, display-ready row for an applicant listing, where related records appear as names (status,
 * campus, term, program, sponsor, lead source, advisor, high school) rather than ids. AdvisorId
 * and PersonId are the only nullable ids kept here.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantListModel
	{
		public int Id { get; set; }
		public int? PersonId { get; set; }
		/// <summary>
		/// FullName sits beside FirstName and LastName, and nothing in this class derives one from
		/// the others.
		/// </summary>
		public string FullName { get; set; }
		public string StudentIdentifier { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string PersonalEmailAddress { get; set; }
		public string PhoneNumber { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string StatusName { get; set; }
		public string CampusName { get; set; }
		public string StartTermName { get; set; }
		public string ProgramName { get; set; }
		public DateTimeOffset DateCreated { get; set; }
		public string SponsorName { get; set; }
		public string LeadSourceName { get; set; }
		public string LeadCategoryName { get; set; }
		public string AdvisorName { get; set; }
		public int? AdvisorId { get; set; }
		public string HighSchoolName { get; set; }
		public string HighSchoolGradYear { get; set; }
	}
}
