/*
 * Editable lead: optional links to a person and student, name and contact details, address, the
 * chosen campus, start term, program, catalog and shift with their display names, education and
 * demographic lookup ids, submission data, and attached transfer courses and interest ids. Display
 * names travel beside their ids, so the model can be shown without further lookups. Most lookups
 * are nullable, so a partly filled lead can still be carried.
 */
using System.Collections.Generic;
using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class LeadEditModel
    {

        public int Id { get; set; }
        /// <summary>
        /// PersonId and StudentId are nullable, so the model can describe a lead that has neither
        /// set.
        /// </summary>
        public int? PersonId { get; set; }
        public int? StudentId { get; set; }
        public string? StudentIdentifier { get; set; }

        /// <summary>
        /// InstitutionId and LeadStatusId are non-nullable and read 0 when the sender omits them.
        /// </summary>
        public int InstitutionId { get; set; }
        public string? FullName { get; set; } 
        public string? Title { get; set; } 
        public string? FirstName { get; set; } 
        public string? LastName { get; set; } 
        public string? AdditionalLastName { get; set; } 
        public string? Suffix { get; set; } 
        public string? MiddleName { get; set; } 
        public string? PreferredName { get; set; } 
        public int? PronounId { get; set; }
        public string? PersonalEmailAddress { get; set; } 
        public string? EmailAddress { get; set; } 
        public string? PhoneNumber { get; set; } 

        public int? CountryId { get; set; }
        public string? Address { get; set; } 
        public string? Address2 { get; set; } 
        public string? City { get; set; } 
        public string? State { get; set; } 
        public string? Zip { get; set; }

        public int LeadStatusId { get; set; }
        
        public int? CampusId { get; set; }
        public string? CampusName { get; set; }
        public int? StartTermId { get; set; }
        public string? StartTermName { get; set; } 
        public int? ProgramId { get; set; }
        public string? ProgramName { get; set; } 
        public int? EducationLevelId { get; set; }
        
        public string? HighSchoolName { get; set; } 

        public int? CatalogId { get; set; }
        public string? CatalogName { get; set; }
        public int? ShiftId { get; set; }
        public string? ShiftName { get; set; }
        /// <summary>
        /// The graduation year is held as a string, not a number.
        /// </summary>
        public string? HighSchoolGradYear { get; set; } 
        /// <summary>
        /// A non-nullable DateTimeOffset, so it reads DateTimeOffset.MinValue when not sent.
        /// </summary>
        public DateTimeOffset DateCreated { get; set; }

        public int? LeadSourceId { get; set; }
        public string? LeadSourceName { get; set; } 
        public int? GenderId { get; set; }
        public int? SexId { get; set; }
        public int? MaritalStatusId { get; set; }
        public int? NationalityId { get; set; }
        public int? CitizenshipId { get; set; }
        public int? RaceId { get; set; }
        public int? EthnicityId { get; set; }
        
        /// <summary>
        /// BirthDate and VisaStatusDate are DateTime values with no offset, unlike the
        /// DateTimeOffset timestamps elsewhere in this model.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public int? VisaStatusId { get; set; }
        public DateTime? VisaStatusDate { get; set; }
        public DateTimeOffset? DateSubmitted { get; set; }
        public string? SourceSystemRecordId { get; set; } 
        
        /// <summary>
        /// Defaults to false unless the sender sets it.
        /// </summary>
        public bool SkipDuplicateCheck { get; set; }

        /// <summary>
        /// Both collections start empty rather than null, so they can be enumerated or appended to
        /// directly.
        /// </summary>
        public List<ApplicantTransferCourseModel> ApplicantCourses { get; set; } = new();

        public List<int> InterestIds { get; set; } = new();

    }
}
