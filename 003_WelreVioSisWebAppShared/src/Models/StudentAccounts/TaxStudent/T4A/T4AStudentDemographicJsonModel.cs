/*
 * Holds one student's name, SocialInsuranceNumber, student number and address for a T4A slip; each
 * required field has its own message, which validation returns when the value is null, empty or
 * only whitespace.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent.T4A;

public class T4AStudentDemographicJsonModel
{
    [Required(ErrorMessage = "The Family Name is empty.")]
    public string FamilyName { get; set; }
    [Required(ErrorMessage = "The Given Name is empty.")]
    public string GivenName { get; set; }
    /// <summary>
    /// Optional, with no length limit set.
    /// </summary>
    public string MiddleNameInitial { get; set; }
    [Required(ErrorMessage = "The Social Insurance Number is empty.")]
    [StringLength(9, MinimumLength = 9, ErrorMessage = "The Social Insurance Number should have 9 characters.")]
    public string SocialInsuranceNumber { get; set; }
    [Required(ErrorMessage = "The Student Number is empty.")]
    public string StudentNumber { get; set; }
    [Required(ErrorMessage = "The Address Line is empty.")]
    public string AddressLine1Text { get; set; }
    public string AddressLine2Text { get; set; }
    [Required(ErrorMessage = "The City Name is empty.")]
    public string CityName { get; set; }
    public string StateName { get; set; }
    [Required(ErrorMessage = "The Province State Code is empty.")]
    public string ProvinceStateCode { get; set; }
    [Required(ErrorMessage = "The Country Code is empty.")]
    public string CountryCode { get; set; }
    public string CountryName { get; set; }
    [Required(ErrorMessage = "The Postal Zip Code is empty.")]
    public string PostalZipCode { get; set; }
}
