/*
 * Editable graduate record built on BaseCrudModel and ICrudModel, with student, campus, completion
 * date, contact address, a placed flag, an optional waiver id and a list of placements.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices;

public class GraduateEditModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Code is marked Obsolete with no error flag, so references to it raise a build warning rather
    /// than an error.
    /// </summary>
    [Obsolete("Not used")]
    public string Code { get; set; }
    public int StudentId { get; set; }
    public int PersonId { get; set; }
    public int InstitutionId { get; set; }
    public int CampusId { get; set; }
    public DateTime CompletionDate { get; set; }
    public string Address { get; set; }
    public string Address2 { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public string Phone { get; set; }
    public string WebSiteUrl { get; set; }
    public string EmailAddress { get; set; }
    public bool Placed { get; set; }
    public int? WaiverId { get; set; }
    /// <summary>
    /// Placements starts as an empty list, so entries can be added without a null check.
    /// </summary>
    public List<PlacementModel> Placements { get; set; } = new List<PlacementModel>();
}
