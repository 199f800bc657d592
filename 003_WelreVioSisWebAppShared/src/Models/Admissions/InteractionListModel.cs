/*
 * A flat list row for one interaction in which most ids are paired with an already resolved
 * display name. It also carries applicant and contact details such as program, campus, start term,
 * email and phone, so a list can show them without further lookups.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class InteractionListModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Department { get; set; }
        public int StaffPersonId { get; set; }
        public string StaffPersonName { get; set; }
        public int PersonId { get; set; }
        public string PersonName { get; set; }
        public string Subject { get; set; }
        public int InteractionStatusId { get; set; }
        public string Status { get; set; }
        public DateTimeOffset StatusDate { get; set; }
        public int? InteractionResultId { get; set; }
        public string InteractionResult { get; set; }
        public DateTimeOffset? DateCompleted { get; set; }
        /// <summary>
        /// Unlike the edit and grid models, the scheduled date is nullable here, so list code must
        /// handle a missing value.
        /// </summary>
        public DateTimeOffset? DateScheduled { get; set; }
        public DateTimeOffset? DueDate { get; set; }
        public string ApplicantStatusName { get; set; }
        public string ProgramName { get; set; }
        public string CampusName { get; set; }
        public string StartTermName { get; set; }
        public string StudentIdentifier { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string AdvisorName { get; set; }
        /// <summary>
        /// StudentId and SequenceId pair with StudentIdentifier and SequenceName for display.
        /// </summary>
        public int StudentId { get; set; }
        public int? SequenceId { get; set; }
        public string SequenceName { get; set; }

    }
}
