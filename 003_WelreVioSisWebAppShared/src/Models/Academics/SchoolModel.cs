/*
 * School record whose Name and Code start empty and fail validation until they are given non-blank
 * text.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class SchoolModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;
    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;
}
