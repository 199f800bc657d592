/*
 * Records one timestamped action, with optional comments, the acting user's name and any attached
 * files.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid.Dja;

public record MemoCodeHistory
{
    public Guid Id { get; set; }
    public DateTime Timestamp { get; set; }
    public int ActionPerformed { get; set; }
    public string? Comments { get; set; }
    public string? UserNameOfAction { get; set; }
    /// <summary>
    /// Defaults to an empty list but, being nullable, may still be set to null.
    /// </summary>
    public List<UploadedFile>? UploadedFiles { get; set; } = [];
}
