/*
 * One student's row within a graduation processing batch: identity, account balance and hold
 * reasons, program, status and campus, the designation, degree and conferral date, credit and GPA
 * figures, notes, and a set of boolean flags. The nullable figures and ids keep a missing value
 * apart from zero, and DateConferred uses DateOnly, so no time of day is stored.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class GraduationProcessingStudentEditModel
    {
        public int Id { get; set; }
        public int StudentId { get; set; }
        public int GraduationHonorsPolicyId { get; set; }
        public string StudentName { get; set; }
        public string StudentIdentifier { get; set; }
        public decimal AccountBalance { get; set; }
        public string HoldReasons { get; set; }
        public int ProgramId { get; set; }
        public string ProgramName { get; set; }
        public int StatusId { get; set; }
        public string StatusName { get; set; }
        public int CampusId { get; set; }
        public string CampusName { get; set; }
        public int?  DesignationId { get; set; }
        public string DesignationName { get; set; }
        public int? DegreeId { get; set; }
        public string DegreeName { get; set; }
        public DateOnly? DateConferred { get; set; }
        public decimal? CreditsAttempted { get; set; }
        public decimal? CreditsEarned { get; set; }
        public decimal? CreditsTaking { get; set; }
        public decimal? Gpa { get; set; }
        public decimal? NumericGrade { get; set; }
        /// <summary>
        /// MaxLength caps Notes at 200 characters, but a null value still validates because there
        /// is no Required attribute.
        /// </summary>
        [MaxLength(200)]
        public string Notes { get; set; }
        public string SourceSystemRecordId { get; set; }
        public string GraduationHonorsPolicyName { get; set; }
        public int? NotificationId { get; set; }
        public bool IsOkToPost { get; set; }
        public bool EditOkToPost { get; set; }
        public bool EditDesignation { get; set; }
        public bool EditDegree { get; set; }
        public bool EditDateConferred { get; set; }
        public bool EditNotes { get; set; }
    }
}
