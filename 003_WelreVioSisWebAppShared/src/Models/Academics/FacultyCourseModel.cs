/*
 * Summary row for a course section taught by faculty: names and codes, enrollment and pending
 * counts, assignment totals and faculty names. FacultyNames starts as an empty list, so a new
 * instance can be enumerated without a null check.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class FacultyCourseModel
    {
        public int Id { get; set; }
        public string CourseName { get; set; }
        public string TermName { get; set; }
        public string CourseCode { get; set; }
        public string SectionCode { get; set; }
        public int StudentCount { get; set; }
        public List<string> FacultyNames { get; set; } = new();
        public int PendingStudentCount { get; set; }
        public int RequiredAssignments { get; set; }
        public int CompletedAssignments { get; set; }
    }
}
