/*
 * Holds one received message with its sender, date and read flag. When it replies to another
 * message, it also holds that message's id and text.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Communication;
#nullable enable
public class WebRequestMessage
{
    public int Id { get; set; }
    public string Text { get; set; }
    public DateTimeOffset DateAdded { get; set; }
    public string SenderName { get; set; }
    public int SenderId { get; set; }
    public int? ReplyToMessageId { get; set; }
    public string? ReplyToMessageText { get; set; }
    public bool IsRead { get; set; }
}
#nullable disable
