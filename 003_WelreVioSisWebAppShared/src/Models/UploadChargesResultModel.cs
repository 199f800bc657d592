namespace WelreVio.Sis.WebApp.Shared.Models;
/// <summary>
/// Model to hold the result of a batch import of charges.
/// </summary>
public class UploadChargesResultModel
{
    /// <summary>
    /// The Id of the batch created.
    /// </summary>
    public int BatchId { get; set; }

    /// <summary>
    /// Indicates if the entire import process succeeded.
    /// If true, the definitive list of valid entries can be found through the ExceptionBatch endpoints
    /// Valid records will NOT have a matching FeeBatchException record for the FeeBatchId.
    /// </summary>
    public bool IsSuccess { get; set; }

    /// <summary>
    /// Number of valid records added to the batch.
    /// </summary>
    public int RecordsAdded { get; set; }

    /// <summary>
    /// Number of records with imported with errors.
    /// </summary>
    public int ExceptionCount { get; set; }

    /// <summary>
    /// Message describing the result of the import.
    /// </summary>
    public string Message { get; set; }
}
