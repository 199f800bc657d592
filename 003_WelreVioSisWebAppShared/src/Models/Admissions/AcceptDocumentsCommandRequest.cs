/*
 * Request carrying the ids of the documents to accept and the timestamp of their acceptance.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class AcceptDocumentsCommandRequest
{
    public ICollection<int> DocumentIds { get; set; }
    public DateTimeOffset DateAccepted { get; set; }
}
