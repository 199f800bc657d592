/*
 * Refers to one stored attachment of an email definition.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class EmailDefinitionAttachmentModel
{
    public int Id { get; set; }
    public int EmailDefinitionId { get; set; }
    public string StorageIdentifier { get; set; }
    public string FileExtension { get; set; }

    /// <summary>
    /// The only constructor sets the storage identifier and extension, and both ids stay 0 until
    /// assigned.
    /// </summary>
    public EmailDefinitionAttachmentModel(string storageIdentifier, string fileExtension)
    {
        StorageIdentifier = storageIdentifier;
        FileExtension = fileExtension;
    }
}
