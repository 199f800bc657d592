/*
 * Carries one interaction row for a grid, holding ids and dates plus nested display objects for
 * the related people, status, result and sequence. Read-only properties expose the offset dates as
 * plain DateTime values for grid columns.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class InteractionGridQueryResultModel
    {
        public int Id { get; set; }
        public string Department { get; set; }
        public int? StaffPersonId { get; set; }
        public int? AdvisorId { get; set; }
        public int PersonId { get; set; }
        public string Subject { get; set; }
        public int InteractionStatusId { get; set; }
        public DateTimeOffset StatusDate { get; set; }
        public int? InteractionResultId { get; set; }
        public DateTimeOffset DateScheduled { get; set; }
        public DateTimeOffset? DateCompleted { get; set; }
        public DateTimeOffset? DueDate { get; set; }
        /// <summary>
        /// DateTimeOffset.DateTime keeps the clock time and drops the offset, so 09:00 at +02:00
        /// yields 09:00 rather than the UTC 07:00.
        /// </summary>
        public DateTime DateTimeScheduled
        { 
            get =>  this.DateScheduled.DateTime; 
        }

        public DateTime? DueDateTime
        {
            // A missing due date maps to null instead of a default DateTime, so the column shows
            // empty.
            get => this.DueDate.HasValue ? this.DueDate.Value.DateTime : null;
        }
        public DateTime? DateTimeCompleted
        {
            get => this.DateCompleted.HasValue ? this.DateCompleted.Value.DateTime : null;
        }
        #region Supporting display properties
        public string StudentIdentifier { get; set; }
        public int? StudentId { get; set; }
        public int? SequenceId { get; set; }
        /// <summary>
        /// Each nested display object starts as an empty instance, so reading a value such as
        /// Person.FullName on a fresh row gives null rather than throwing.
        /// </summary>
        public ReferenceItemModel InteractionResult { get; set; } = new();
        public ReferenceItemModel Sequence { get; set; } = new();
        public InteractionGridPersonQueryResultModel StaffPerson { get; set; } = new();
        public InteractionGridAdvisorQueryResultModel Advisor { get; set; } = new();
        public InteractionGridPersonQueryResultModel Person { get; set; } = new();
        public ReferenceItemModel Status { get; set; } = new();
        #endregion
    }
    /// <summary>
    /// Shared shape for the staff member and the person on a row: a display name and, where
    /// relevant, the student identifier.
    /// </summary>
    public class InteractionGridPersonQueryResultModel
    {
        public string FullName { get; set; }
        public string StudentIdentifier { get; set; }
    }
    public class InteractionGridAdvisorQueryResultModel
    {
        public string FullName { get; set; }
        public string AdvisementArea { get; set; }
    }
}
