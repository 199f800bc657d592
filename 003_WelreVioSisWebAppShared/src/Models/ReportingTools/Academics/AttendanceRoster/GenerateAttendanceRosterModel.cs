/*
 * Date-time range and course section ids used to produce an attendance roster.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.AttendanceRoster
{
    public class GenerateAttendanceRosterModel
    {
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        /// <summary>
        /// No initializer, so the list is null until set.
        /// </summary>
        public List<int> TermCourseSectionIds { get; set; }
    }
}
