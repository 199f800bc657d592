/*
 * Returns a generated file as bytes with its name, extension and MIME type, plus a success flag
 * and message.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent.ResponseModel;

public class GenerateTaxSudentCsvJsonResponse
{
    public bool IsSuccess { get; set; }
    public byte[] Data { get; set; }
    public string Message { get; set; }
    public string FileName { get; set; }
    public string FileExtention { get; set; }
    public string MimeType { get; set; }
}
