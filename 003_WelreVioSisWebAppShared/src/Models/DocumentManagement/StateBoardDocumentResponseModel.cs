/*
 * Command response carrying two generated outputs side by side, a main one and a CSV one. Each has
 * output content, storage identifier, stored file name and original file name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class StateBoardDocumentResponseModel : GenericCommandResponse
    {
        public string OutputDocument { get; set; }
        public string StorageIdentifier { get; set; }
        public string StoredFileName { get; set; }
        public string OriginalFileName { get; set; }
        public string OutputDocumentCSV { get; set; }
        public string StorageIdentifierCSV { get; set; }
        public string StoredFileNameCSV { get; set; }
        public string OriginalFileNameCSV { get; set; }
    }
}
