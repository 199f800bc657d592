/*
 * Edit model for a catalog, holding its year, sponsor and effective and obsolete dates both as
 * DateTimeOffset and as DateOnly values, with a HasEndDate flag alongside.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class CatalogModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;

    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;

    /// <summary>
    /// The message comes from the CatalogYearIsRequired entry of SharedResourceStrings, so a
    /// CatalogYearId of 0 shows resource text rather than a literal.
    /// </summary>
    [Range(1, int.MaxValue, ErrorMessageResourceName = "CatalogYearIsRequired", ErrorMessageResourceType = typeof(SharedResourceStrings))]
    public int CatalogYearId { get; set; }

    public string CatalogYearName { get; set; }

    public DateTimeOffset DateEffective { get; set; }

    public DateTimeOffset? DateObsolete { get; set; }

    public DateOnly DateOnlyEffective { get; set; }

    public DateOnly? DateOnlyObsolete { get; set; }

    public int? SponsorId { get; set; }

    public bool HasEndDate { get; set; }
}
