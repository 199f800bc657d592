/*
 * Expands a schedule template's time of day and day pattern into dated meeting times for a date
 * range. GetCalendarItems walks day by day for a weekly pattern or month by month for a monthly
 * one. It copies the meeting type, building, room, faculty and parent id from the given recurring
 * time onto each item. Ids come from a counter held on the instance, so repeated calls on one
 * model keep issuing new ids. The monthly branch takes its weekday from GetDaysArray, while the
 * weekly branch uses the caller's day list instead of the On* flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class ScheduleTemplatePatternEditModel : BaseCrudModel, ICrudModel
    {
        /// <summary>
        /// Id source for generated meeting times: it starts at -200,000, rises by one per item and
        /// is never reset between calls, so ids from one instance never repeat.
        /// </summary>
        private int _nextCalendarMeetingTimeId = -200_000;
        private const int StatusScheduled = 1;
        public int Id { get; set; }
        [Required]
        public string Name { get; set; }
        [Required]
        public string Code { get; set; }
        public int PatternType { get; set; }
        public string PatternTypeName { get; set; }
        public int? FrequencyType { get; set; }
        public int? FrequencyInWeeks { get; set; }
        [Required]
        public TimeOnly StartTime { get; set; }
        [Required]
        public TimeOnly EndTime { get; set; }
        public bool OnSunday { get; set; }
        public bool OnMonday { get; set; }
        public bool OnTuesday { get; set; }
        public bool OnWednesday { get; set; }
        public bool OnThursday { get; set; }
        public bool OnFriday { get; set; }
        public bool OnSaturday { get; set; }

        /// <summary>
        /// Returns an empty list when PatternType is neither weekly nor monthly. Both dates are
        /// inclusive. In the weekly branch each item's start and end are the loop date plus
        /// StartTime and EndTime, and the loop date keeps startDate's time part, so a startDate
        /// other than midnight shifts every generated time.
        /// </summary>
        public List<TermCourseSectionSpecificMeetingTimeModel> GetCalendarItems(DateTime startDate, DateTime endDate, List<int> itemDaysOfWeek, TermCourseSectionMeetingTimeModel recurringTime)
        {
            var meetingTimes = new List<TermCourseSectionSpecificMeetingTimeModel>();
            if (PatternType == (int)PatternTypeEnum.Weekly)
            {
                // One counter per weekday, indexed by DayOfWeek number (Sunday = 0). Each counts
                // how many matching days were skipped since that weekday last produced a meeting,
                // so Mondays and Wednesdays advance independently.
                var dayCounter = new int[7];

                for (DateTime dt = startDate; dt <= endDate; dt = dt.AddDays(1))
                {
                    var currentDayOfWeek = dt.DayOfWeek;
                    if (itemDaysOfWeek.Contains((int)dt.DayOfWeek))
                    {
                        var weekIndex = (int)currentDayOfWeek;
                        // A matching day emits when its counter reaches FrequencyInWeeks - 1.
                        // Example: FrequencyInWeeks = 2, Mondays only. The first Monday finds 0,
                        // is skipped and counts 1; the second finds 1, emits and resets to 0; so
                        // the 2nd, 4th and 6th Mondays emit. The == 1 test emits every matching
                        // day. With FrequencyInWeeks null both comparisons are false, so nothing
                        // is emitted.
                        if (dayCounter[weekIndex] == (FrequencyInWeeks - 1) || FrequencyInWeeks == 1 )
                        {
                            var meetingTime = new TermCourseSectionSpecificMeetingTimeModel
                            {
                                Id = _nextCalendarMeetingTimeId++,
                                Date = dt,
                                StartTime = dt.Add(StartTime.ToTimeSpan()),
                                EndTime = dt.Add(EndTime.ToTimeSpan()),
                                MeetingTypeId = recurringTime.MeetingTypeId,
                                BuildingId = recurringTime.BuildingId,
                                RoomId = recurringTime.RoomId,
                                BuildingName = recurringTime.BuildingName,
                                RoomName = recurringTime.RoomName,
                                ParentId = recurringTime.Id,
                                FacultyIds = recurringTime.FacultyIds,
                                MeetingTimeStatusId = StatusScheduled
                            };

                            meetingTimes.Add(meetingTime);
                            dayCounter[weekIndex] = 0;
                        }
                        else
                        {
                            dayCounter[weekIndex] += 1;
                        }
                    }
                }
            }
            else if (PatternType == (int)PatternTypeEnum.Monthly)
            {
                // The walk starts at the first of startDate's month, so the first target can fall
                // before startDate and is then dropped by the range check below. Only the earliest
                // selected weekday is used, because GetDaysArray is ordered Sunday first; with no
                // day selected the weekday is 0, Sunday.
                DateTime currentMonth = new DateTime(startDate.Year, startDate.Month, 1);
                // Prepare the target weekday enum from the first true day selection
                int targetDayOfWeek = GetDaysArray().FirstOrDefault();

                int occurrence = 0; // e.g., 1st, 2nd, Last
                // A null FrequencyType or one outside First to Last leaves occurrence at 0, which
                // the branch below handles as the last-weekday case.
                switch (FrequencyType)
                {
                    case (int)MonthlyFrequencyType.First: occurrence = 1; break;
                    case (int)MonthlyFrequencyType.Second: occurrence = 2; break;
                    case (int)MonthlyFrequencyType.Third: occurrence = 3; break;
                    case (int)MonthlyFrequencyType.Fourth: occurrence = 4; break;
                    case (int)MonthlyFrequencyType.Last: occurrence = -1; break;
                }

                while (currentMonth <= endDate)
                {
                    DateTime targetDate;

                    // Calculate the date for this specific month based on occurrence
                    if (occurrence > 0)
                    {
                        // Example: "The 2nd Tuesday" - Find first Tuesday, then add 7 days
                        DateTime firstOfMonth = currentMonth;
                        // (target - first + 7) % 7 is the forward distance, 0 to 6, to the first
                        // matching weekday. Example: the 1st is a Thursday (4) and the target is
                        // Tuesday (2), so (2 - 4 + 7) % 7 = 5 gives the 6th; occurrence 2 then
                        // adds 7 for the 13th.
                        int daysToAdd = (targetDayOfWeek - (int)firstOfMonth.DayOfWeek + 7) % 7;
                        DateTime firstOccurrence = firstOfMonth.AddDays(daysToAdd);
                        targetDate = firstOccurrence.AddDays((occurrence - 1) * 7);
                    }
                    else // "Last Day of week"
                    {
                        // Example: "The last Friday"
                        DateTime lastOfMonth = new DateTime(currentMonth.Year, currentMonth.Month, DateTime.DaysInMonth(currentMonth.Year, currentMonth.Month));
                        // Backward distance, 0 to 6, from the month's last day to the target
                        // weekday. Example: the last day is a Sunday (0) and the target is Friday
                        // (5), so (0 - 5 + 7) % 7 = 2 gives the Friday two days earlier.
                        int daysToSubtract = ((int)lastOfMonth.DayOfWeek - targetDayOfWeek + 7) % 7;
                        targetDate = lastOfMonth.AddDays(-daysToSubtract);
                    }

                    // Keeps only dates inside the inclusive range and inside the month being
                    // walked. Targets fall at midnight, so an endDate with a time part still
                    // admits its own day.
                    if (targetDate >= startDate && targetDate <= endDate && targetDate.Month == currentMonth.Month)
                    {
                        var meetingTime = new TermCourseSectionSpecificMeetingTimeModel
                        {
                            Id = _nextCalendarMeetingTimeId++,
                            Date = targetDate,
                            StartTime = targetDate.Add(StartTime.ToTimeSpan()),
                            EndTime = targetDate.Add(EndTime.ToTimeSpan()),
                            MeetingTypeId = recurringTime.MeetingTypeId,
                            BuildingId = recurringTime.BuildingId,
                            RoomId = recurringTime.RoomId,
                            BuildingName = recurringTime.BuildingName,
                            RoomName = recurringTime.RoomName,
                            ParentId = recurringTime.Id,
                            FacultyIds = recurringTime.FacultyIds,
                            MeetingTimeStatusId = StatusScheduled
                        };

                        meetingTimes.Add(meetingTime);

                    }

                    // AddMonths on a first-of-month date lands on the next month's first, so no
                    // end-of-month clamping occurs.
                    currentMonth = currentMonth.AddMonths(1);
                }
            }
            return meetingTimes;
        }
        /// <summary>
        /// Maps the On* flags to DayOfWeek numbers from Sunday = 0 to Saturday = 6, in ascending
        /// order. The result is empty when no flag is set.
        /// </summary>
        public int[] GetDaysArray()
        {
            var days = new List<int>();
            if (OnSunday) days.Add(0);
            if (OnMonday) days.Add(1);
            if (OnTuesday) days.Add(2);
            if (OnWednesday) days.Add(3);
            if (OnThursday) days.Add(4);
            if (OnFriday) days.Add(5);
            if (OnSaturday) days.Add(6);

            return days.ToArray();
        }
    }
}
