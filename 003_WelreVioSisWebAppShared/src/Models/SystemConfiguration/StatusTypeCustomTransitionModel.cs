/*
 * Links a status type to an institution by their ids.
 */
using System.ComponentModel.DataAnnotations;
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

public class StatusTypeCustomTransitionModel
{
    public int Id { get; set; }
    [Required]
    public int StatusTypeId { get; set; }
    [Required]
    public int InstitutionId { get; set; }
}
