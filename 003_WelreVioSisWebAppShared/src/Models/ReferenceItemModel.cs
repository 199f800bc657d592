using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models;

/// <summary>
/// Represents a standard reference item, which can serve as the most basic datatype that represents things like a status, a standing, and so on. The Name as well as the "RefItemType" fields are required since they help us uniquely identify items. The typical entities that rely on this type of fielad is Status in the old MSA.
/// </summary>
public class ReferenceItemModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    /// <summary>
    /// Empty or whitespace-only strings fail validation, not just null.
    /// </summary>
    [Required(AllowEmptyStrings = false)]
    public string RefItemType { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; }

    public string? TextValue { get; set; }

    /// <summary>
    /// Not nullable, so an unset value is zero.
    /// </summary>
    public int FinancialAidValue { get; set; }

    /// <summary>
    /// Null means not specified, as distinct from false.
    /// </summary>
    public bool? IncludeIn1098T { get; set; }

    /// <summary>
    /// Zero unless assigned.
    /// </summary>
    public int CampusId { get; set; }

    public bool IsCustom { get; set; }
}
