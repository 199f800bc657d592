/*
 * One entry in a student's status history. Each entry records the new and previous status, Sap
 * status and enrollment level, when it takes effect, whether it was undone, and its comment and
 * reason. It also holds any leave, reentry and last attendance dates.
 */
using System;
using System.Net.Http.Headers;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentStatusListModel
    {
        public int StatusTypeId { get; set; }
        public int? TermId { get; set; }
        public string? TermName { get; set; }
        public string? TermCode { get; set; }
        /// <summary>
        /// EffectiveDate is a DateTime and DateEffective a DateTimeOffset; both are non-nullable,
        /// so either holds its default rather than null when unset.
        /// </summary>
        public DateTime EffectiveDate { get; set; }

        public int Id { get; set; }
        public string StudentStatusName { get; set; }
        public string PreviousStudentStatusName { get; set; }
        public int StatusId { get; set; }
        public int PreviousStatusId { get; set; }
        public string SapStatusName { get; set; }
        public string PreviousSapStatusName { get; set; }
        public string SapStatusCode { get; set; }
        public string PreviousSapStatusCode { get; set; }
        public DateTimeOffset DateEffective { get; set; }
        public bool IsUndone { get; set; }
        public string Comment { get; set; }
        public string Reason { get; set; }
        public string EnrollmentLevel { get; set; }
        public string EnrollmentLevelName { get; set; }
        public string PreviousEnrollmentLevel { get; set; }
        public string PreviousEnrollmentLevelName { get; set; }

        /// <summary>
        /// These DateOnly values are nullable and stay null when an entry does not set them.
        /// </summary>
        public DateOnly? LeaveStartDate { get; set; }
        public DateOnly? LeaveEndDate { get; set; }
        public DateOnly? ReentryStartDate { get; set; }
        public DateOnly? LastDateAttended { get; set; }
        public DateOnly? DateOfDetermination { get; set; }
        public string? ReentryStartTerm { get; set; }
    }
}
