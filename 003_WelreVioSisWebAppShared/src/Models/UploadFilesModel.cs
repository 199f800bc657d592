/*
 * Upload state for files in a Blazor form. FileGroup holds a list of UploadFileModel, and each of
 * those keeps the browser file, storage and name details, and removal and update flags.
 */
using Microsoft.AspNetCore.Components.Forms;

namespace WelreVio.Sis.WebApp.Shared.Models;

public class FileGroup
{
    public List<UploadFileModel> UploadFiles { get; set; }

}

public class UploadFileModel
{

    public int Id { get; set; }

    public IBrowserFile Content { get; set; }

    public string StorageIdentifier { get; set; }

    public string FileName { get; set; }

    public string OriginalName { get; set; }

    public string Extension { get; set; }	

    public InputFile InputFile { get; set; }

    public bool IsRemoved { get; set; }
    
    public bool IsUpdate { get; set; }

    /// <summary>
    /// Computed only: true once the file has a nonzero Id or a non-empty storage identifier. The
    /// empty setter discards any value written to it.
    /// </summary>
    public bool IsAlreadyUploaded
    {
        get
        {
            return Id != 0 || !string.IsNullOrEmpty(StorageIdentifier);
        }
        set { }
    }

    public byte[] PreviewData { get; set; }

}
