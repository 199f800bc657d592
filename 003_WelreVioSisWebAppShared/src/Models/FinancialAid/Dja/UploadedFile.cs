namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid.Dja;

/// <summary>
/// Holds an uploaded file's bytes along with its name, size, comment, time, id and uploader.
/// </summary>
public record UploadedFile
{
    /// <summary>
    /// Defaults to an empty array but, being nullable, may still be set to null.
    /// </summary>
    public byte[]? Bytes { get; set; } = [];
    public string? Comment { get; set; }
    public string? FileName { get; set; }
    public int FileSizeInBytes { get; set; }
    public DateTime Timestamp { get; set; }
    public Guid Id { get; set; }
    public string? UploadedUserName { get; set; }
}
