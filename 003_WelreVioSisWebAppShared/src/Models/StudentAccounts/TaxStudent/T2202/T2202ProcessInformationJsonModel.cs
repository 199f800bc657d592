/*
 * Holds the filer settings for a T2202 batch: institution name and address, filer account number,
 * school type code, SinDefaultNumber, the sessions, and the student address and identification
 * type ids, with annotations that validate them.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent.T2202;

public class T2202ProcessInformationJsonModel
{
    [MaxLength(1)]
    [Required]
    public string SlipReportTypeCode { get; set; }
    [Required]
    public string InstitutionName { get; set; }
    
    public int TotalSlipCount { get; set; }
    [Required]
    public string AddressLine1Text { get; set; }
    [Required]
    public string CityName { get; set; }
    [Required]
    public string ProvinceStateCode { get; set; }
    [StringLength(3)]
    [Required]
    public string CountryCode { get; set; }
    [Required]
    public string PostalZipCode { get; set; }
    /// <summary>
    /// Both limits are 15, so only exactly 15 characters pass; 14 or 16 fail with the message
    /// given.
    /// </summary>
    [StringLength(15, MinimumLength = 15, ErrorMessage = "Filer Account Number should have 15 characters")]
    [Required]
    public string FilerAccountNumber { get; set; }
    [Range(1, 5)]
    [Required]
    public int PostSecondaryEducationalSchoolTypeCode { get; set; }
    public int? FlyingSchoolClubCourseTypeCode { get; set; }
    /// <summary>
    /// Only a maximum of 9 is set here, unlike the exact 9 on the student demographic models, so
    /// shorter values pass.
    /// </summary>
    [Required]
    [StringLength(9)]
    public string SinDefaultNumber { get; set; }
    public string Status { get; set; }
    public List<T2202SessionModel> T2202Sessions { get; set; }
    [Required]
    public int StudentAddressTypeId { get; set; }
    [Required]
    public int StudentIdentificationTypeId { get; set; }
    public DateTime CuttOffDate { get; set; }
}
