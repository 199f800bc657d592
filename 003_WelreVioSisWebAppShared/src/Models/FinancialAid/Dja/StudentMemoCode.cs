namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid.Dja;

/// <summary>
/// Describes one memo code for a student and award year, with its flags, code text, resolution
/// state and action history.
/// </summary>
public record StudentMemoCode
{
    public Guid Id { get; set; }
    public int AwardYear { get; set; }
    public int StudentMemoCodeSource { get; set; }
    public Boolean IsCCode { get; set; }
    public Boolean IsVCode { get; set; }
    public Boolean IsFYI { get; set; }
    public string? Code { get; set; }
    public string? CodeText { get; set; }
    public Boolean Resolved { get; set; }
    /// <summary>
    /// Starts empty; record equality compares this list by reference, not by its contents.
    /// </summary>
    public List<MemoCodeHistory> ActionHistory { get; set; } = [];
}
