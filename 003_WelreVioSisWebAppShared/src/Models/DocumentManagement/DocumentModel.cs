/*
 * Full view of one document instance. It covers the owning person and student, the definition it
 * came from, module, process and entity links, the tracking dates, status, reminder count,
 * scoring, stored file details, type and portal flags. DateCreated is the only date that is not
 * nullable.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentModel
    {
        #region Properties
        public int Id { get; set; }
        public int PersonId { get; set; }
        public int? StudentId { get; set; }
        public string PersonFullName { get; set; }
        public int DocumentDefinitionId { get; set; }
        public string DocumentName { get; set; }
        public string ModuleName { get; set; }
        public string ProcessName { get; set; }
        public int EntityId { get; set; }
        /// <summary>
        /// Always has a value, unlike the other dates, which are null until their step occurs.
        /// </summary>
        public DateTimeOffset DateCreated { get; set; }
        public DateTimeOffset? DateRequested { get; set; }
        public DateTimeOffset? DateLastReminderSent { get; set; }
        public DateTimeOffset? DateDue { get; set; }
        public DateTimeOffset? DateReceived { get; set; }
        public DateTimeOffset? DateAccepted { get; set; }
        public string Notes { get; set; }
        public int DocumentStatusId { get; set; }
        public string DocumentStatusName { get; set; }
        /// <summary>
        /// Plain int with no upper bound enforced here.
        /// </summary>
        public int ReminderCount { get; set; }
        public int PostedByUserId { get; set; }
        public string AcceptanceMethod { get; set; }
        public string ScoringRubric { get; set; }
        /// <summary>
        /// Score and MaximumScore are both nullable. Code that divides one by the other must handle
        /// either being null, and MaximumScore being 0.
        /// </summary>
        public int? Score { get; set; }
        public int? MaximumScore { get; set; }
        public string StorageIdentifier { get; set; }
        public string OriginalFileName { get; set; }
        /// <summary>
        /// Starts as an empty string rather than null, so string operations work on a new instance.
        /// </summary>
        public string ActualFileNameSentToFA { get; set; } = string.Empty;
        public int DocumentTypeId { get; set; }
        public string DocumentTypeName { get; set; }
        /// <summary>
        /// Held separately from ScoringRubric above; both are plain strings, and neither is filled
        /// from the other here.
        /// </summary>
        public string Rubric { get; set; }
        public bool CanBeUploadedFromPortal { get; set; }
        public bool CanBeViewedFromPortal { get; set; }
        public int? AdvisorId { get; set; }
        public string? AdvisorName { get; set; }
        public string StartTermName { get; set; }
        #endregion
    }
}
