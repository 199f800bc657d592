/*
 * Holds one attendance record of a student in a course section, with the student, term, course and
 * section names flattened in for display. The unit counts are nullable decimals, so a missing
 * count stays null rather than zero. The date and time fields use DateOnly and TimeOnly, which the
 * using System line brings in.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentAttendanceModel
    {
        public int StudentAttendanceId { get; set; }
        public int StudentTermCourseSectionId { get; set; }
        public string StudentName { get; set; }
        public string StudentIdentifier { get; set; }
        public string TermName { get; set; }
        public string CourseName { get; set; }
        public string CourseCode { get; set; }
        public string SectionCode { get; set; }
        public decimal? UnitsAttended { get; set; }
        public decimal? UnitsAbsent { get; set; }
        public decimal? UnitsTotal { get; set; }
        public decimal? MakeUpUnits { get; set; }
        public DateOnly? AttendanceDate { get; set; }
        public TimeOnly? StartTime { get; set; }
        public TimeOnly? EndTime { get; set; }
        public DateOnly? DateMakeUp { get; set; }
        public bool? IsExcused { get; set; }
        public string Comment { get; set; }
        public string PostedByPersonName { get; set; }
    }
}
