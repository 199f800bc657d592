/*
 * Edit model for an attribute record with non-empty Name and Code, plus an optional DateObsolete
 * that stays null until a date is given.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class AttributeModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;

    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;

    public DateTimeOffset? DateObsolete { get; set; }
}
