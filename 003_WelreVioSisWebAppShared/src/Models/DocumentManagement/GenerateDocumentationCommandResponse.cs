/*
 * Result of generating a documentation output: success flag, output document, message, storage
 * identifier and the resulting request status.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class GenerateDocumentationCommandResponse
    {
        public bool Success { get; set; }
        public string OutputDocument { get; set; }
        public string Message { get; set; }
        public string StorageIdentifier { get; set; }
        public DocumentRequestStatusEnum StatusId { get; set; }
    }
}
