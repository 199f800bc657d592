/*
 * Editable SAP status with non-blank Name and Code, an optional obsolete date, and an optional
 * link to a SAP status type by id and name.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class SapStatusModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;

    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;

    public DateTimeOffset? DateObsolete { get; set; }

    public string? SapStatusTypeName { get; set; }
    public int? SapStatusTypeId { get; set; }
}
