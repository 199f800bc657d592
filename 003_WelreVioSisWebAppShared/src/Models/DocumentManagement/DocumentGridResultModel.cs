/*
 * Flat row for a document grid. It joins document fields (name, status, type, tracking dates,
 * notes) with person, student, advisor and enrollment details, so a grid can show one document per
 * row without further lookups.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentGridResultModel
    {
        #region Properties
        public int Id { get; set; }
        public int PersonId { get; set; }
        /// <summary>
        /// Nullable, so a row can belong to a person with no student record.
        /// </summary>
        public int? StudentId { get; set; }
        public string StudentIdentifier { get; set; }
        public string DocumentName { get; set; }
        public string PersonFullName { get; set; }
        public string PersonFirstName { get; set; }
        public string PersonLastName { get; set; }
        public string DocumentStatusName { get; set; }
        public string DocumentTypeName { get; set; }
        /// <summary>
        /// Each tracking date is nullable and stays null until that step has happened for the
        /// document.
        /// </summary>
        public DateTimeOffset? DateRequested { get; set; }
        public DateTimeOffset? DateReceived { get; set; }
        public DateTimeOffset? DateAccepted { get; set; }
        public DateTimeOffset? DateDue { get; set; }
        public DateTimeOffset? DateLastReminderSent { get; set; }
        public string Notes { get; set; }
        public int? AdvisorId { get; set; }
        public string AdvisorName { get; set; }
        public string StartTermName { get; set; }
        /// <summary>
        /// Not nullable, unlike StudentId, so a row with no student still carries a status type id,
        /// 0 by default.
        /// </summary>
        public int StudentStatusTypeId { get; set; }
        public string StudentStatusName { get; set; }
        public string StudentProgramName { get; set; }
        public string StudentCampusName { get; set; }
        #endregion
    }
}
