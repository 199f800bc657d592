/*
 * Describes a weekly meeting pattern of a course section: nullable start and end times, one flag
 * per weekday, a meeting type, an optional building and room, and faculty ids. Its helpers turn
 * the times into TimeOnly values and test a DayOfWeek against the flags.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class TermCourseSectionMeetingTimeModel
{
    public int Id { get; set; }
    public DateTime? StartTime { get; set; }
    public DateTime? EndTime { get; set; }
    public bool OnSunday { get; set; }
    public bool OnMonday { get; set; }
    public bool OnTuesday { get; set; }
    public bool OnWednesday { get; set; }
    public bool OnThursday { get; set; }
    public bool OnFriday { get; set; }
    public bool OnSaturday { get; set; }
    public int MeetingTypeId { get; set; }
    public int? BuildingId { get; set; }
    public int? RoomId { get; set; }
    public string BuildingName { get; set; }
    public string RoomName { get; set; }
    public List<int> FacultyIds { get; set; } = new List<int>();

    /// <summary>
    /// A null StartTime or EndTime becomes default(DateTime), so the result is 00:00; callers must
    /// check HasValue first.
    /// </summary>
    public TimeOnly GetStartTimeOnly() => TimeOnly.FromDateTime(StartTime.GetValueOrDefault());
    public TimeOnly GetEndTimeOnly() => TimeOnly.FromDateTime(EndTime.GetValueOrDefault());

    /// <summary>
    /// Any value not matched above, Saturday or an out-of-range cast, falls through to OnSaturday.
    /// </summary>
    public bool IsOnDay(DayOfWeek day) => day switch
    {
        DayOfWeek.Sunday => OnSunday,
        DayOfWeek.Monday => OnMonday,
        DayOfWeek.Tuesday => OnTuesday,
        DayOfWeek.Wednesday => OnWednesday,
        DayOfWeek.Thursday => OnThursday,
        DayOfWeek.Friday => OnFriday,
        _ => OnSaturday
    };
}
