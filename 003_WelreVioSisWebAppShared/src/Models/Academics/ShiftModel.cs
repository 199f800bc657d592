/*
 * Shift record whose Name and Code start empty and fail validation until they are non-blank, plus
 * an optional DateObsolete offset timestamp.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class ShiftModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;
    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;
    public DateTimeOffset? DateObsolete { get; set; }
}
