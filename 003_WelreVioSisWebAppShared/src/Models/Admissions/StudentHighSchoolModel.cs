/*
 * A student's high school record: the school, GED and graduation flags, optional GPA, graduation,
 * attendance and enrollment dates, and notes.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class StudentHighSchoolModel
    {
        public int StudentId { get; set; }
        public int HighSchoolId { get; set; }
        public string HighSchoolName { get; set; }
        public bool GedAwarded { get; set; }
        public decimal? GPA { get; set; }
        public bool Graduated { get; set; }
        /// <summary>
        /// The dates use DateOnly, so they carry no time or offset, and each is nullable.
        /// </summary>
        public DateOnly? GraduationDate { get; set; }
        public DateOnly? LastDateAttended { get; set; }
        public DateOnly? DateOfEnrollment { get; set; }
        public string? Notes { get; set; }
    }
}
