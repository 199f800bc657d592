/*
 * Holds one direct message: sender, optional recipient or group, text, read and edit flags,
 * separate deletion flags for each side, and links to an edited or replied-to message.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class MessageModel
{
    public int Id { get; set; }
    public int SenderId { get; set; }
    public int SenderEntityId { get; set; }
    public int SenderRoleTypeId { get; set; }
    public int? RecipientId { get; set; }
    public string SenderName { get; set; }
    public string RecipientName { get; set; }
    public int? GroupId { get; set; }
    public string Text { get; set; }
    public bool IsEdited { get; set; }
    /// <summary>
    /// Deletion is recorded per side in two flags, not once for the whole message.
    /// </summary>
    public bool IsDeletedSender { get; set; }
    public bool IsDeletedRecipient { get; set; }
    public bool IsRead { get; set; }
    public int? EditedMessageId { get; set; }
    public int? ReplyToMessageId { get; set; }
    public DateTimeOffset DateAdded { get; set; }
    public bool ShowReply { get; set; }
    public string ReplyText { get; set; }
}
