/*
 * Carries what is needed to send one message: sender and recipient ids, role types and entity ids,
 * the text and an optional message it replies to.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class SendWebRequestMessage
{
    public int SenderId {  get; set; }
    public int? RecipientId { get; set; }
    public string Text { get; set; }
    public int? ReplyToMessageId { get; set; }
    public int SenderRoleTypeId { get; set; }
    public int RecipientRoleTypeId { get; set; }
    public int SenderEntityId { get; set; }
    public int RecipientEntityId {  get; set; }
}
