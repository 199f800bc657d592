/*
 * Summarizes a course section in a term with enrolment and audit counts, and expands its weekly
 * meeting patterns into a dated calendar. BuildCalendar walks Sunday-based weeks from the start
 * date through the end date, adds one entry per matching pattern per day and sums the minutes.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class TermCourseSectionModel
{
    public int Id { get; set; }
    public int TermId { get; set; }
    public int CourseId { get; set; }
    public string CourseCode { get; set; }
    public string CourseName { get; set; }
    public string SectionCode { get; set; }
    public string InstructionalMethodName { get; set; }
    public string PrimaryFacultyName { get; set; }
    public string CampusName { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public int TermCourseSectionStatusId { get; set; }
    public int PortalRegistrationOptionId { get; set; }
    public int StudentCount { get; set; }
    public int MaximumStudents { get; set; }
    public bool AllowAudits { get; set; }
    public int AuditStudentCount { get; set; }
    public int MaximumAuditStudents { get; set; }
    public ICollection<TermCourseSectionMeetingTimeModel> MeetingTimes { get; set; } = new List<TermCourseSectionMeetingTimeModel>();

    /// <summary>
    /// Does all its work synchronously and returns an already completed Task.
    /// </summary>
    public Task<CourseSectionCalendar> BuildCalendar()
    {
        // Steps back to the Sunday on or before StartDate: a Wednesday start (DayOfWeek 3) moves
        // back three days.
        var calendar = new CourseSectionCalendar
        {
            TermCourseSectionId = Id,
            FirstWeekStart = StartDate.Date.AddDays(-(int)StartDate.DayOfWeek)
        };
        // Patterns missing either time are dropped here, so the Value access below cannot see a
        // null.
        var times = MeetingTimes.Where(w => w.StartTime.HasValue && w.EndTime.HasValue).ToList();
        for (var weekStart = calendar.FirstWeekStart; weekStart <= EndDate.Date; weekStart = weekStart.AddDays(7))
        {
            // Numbered before the Add, so weeks run 1, 2, 3, and every week is listed even if no
            // meeting falls in it.
            var week = new CourseSectionCalendarWeek { WeekNumber = calendar.Weeks.Count + 1, StartDate = weekStart, EndDate = weekStart.AddDays(6) };
            calendar.Weeks.Add(week);
            for (var day = weekStart; day <= week.EndDate; day = day.AddDays(1))
            {
                // Skips the days of the first and last weeks that lie outside the section's own
                // dates.
                if (day < StartDate.Date || day > EndDate.Date)
                    continue;
                foreach (var time in times.Where(w => w.IsOnDay(day.DayOfWeek)).OrderBy(o => o.GetStartTimeOnly()))
                {
                    // TimeOnly subtraction: 09:00 to 10:30 gives 90 minutes, and an end before the
                    // start wraps past midnight, so 22:00 to 01:00 gives 3 hours.
                    var length = time.GetEndTimeOnly() - time.GetStartTimeOnly();
                    calendar.MeetingTimes.Add(new CourseSectionCalendarMeetingTime
                    {
                        WeekNumber = week.WeekNumber,
                        DayName = day.DayOfWeek.ToString(),
                        CalendarDate = DateOnly.FromDateTime(day),
                        MeetingTime = time.GetStartTimeOnly(),
                        MeetingLength = length,
                        StartTimeDisplay = time.StartTime.Value.ToShortTimeString()
                    });
                    // The int cast drops any fractional minute of each meeting before it is added.
                    calendar.TotalMinutes += (int)length.TotalMinutes;
                }
            }
        }
        return Task.FromResult(calendar);
    }
}
