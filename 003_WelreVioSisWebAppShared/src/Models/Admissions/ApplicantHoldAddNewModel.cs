/*
 * Request to place a student on hold, with a reason id, a comment and the DateTime it was placed.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantHoldAddNewModel
{
    public int Id { get; set; }
    public int StudentId { get; set; }
    public int HoldReasonId { get; set; }
    public string Comment { get; set; }
    public DateTime DatePlacedOnHold { get; set; }
}
