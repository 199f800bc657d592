/*
 * Defines the models for a student's international details and dependents, plus a hierarchy of US
 * detail records that System.Text.Json serializes polymorphically.
 * StudentInternationalInformationModel holds a list of dependent models and raw JSON text for
 * details defined per country. Each US detail class carries a JsonType discriminator, and its
 * constructor sets USInternationalType to match its subclass.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics.International;

public class StudentDependentModel
{
    public int Id { get; set; }
    public int StudentInternationalInformationId { get; set; }

    /// <summary>
    /// DataAnnotations Required rejects null and, by default, empty strings.
    /// </summary>
    [Required]
    public string RelationshipToStudent { get; set; }
    public string? PassportName { get; set; }
    public int? CountryOfBirthId { get; set; }
    public int? CountryOfCitizenshipId { get; set; }
    public string? CityOfBirth { get; set; }
    public int? UnitedStatesAddressId { get; set; }
    public int? MailingAddressId { get; set; }

    public bool IsMailingAdressSameAsPhysicalAddress { get; set; }

    /// <summary>
    /// Property initializers run before the constructor body, so these objects exist when the
    /// constructor reads DependentPerson.
    /// </summary>
    public PersonEditModel DependentPerson { get; set; } = new PersonEditModel();

    public PersonAddressModel UnitedStatesAddress { get; set; } = new PersonAddressModel();
    public PersonAddressModel MailingAddress { get; set; } = new PersonAddressModel();

    /// <summary>
    /// Validated by itself, not through DependentPerson, and filled once by the constructor.
    /// </summary>
    [Required]
    public string FirstName
    {
        get;
        set;
    }
    [Required]
    public string LastName
    {
        get;
        set;
    }

    public int? PermanentResidenceCountryId { get; set; }

    public StudentDependentModel()
    {
        // A one-time copy: later changes to DependentPerson do not reach FirstName or LastName,
        // and changes to these do not reach DependentPerson.
        FirstName = DependentPerson.FirstName;
        LastName = DependentPerson.LastName;
    }
}


public class StudentInternationalInformationModel
{
    public int Id { get; set; }
    public string? PassportName { get; set; }
    public bool HealthInsurance { get; set; }
    public string? InsuranceProvider { get; set; }
    public DateTime? InsuranceThroughDate { get; set; }
    public string? PassportNumber { get; set; }
    public DateOnly? PassportExpDate { get; set; }
    public string? VisaNumber { get; set; }
    public DateOnly? DateOfEntry { get; set; }
    public string? CityOfBirth { get; set; }
    public int StudentId { get; set; }

    public int? PassportIssuingCountryId { get; set; }
    public int? CountryOfBirthId { get; set; }
    public int? CountryOfCitizenshipId { get; set; }
    public int? VisaIssuingCountryId { get; set; }
    public  bool IsInternationalStudent { get; set; }

    public string? ForeignTelephoneNumber { get; set; }
    public string? ForeignTelephoneCode { get; set; }


    /// <summary>
    /// Kept as text, so nothing here ties it to a type or checks its shape.
    /// </summary>
    public string? CountryDefinedExtraDetailsJson { get; set; }


    /// <summary>
    /// Starts empty rather than null, so callers can add dependents without a null check.
    /// </summary>
    public List<StudentDependentModel> StudentDependents { get; set; } = new List<StudentDependentModel>();

}


/// <summary>
/// The number written under JsonType picks the concrete class when reading: 0 for this class, 1 for
/// student, 2 for exchange visitor. The attribute order does not matter, but changing a number
/// stops JSON written with the old one from reading back as the same class.
/// </summary>
[JsonPolymorphic(TypeDiscriminatorPropertyName = "JsonType")]
[JsonDerivedType(typeof(USStudentInternationalDetailsJson), typeDiscriminator: 0)]
[JsonDerivedType(typeof(USExchangeVisitorDetailsJson), typeDiscriminator: 2)]
[JsonDerivedType(typeof(USStudentDetailsJson), typeDiscriminator: 1)]
public class USStudentInternationalDetailsJson : IStudentInternationalDetailJson
{
    /// <summary>
    /// An ordinary serialized property, separate from JsonType. Deserialization runs the
    /// constructor first and then applies any value in the JSON, so a payload can set this
    /// differently from its discriminator.
    /// </summary>
    public USInternationalType USInternationalType { get; set; }
    public string? SevisNumber { get; set; }
    public string? I20Remarks { get; set; }
    public string? AdmissionNumber { get; set; }

    public USStudentInternationalDetailsJson()
    {
        // The base constructor runs first, so each subclass constructor overwrites this BASE
        // value.
        USInternationalType = USInternationalType.BASE;
    }
}


public class USExchangeVisitorDetailsJson: USStudentInternationalDetailsJson
{
    /// <summary>
    /// Not nullable, so it becomes 0 when absent from the JSON.
    /// </summary>
    public int PermanentResidenceCountryId { get; set; }
    public string? BirthCountryReason { get; set; }
    public string? PositionCode { get; set; }
    public string? CategoryCode { get; set; }
    public string? SubjectFieldRemarks { get; set; }
    public bool ReceivedUSGovtFund { get; set; }
    public string? UsGovFundOrg1 { get; set; }
    public string? UsGovFundOrg2 { get; set; }
    public string? UsGovFundOtherName1 { get; set; }
    public string? UsGovFundOtherName2 { get; set; }
    /// <summary>
    /// Funding amounts in this class are whole numbers, while the student class uses decimal.
    /// </summary>
    public int? UsGovFundAmount1 { get; set; }
    public int? UsGovFundAmount2 { get; set; }
    public string? InternationalFundOrg1 { get; set; }
    public string? InternationalFundOrg2 { get; set; }
    public string? InternationalFundOtherName1 { get; set; }
    public string? InternationalFundOtherName2 { get; set; }
    public int? InternationalFundAmount1 { get; set; }
    public int? InternationalFundAmount2 { get; set; }
    public int? EVGovtFund { get; set; }
    public int? BinationalCommissionFund { get; set; }
    public string? OtherFundName { get; set; }
    public int? OtherFundAmount { get; set; }
    public int? PersonalFund { get; set; }
    public int? ProgramSponsorFund { get; set; }
    public bool HasSiteOfActivity { get; set; }
    public string? Address1 { get; set; }
    public string? City { get; set; }
    public string? StateCode { get; set; }
    public string? PostalCode { get; set; }
    public string? SiteName { get; set; }
    public bool PrimarySite { get; set; }

    public USExchangeVisitorDetailsJson()
    {
        USInternationalType= USInternationalType.EXCHANGE_VISITOR;
    }
}

public  class USStudentDetailsJson: USStudentInternationalDetailsJson
{
    public bool EnglishRequired { get; set; }
    public bool EnglishMet { get; set; }
    public string? EnglishRemarks { get; set; }
    /// <summary>
    /// The decimal amounts default to 0, so a missing value cannot be told apart from a stated
    /// zero.
    /// </summary>
    public decimal TuitionAndFees { get; set; }
    public decimal LivingExpensees { get; set; }
    public decimal ExpensesForDependents { get; set; }
    public decimal OtherCosts { get; set; }
    public string? SpecifyOtherCosts { get; set; }
    public decimal FundStudentPersonal { get; set; }
    public decimal FundsFromSchool { get; set; }
    public string? FundSchoolType { get; set; }
    public decimal FundFromOtherSources { get; set; }
    public string? FundOtherSourceType { get; set; }
    public decimal FundOnSchoolEmployement { get; set; }

    public USStudentDetailsJson()
    {
        USInternationalType = USInternationalType.STUDENT;
    }
}
