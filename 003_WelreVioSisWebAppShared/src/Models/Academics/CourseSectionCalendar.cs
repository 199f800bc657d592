/*
 * Holds a course section's meeting calendar: week ranges, individual meetings, and a TotalMinutes
 * count that is shown as hours and minutes. GetHours and GetMinutes recompute from TotalMinutes on
 * every call, so it is the one value those methods read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class CourseSectionCalendar
    {
        public DateTime FirstWeekStart { get; set; }
        public List<CourseSectionCalendarWeek> Weeks { get; set; } = new();
        public List<CourseSectionCalendarMeetingTime> MeetingTimes { get; set; } = new();
        public int TermCourseSectionId { get; set; }
        public int TotalMinutes { get; set; }
        /// <summary>
        /// With TotalMinutes 125 this returns "2:05", since the minutes are zero-padded to two
        /// digits.
        /// </summary>
        public string TotalTimeString()
        {
            var hours = GetHours();
            var minutes = GetMinutes();

            return $"{hours}:{minutes.ToString("00")}";
        }

        public double GetHours()
        {
            TimeSpan ts = TimeSpan.FromMinutes(TotalMinutes);

            // Dropping the minute part leaves whole hours. TotalHours, not Hours, keeps counting
            // past a day, so 1500 minutes yields 25.
            ts = ts.Subtract(new TimeSpan(0, ts.Minutes, 0));

            return ts.TotalHours;
        }

        public int GetMinutes()
        {
            TimeSpan ts = TimeSpan.FromMinutes(TotalMinutes);
            return ts.Minutes;
        }
    }

    public class CourseSectionCalendarMeetingTime
    {
        public string UniqueName
        {
            get
            {
                // Reading this throws if MeetingTime is null. Meetings on the same date within the
                // same hour share a name.
                return $"{this.CalendarDate.Month}_{this.CalendarDate.Day}_{this.MeetingTime.Value.Hour}";
            }
        }
        public int WeekNumber { get; set; }
        public string DayName { get; set; }
        public DateOnly CalendarDate { get; set; }
        public TimeOnly? MeetingTime { get; set; }
        public TimeSpan MeetingLength { get; set; }
        public string StartTimeDisplay { get; set; }

        public Dictionary<string, string> WorkArea { get; set; } = new();
    }

    public class CourseSectionCalendarWeek
    {
        public int WeekNumber { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
