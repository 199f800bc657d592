/*
 * One student row in a course section roster, with identity, contact, campus, program and status
 * values, plus final and mid-term grades, their audit and change flags, and pending review grades.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentRosterModel
    {
        public int StudentId { get; set; }
        public int CourseId { get; set; }
        public int StudentTermCourseSectionId { get; set; }
        public int PersonId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string StudentIdentifier { get; set; }
        public string EmailAddress { get; set; }
        public string CampusName { get; set; }
        public string ProgramName { get; set; }
        public string Status { get; set; }
        public string StatusName { get; set; }
        public string StudentStatusName { get; set; }
        /// <summary>
        /// Grades are nullable, so an ungraded student has null rather than zero. NumericGrade and
        /// LetterGrade are separate fields, and nothing here keeps them in step.
        /// </summary>
        public decimal? NumericGrade { get; set; }
        public string LetterGrade { get; set; }
        public int GradeScaleId { get; set; }
        public string GradeScaleName { get; set; }
        public decimal? MidTermNumericGrade { get; set; }
        public string MidTermLetterGrade { get; set; }
        public string MidTermGradeComments { get; set; }
        public DateTimeOffset? MidTermDateGradePosted { get; set; }
        public DateTime? LastDateAttended { get; set; }
        public bool IsAudit { get; set; }
        /// <summary>
        /// These nullable flags have three states, so null means something different from false
        /// when a row is read.
        /// </summary>
        public bool? IsAuditGrade { get; set; }
        public bool? IsAuditMidTermGrade { get; set; }
        public bool? IsGradeChanges { get; set; }
        public bool? IsGradeChangesMid { get; set; }
        public bool IsPendingReview { get; set; }
        public string PendingReviewLetterGrade { get; set; }
        /// <summary>
        /// Pending review numeric grades are int? while posted grades are decimal?, so a pending
        /// numeric value holds whole numbers only.
        /// </summary>
        public int? PendingReviewNumericGrade { get; set; }
        public bool IsPendingMidReview { get; set; }
        public string PendingReviewLetterGradeMid { get; set; }
        public int? PendingReviewNumericGradeMid { get; set; }
        public string? ProfilePicturePath { get; set; }
        public string? Comment { get; set; }
    }
}
