/*
 * Defines a status type exception for an institution, with a required Code, Name and StatusTypeId
 * and an optional DateObsolete.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

public class StatusTypeInstitutionExceptionModel 
{
    public int Id { get; set; }
    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;
    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;

    [Required]
    public int StatusTypeId { get; set; }
    public string StatusTypeName { get; set; }

    public DateTimeOffset? DateObsolete { get; set; }
}
