/*
 * Lists one email definition with its templates, sender and SMS flag, adding the email type's code
 * beside its id. Attachments are not carried.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class EmailDefinitionListModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public string SubjectLine { get; set; }
    public int EmailTypeId { get; set; }
    public string EmailTypeCode { get; set; }
    public bool SendAsSmsWhenAvailable { get; set; }
    public string MessageTemplate { get; set; }
    public string SmsMessageTemplate { get; set; }
    public string Sender { get; set; }
    public string EmailAddress { get; set; }
    /// <summary>
    /// Only the string form of documentation requests is kept here.
    /// </summary>
    public string AttachDocumentationRequests { get; set; }
    public int? WorkflowEntityDescriptorId { get; set; }
}
