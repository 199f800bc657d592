/*
 * Holds an applicant's international-student record: visa and citizenship, health insurance, I-20
 * and DS-2019 details, English proficiency, bank funding, and lists of dependents and sponsors.
 * VisaType, BirthCity and SevisId carry RequiredIf keyed on IsInternational with the value true.
 * CountryOfCitizenship and CountryOfBirth carry a plain Required, so they are checked whatever
 * IsInternational holds. Each sponsor carries its own bank block laid out like the applicant's.
 */
using WelreVio.Sis.WebApp.Shared.Attributes;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantInternationalModel
	{
		public int Id { get; set; }
		public int PersonId { get; set; }
		public int? StudentId { get; set; }
		public string? StudentIdentifier { get; set; }
		public int CampusId { get; set; }
		public bool IsInternational { get; set; }
		public bool HasDependents { get; set; }
		public bool UsingPersonalFunds { get; set; }
		public bool UsingSponsorFunds { get; set; }
		[RequiredIf(nameof(IsInternational), true, "Visa Type")]
		public string? VisaType { get; set; }
		[RequiredIf(nameof(IsInternational), true, "Birth City")]
		public string? BirthCity { get; set; }
		public bool CurrentlyInUS { get; set; }
		public string? InternationalAdmissionNumber { get; set; }
		public string? TaxId { get; set; }
		/// <summary>
		/// Non-nullable string with no initializer, so a new instance holds null here and fails
		/// Required until a country is set.
		/// </summary>
		[Required]
		public string CountryOfCitizenship { get; set; }
		/// <summary>
		/// Both lists start empty rather than null, so callers can add dependents or sponsors
		/// without a null check.
		/// </summary>
		public List<InternationalDependent> Dependents { get; set; } = new List<InternationalDependent>();
		public List<InternationalSponsorModel> Sponsors { get; set; } = new List<InternationalSponsorModel>();

		public int? StudentDsoRo { get; set; }

		/// <summary>
		/// No attribute here ties InsuranceProvider or InsuranceThroughDate to this flag; either
		/// can be set or left null whatever it holds.
		/// </summary>
		public bool HealthInsurance { get; set; }
		public string? InsuranceProvider { get; set; }
		public DateTime? InsuranceThroughDate { get; set; }

		public int? AdvisorId { get; set; }
		[Required]
		public string CountryOfBirth { get; set; }

		//i20
		public string? I20Remarks { get; set; }

		//Engish Proficiency
		public bool EnglishRequired { get; set; } = false;
		/// <summary>
		/// EnglishRequired and EnglishMet are separate flags, both false on a new instance, and
		/// nothing in this model keeps them in step.
		/// </summary>
		public bool EnglishMet { get; set; } = false;
		public string? EnglishRemarks { get; set; }

		//ds2019
		public string? J1FormNumber { get; set; }
		public string? J1PositionCode { get; set; }
		public string? J1Subject { get; set; }
		public string? J1Category { get; set; }
		public string? J1EvMatriculation { get; set; }
		public string? J1InfractionType { get; set; }
		public string? Ds2019Remarks { get; set; }
		/// <summary>
		/// SEVIS id is demanded only while IsInternational is true; a domestic record may leave it
		/// null and still pass validation.
		/// </summary>
		[RequiredIf(nameof(IsInternational), true, "SEVIS Id")]
		public string? SevisId { get; set; }
		public string? PassportNumber { get; set; }
		public string? VisaNumber { get; set; }
		public string? BankInfo_Name { get; set; }
		public string? BankInfo_PhoneNumber { get; set; }
		public string? BankInfo_Address { get; set; }
		public string? BankInfo_City { get; set; }
		public string? BankInfo_State { get; set; }
		public string? BankInfo_Country { get; set; }
		public string? BankInfo_PostalCode { get; set; }
		/// <summary>
		/// Both amounts are stored as given with no conversion between them; each defaults to 0.
		/// </summary>
		public decimal BankInfo_ForeignCurrencyFunds { get; set; }
		public decimal BankInfo_USDEquivalentFunds { get; set; }
	}

	/// <summary>
	/// No validation attributes are applied here, and DateOfBirth is non-nullable, so an unset
	/// value reads as DateTime.MinValue.
	/// </summary>
	public class InternationalDependent
	{
		public int Id { get; set; }
		public string LastName { get; set; }
		public string FirstName { get; set; }
		public DateTime DateOfBirth { get; set; }
		public string CountryOfBirth { get; set; }
		public string RelationshipToStudent { get; set; }
	}

	/// <summary>
	/// Has no Id property, unlike InternationalDependent, and its two fund amounts default to 0
	/// like the applicant's.
	/// </summary>
	public class InternationalSponsorModel
	{
		public string Name { get; set; }
		public string EmailAddress { get; set; }
		public string PhoneNumber { get; set; }
		public DateTime DateOfBirth { get; set; }
		public string CountryOfCitizenship { get; set; }
		public string RelationshipToStudent { get; set; }
		public string? BankInfo_Name { get; set; }
		public string? BankInfo_PhoneNumber { get; set; }
		public string? BankInfo_Address { get; set; }
		public string? BankInfo_City { get; set; }
		public string? BankInfo_State { get; set; }
		public string? BankInfo_Country { get; set; }
		public string? BankInfo_PostalCode { get; set; }
		public decimal BankInfo_ForeignCurrencyFunds { get; set; }
		public decimal BankInfo_USDEquivalentFunds { get; set; }
	}
}
