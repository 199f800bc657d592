/*
 * Input for changing a student's enrollment settings: start term, shift, grade level, status, fee
 * schedule, enrollment level and dates, plus the change's comment, reason, effective date and
 * optional advisor.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentProgramChangeModel
    {
        public int PersonId { get; set; }
        public int StudentId { get; set; }
        public int StartTermId { get; set; }
        public int ShiftId { get; set; }
        public int GradeLevelId { get; set; }
        public int StatusId { get; set; }
        public int? FeeScheduleId { get; set; }
        
        public string CurrentEnrollmentLevel { get; set; }
        public DateTime? ExpectedStartDate { get; set; }
        public DateTime? ExpectedCompletionDate { get; set; }

        public string Comment { get; set; }
        public int ChangeReasonId { get; set; }
        /// <summary>
        /// A non-nullable DateTimeOffset, so an unset value is default(DateTimeOffset) rather than
        /// null.
        /// </summary>
        public DateTimeOffset DateEffective { get; set; }
        public DateTime? DateEnrolled { get; set; }
        public int? AdvisorId { get; set; }
    }
}
