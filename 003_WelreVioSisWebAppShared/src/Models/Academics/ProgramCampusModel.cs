/*
 * Pairs a program id with a campus id, one instance per link.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class ProgramCampusModel
{
    public int ProgramId { get; set; }
    public int CampusId { get; set; }
}
