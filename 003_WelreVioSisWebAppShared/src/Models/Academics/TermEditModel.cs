/*
 * Carries a term's editable fields: id, name, code, a type code with its display name, and six
 * dates. It derives from BaseCrudModel and implements ICrudModel.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class TermEditModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public string TermType { get; set; }
    public string TermTypeName { get; set; }
    /// <summary>
    /// All six dates are nullable, so any of them may be left empty.
    /// </summary>
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public DateTime? AddDropStartDate { get; set; }
    public DateTime? AddDropEndDate { get; set; }
    public DateTime? RegistrationStartDate { get; set; }
    public DateTime? RegistrationEndDate { get; set; }
}
