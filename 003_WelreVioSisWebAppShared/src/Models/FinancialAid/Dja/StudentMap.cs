namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid.Dja;

/// <summary>
/// Maps an integer student id to a Guid, with optional enrollment and status Guids.
/// </summary>
public record StudentMap
{
    public int StudentId { get; set; }
    public Guid NewLeafId { get; set; }
    public Guid? NewLeafEnrollmentId { get; set; }
    public Guid? NewLeafStatusId { get; set; }
}
