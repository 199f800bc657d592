/*
 * Editable form of an applicant record, holding identity, contact, address, status, program
 * placement, demographic and advisor data, plus child lists of transfer institutions, transfer
 * courses, interests and high schools. Properties are plain get/set with no validation. Nullable
 * ints mark optional lookups, while non-nullable ints such as InstitutionId, StatusId and
 * StatusTypeId read zero when unset.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantEditModel
{
    /// <summary>
    /// Id is a non-nullable int but PersonId is nullable, so a record can carry an Id with no
    /// linked person id.
    /// </summary>
    public int Id { get; set; }
    public int? PersonId { get; set; }
    public string StudentIdentifier { get; set; }
    public int InstitutionId { get; set; }
    public string FullName { get; set; }
    public string Title { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string AdditionalLastName { get; set; }
    public string Suffix { get; set; }
    public string MiddleName { get; set; }
    public string PreferredName { get; set; }
    public int? PronounId { get; set; }
    public string PersonalEmailAddress { get; set; }
    public string EmailAddress { get; set; }
    public string PhoneNumber { get; set; }
    public int? CountryId { get; set; }
    public int? StateId { get; set; }
    public int? CountyId { get; set; }
    public int? MunicipalityId { get; set; }
    public int? ZipcodeId { get; set; }
    public string Address { get; set; }
    public string Address2 { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public int StatusId { get; set; }
    public bool FinancialAidOptOut { get; set; }
    public int StatusTypeId { get; set; }
    public string StatusName { get; set; }
    public int? CampusId { get; set; }
    public string CampusName { get; set; }
    public int? StartTermId { get; set; }
    public string StartTermName { get; set; }
    public int? ProgramId { get; set; }
    public string ProgramName { get; set; }
    public int? EducationLevelId { get; set; }
    public int? CollegeLevelId { get; set; }
    public int? HighSchoolId { get; set; }
    public string HighSchoolName { get; set; }

    /// <summary>
    /// Catalog, catalog program and fee schedule ids are nullable and set independently; this class
    /// does not check that they agree with each other or with ProgramId.
    /// </summary>
    public int? CatalogId { get; set; }
    public int? CatalogProgramId { get; set; }
    public int? FeeScheduleId { get; set; }
    public string CatalogName { get; set; }
    public int? ShiftId { get; set; }
    public string ShiftName { get; set; }
    public string HighSchoolGradYear { get; set; }
    /// <summary>
    /// DateCreated is a DateTimeOffset and so keeps an offset, while BirthDate, VisaStatusDate and
    /// the enrollment dates below are DateTime values without one.
    /// </summary>
    public DateTimeOffset DateCreated { get; set; }
    public int? LeadSourceId { get; set; }
    public string LeadSourceName { get; set; }
    public int? SponsorId { get; set; }
    public string SponsorName { get; set; }
    public int? SponsorDiscountId { get; set; }
    public string SponsorDiscountName { get; set; }
    public string DriversLicense { get; set; }
    public string DriversLicenseState { get; set; }
    public int? GenderId { get; set; }
    public int? SexId { get; set; }
    public int? MaritalStatusId { get; set; }
    public int? RaceId { get; set; }
    public int? EthnicityId { get; set; }
    public DateTime? BirthDate { get; set; }
    public int? CitizenshipId { get; set; }
    public int? VisaStatusId { get; set; }

    public DateTime? VisaStatusDate { get; set; }

    /// <summary>
    /// Each child list is created empty on construction, so callers can add items without a null
    /// check; the public setters still let a caller or deserializer assign null.
    /// </summary>
    public List<ApplicantTransferInstitutionModel> ApplicantInstitutions { get; set; } =
        new List<ApplicantTransferInstitutionModel>();

    public List<ApplicantTransferCourseModel> ApplicantCourses { get; set; } =
        new List<ApplicantTransferCourseModel>();

    public List<ApplicantInterestModel> ApplicantInterests { get; set; } = new List<ApplicantInterestModel>();
    public List<StudentHighSchoolModel> StudentHighSchools { get; set; } = new List<StudentHighSchoolModel>();
    public DateTimeOffset? DateSubmitted { get; set; }

    public string SourceSystemRecordId { get; set; }
    public string AuthToken { get; set; }

    public int? AdvisorId { get; set; }
    public int? AdmissionsTypeId { get; set; }
    public int? ApplicantTypeId { get; set; }
    public bool SkipDuplicateCheck { get; set; }
    public int? AcademicAdvisorId { get; set; }
    public int? FinancialAidAdvisorId { get; set; }

    /// <summary>
    /// InterestIds holds bare interest ids alongside the ApplicantInterests list; nothing in this
    /// class keeps the two in step.
    /// </summary>
    public List<int> InterestIds { get; set; } = new List<int>();

    public int StudentStatusId { get; set; }
    public int GradeLevelId { get; set; }
    public int? GradeScaleId { get; set; }
    /// <summary>
    /// DateEnrolled and DateAccepted are non-nullable DateTime, so when unset they hold
    /// DateTime.MinValue rather than null, unlike the nullable BirthDate and VisaStatusDate.
    /// </summary>
    public DateTime DateEnrolled { get; set; }
    public DateTime DateAccepted { get; set; }

}
