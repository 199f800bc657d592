/*
 * Employer staff contact record whose text fields all carry Required, plus primary-contact and
 * portal-login flags.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices;

public class EmployerStaffModel
{
    public int Id { get; set; }
    public int EmployerId { get; set; }
    public int PersonId { get; set; }
    
    /// <summary>
    /// With AllowEmptyStrings false, validation rejects null, empty and whitespace-only values for
    /// title, names, email and phone; the ids and the two flags carry no checks.
    /// </summary>
    [Required(AllowEmptyStrings = false)]
    public string Title { get; set; }
    
    [Required(AllowEmptyStrings = false)]
    public string FirstName { get; set;}
    
    [Required(AllowEmptyStrings = false)]
    public string LastName { get; set; }
    
    [Required(AllowEmptyStrings = false)]
    public string FullName { get; set; }

    public bool IsPrimaryContact { get; set; }
    public bool AllowLoginToPortal { get; set; }
    
    [Required(AllowEmptyStrings = false)]
    public string EmailAddress { get; set; }
    
    [Required(AllowEmptyStrings = false)]
    public string PhoneNumber { get; set; }
}
