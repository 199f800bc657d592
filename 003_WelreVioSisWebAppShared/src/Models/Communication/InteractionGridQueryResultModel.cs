/*
 * Shapes one interaction row for a grid: ids, subject, dates, detail and follow-up notes, plus
 * status, result and sequence as reference items. Read-only DateTime properties expose the offset
 * dates without their offset.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Communication;
#nullable enable
public class InteractionGridQueryResultModel
{
    public int Id { get; set; }
    public string Subject { get; set; }
    public int InteractionStatusId { get; set; }
    public DateTimeOffset StatusDate { get; set; }
    public int? InteractionResultId { get; set; }
    public DateTimeOffset DateScheduled { get; set; }
    public DateTimeOffset? DateCompleted { get; set; }
    public DateTimeOffset? DueDate { get; set; }
    /// <summary>
    /// DateTime drops the offset and keeps the clock time as stored. For example, 09:00 at +02:00
    /// becomes 09:00 with Unspecified kind.
    /// </summary>
    public DateTime DateTimeScheduled { get => DateScheduled.DateTime; }
    /// <summary>
    /// A null date stays null instead of turning into DateTime.MinValue.
    /// </summary>
    public DateTime? DueDateTime { get => DueDate.HasValue ? DueDate.Value.DateTime : default(DateTime?); }
    public DateTime? DateTimeCompleted { get => DateCompleted.HasValue ? DateCompleted.Value.DateTime : default(DateTime?); }
    public int? SequenceId { get; set; }
    public string InteractionDetail { get; set; }

    public string? FollowupNotes { get; set; }

    /// <summary>
    /// The reference items start as new instances, so a row that the query fills with none of them
    /// still has non-null Sequence, Status and InteractionResult.
    /// </summary>
    public ReferenceItemModel Sequence { get; set; } = new ReferenceItemModel();
    public ReferenceItemModel Status { get; set; } = new ReferenceItemModel();
    public ReferenceItemModel InteractionResult { get; set; } = new ReferenceItemModel();
}
#nullable disable
