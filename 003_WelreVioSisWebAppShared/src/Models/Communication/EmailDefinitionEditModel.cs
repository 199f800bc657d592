/*
 * Holds an email definition for editing: subject and message templates, an SMS template with an
 * optional phone, sender details, uploaded attachments and attached documentation requests.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class EmailDefinitionEditModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public int EmailTypeId { get; set; }
    public string SubjectLine { get; set; }
    public string MessageTemplate { get; set; }
    public string SmsMessageTemplate { get; set; }
    public string Sender { get; set; }
    public string EmailAddress { get; set; }
    public bool SendAsSmsWhenAvailable { get; set; }
    public int? SmsPhoneId { get; set; }
    public List<UploadFileModel> EmailDefinitionAttachments { get; set; } = new List<UploadFileModel>();
    /// <summary>
    /// Documentation requests appear both as a single string and as an id list. The list starts
    /// empty, and nothing here keeps the two in step.
    /// </summary>
    public string AttachDocumentationRequests { get; set; }
    public List<int> AttachDocumentationRequestIds { get; set; } = new List<int>();
    public int? WorkflowEntityDescriptorId { get; set; }
}
