/*
 * Holds the editable applicant profile: names, contact details, address, identity documents, many
 * nullable lookup ids, and nested card payment info, previous institutions, required documents and
 * custom field values. Strings start as string.Empty and collections as new instances, so a
 * freshly built model exposes no null text or list to bind against.
 */
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantModel
	{
		public int Id { get; set; }
		public int PersonId { get; set; }
		/// <summary>
		/// Required rejects empty strings by default, so with the string.Empty starting value a new
		/// model fails validation until both names are entered.
		/// </summary>
		[Required]
		public string FirstName { get; set; } = string.Empty;
		[Required]
		public string LastName { get; set; } = string.Empty;        
        public string MiddleName { get; set; } = string.Empty;
        public string AdditionalLastName { get; set; } = string.Empty;
        public string PreferredName { get; set; } = string.Empty;
        public string Suffix  { get; set; } = string.Empty;
        public string PhoneNumber { get; set; } = string.Empty;
        public string PersonalEmailAddress { get; set; } = string.Empty;        
        public string Address { get; set; } = string.Empty;
        public string Address2 { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string State { get; set; } = string.Empty;
        public string Zip { get; set; } = string.Empty;
        public string Ssn { get; set; } = string.Empty;
        public string DriversLicense  { get; set; }   = string.Empty;
        public string DriversLicenseState  { get; set; } = string.Empty;
        /// <summary>
        /// These ids are nullable, so an unset selection stays distinct from any numeric id such as
        /// 0.
        /// </summary>
        public int? MunicipalityId { get; set; }
		public int? CountryId { get; set; }
		public int? ZipcodeId { get; set; }
		public int? CampusId { get; set; }
		public int? CatalogId { get; set; }
		public int? StartTermId { get; set; }
		public int? ProgramId { get; set; }
		public int? LeadSourceId { get; set; }
		/// <summary>
		/// Several high school ids can be held, but only one HighSchoolName and one
		/// HighSchoolGradYear sit beside them.
		/// </summary>
		public List<int> HighSchoolIds { get; set; } = new List<int>();
		public string HighSchoolName { get; set; } = string.Empty;
		public string HighSchoolGradYear { get; set; } = string.Empty;
		/// <summary>
		/// Non-nullable, unlike the other lookup ids, so an unset status reads as 0.
		/// </summary>
		public int StatusId { get; set; }
		public int? GenderId { get; set; }
		public int? SexId { get; set; }
        public int? PronounId { get; set; }

		public DateTime? BirthDate { get; set; }
		public int? NationalityId { get; set; }

		public int? CitizenshipId { get; set; }

		public int? RaceId { get; set; }

		public int? EthnicityId { get; set; }

		public int? MilitaryTypeId { get; set; }

		public int? MaritalStatusId { get; set; }

		public int? AdmissionsTypeId { get; set; }

		public int? ApplicantTypeId { get; set; }

		public int? VisaStatusId { get; set; }

		/// <summary>
		/// Declared nullable yet starting as string.Empty, so it is null only when a caller assigns
		/// null.
		/// </summary>
		public string? Title { get; set; } = string.Empty;

		public string? AuthToken { get; set; } = string.Empty;

		/// <summary>
		/// A nullable bool gives three states: true, false, or not answered.
		/// </summary>
		public bool? AllowSms { get; set; } 

		public string? SmsPhoneNumber { get; set; } 

		public DateTimeOffset? DateSubmitted { get; set; }


		/// <summary>
		/// Starts as a new instance, so the nested card fields can be bound without a null check.
		/// </summary>
		public CreditCardPaymentInfoModel CreditCardInfo { get; set; } = new CreditCardPaymentInfoModel();
		public List<PreviousInstitution> PreviousInstitutions { get; set; } = new List<PreviousInstitution>();
		public List<DocumentDefinitionListModel> RequiredDocuments { get; set; } = new List<DocumentDefinitionListModel>();
		public List<DataEntityCustomFieldValueEditModel> CustomFields { get; set; } = new List<DataEntityCustomFieldValueEditModel>();

	}

	/// <summary>
	/// YearLastAttended is a string, so the model takes any text; UIIndex defaults to 0 and nothing
	/// here assigns it.
	/// </summary>
	public class PreviousInstitution
	{
		public int UIIndex { get; set; }
		public string Name { get; set; } = string.Empty;
		public string YearLastAttended { get; set; } = string.Empty;

	}
}
