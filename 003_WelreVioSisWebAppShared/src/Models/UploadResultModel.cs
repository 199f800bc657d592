/*
 * Reports an upload's outcome: a success flag, an error code and the stored file name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models;

public class UploadResultModel
{
    public bool Uploaded { get; set; }
    public int ErrorCode { get; set; }
    public string StoredFileName { get; set; }
}
