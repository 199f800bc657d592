/*
 * Edit model for an academic standing status: Name and Code must be non-empty strings, and a null
 * DateObsolete leaves the status without an obsolete date.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class AcademicStandingStatusModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;
    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;
    public DateTimeOffset? DateObsolete { get; set; }
}
