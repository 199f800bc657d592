/*
 * Lead intake shape: ids for campus, catalog, term, program, source, status and demographic
 * lookups, optional SMS consent and number, and name, contact and address strings, plus custom
 * field values.
 */
using System.ComponentModel.DataAnnotations;
using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class LeadModel
    {
        public int Id { get; set; }
        /// <summary>
        /// Unlike the other lookups, PersonId and StatusId are non-nullable and read 0 when unset.
        /// </summary>
        public int PersonId { get; set; }
        public int? CountryId { get; set; }
        public int? CampusId { get; set; }
        public int? CatalogId { get; set; }
        public int? StartTermId { get; set; }
        public int? ProgramId { get; set; }
        public int? LeadSourceId { get; set; }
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
        public int? VisaStatusId { get; set; }
        /// <summary>
        /// A nullable bool, so an unset value stays apart from an explicit false.
        /// </summary>
        public bool? AllowSms { get; set; }
        public string? SmsPhoneNumber { get; set; }
        public DateTimeOffset? DateSubmitted { get; set; }

        /// <summary>
        /// Required with the default AllowEmptyStrings of false rejects null, empty and
        /// whitespace-only values; since these three default to empty strings, validation fails
        /// until they are filled.
        /// </summary>
        [Required]
        public string FirstName { get; set; } = string.Empty;
        [Required]
        public string LastName { get; set; } = string.Empty;
        [Required]
        public string EmailAddress { get; set; } = string.Empty;
        /// <summary>
        /// Optional strings default to empty rather than null, so they can be read or concatenated
        /// without null checks.
        /// </summary>
        public string MiddleName { get; set; } = string.Empty;
        public string AdditionalLastName { get; set; } = string.Empty;
        public string PreferredName { get; set; } = string.Empty;
        public string Suffix { get; set; } = string.Empty;
        public string PhoneNumber { get; set; } = string.Empty;
        public string PersonalEmailAddress { get; set; } = string.Empty;
        public string Address { get; set; } = string.Empty;
        public string Address2 { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string State { get; set; } = string.Empty;
        public string Zip { get; set; } = string.Empty;
        public string HighSchoolName { get; set; } = string.Empty;
        public string HighSchoolGradYear { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;

        /// <summary>
        /// Starts as an empty list, so the model can be sent with no custom fields.
        /// </summary>
        public List<DataEntityCustomFieldValueEditModel> CustomFields { get; set; } = new();
    }
}
