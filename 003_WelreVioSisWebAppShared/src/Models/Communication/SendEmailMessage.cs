/*
 * Bundles one outgoing message: recipient names, email address and SMS number with an AllowSms
 * flag, sender and recipient person ids, the email definition id, origin, subject, body, sender
 * text and an optional student id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class SendEmailMessage
{
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string PreferredName { get; set; }
    public string EmailAddress { get; set; }
    public string SmsPhoneNumber { get; set; }
    public bool AllowSms { get; set; }
    public int FromPersonId { get; set; }
    public int ToPersonId { get; set; }
    public int EmailDefinitionId { get; set; }
    public string EmailOrigin { get; set; }
    public string EmailSubject { get; set; }
    public string EmailBody { get; set; }
    public string Sender { get; set; }
    public int? StudentId { get; set; }
}
