/*
 * Holds one student's name, SocialInsuranceNumber, student number, address and program for a T2202
 * slip; AddressLine2Text, StateName and CountryName are the only optional fields.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent.T2202;

public class T2202StudentDemographicJsonModel
{
    [Required]
    public string FamilyName { get; set; }
    [Required]
    public string GivenName { get; set; }
    /// <summary>
    /// Both bounds are 9, so only exactly 9 characters pass; Required also rejects null and empty
    /// values.
    /// </summary>
    [Required]
    [StringLength(9, MinimumLength = 9, ErrorMessage = "The Social Insurance Number should have 9 characters")]
    public string SocialInsuranceNumber { get; set; }
    [Required]
    public string StudentNumber { get; set; }
    [Required]
    public string AddressLine1Text { get; set; }
    public string AddressLine2Text { get; set; }
    [Required]
    public string CityName { get; set; }
    public string StateName { get; set; }
    [Required]
    public string ProvinceStateCode { get; set; }
    [Required]
    public string CountryCode { get; set; }
    public string CountryName { get; set; }
    [Required]
    public string PostalZipCode { get; set; }
    [Required]
    public string ProgramName { get; set; }
}
