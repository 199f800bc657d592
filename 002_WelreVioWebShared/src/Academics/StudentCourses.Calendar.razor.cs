/*
 * Builds the events for a student's course calendar and flags personal-time blocks that clash with
 * a course section's meeting times. Each Add method copies _schedulerData into a list, appends new
 * events and writes the array back, so successive calls build on one another's output.
 * AddPersonalTimesToCalendar first removes existing personal-time events, so repeating it does not
 * duplicate them. SetRegisteredClassesProperties sends each registered section to
 * AddTermCourseSectionToSchedule and marks the matching offered section as pending or scheduled.
 * OnScheduleItemRender then reads the EventType and Status set by these builders to pick a CSS
 * class for each rendered item.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentCourses
    {
        /// <summary>
        /// Returns "Name [Day]" labels, with the day name localized, for each personal time that
        /// shares a weekday with a timed meeting of the section and overlaps it. The result is
        /// empty when there are no personal times, or when the section or its meeting list is null.
        /// </summary>
        string[] GetTimeConflicts(TermCourseSectionModel tcs)
        {
            Console.WriteLine("*** Finding Conflicts ***");
            // A set, so that a personal time overlapping several meeting rows on the same day is
            // reported only once.
            var properties = new HashSet<string>();

            if (_personalTimes.Any() && tcs != null && tcs.MeetingTimes != null)
            {
                // Meetings missing either a start or an end time are skipped and can never produce
                // a conflict.
                foreach (var mt in tcs.MeetingTimes.Where(w => w.StartTime.HasValue && w.EndTime.HasValue))
                {
                    if (mt.OnSunday)
                    {
                        // Strict comparisons mean ranges that only touch do not clash. With a
                        // personal time "Gym" from 9:00 to 10:00 and a meeting from 10:00 to
                        // 11:00, 9:00 < 11:00 holds but 10:00 > 10:00 fails, so there is no
                        // conflict. A meeting from 9:30 to 10:30 passes both tests and yields "Gym
                        // [Sunday]".
                        properties.UnionWith(_personalTimes.Where(pt => pt.OnSunday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly()).Select(s => s.Name).Select(s => $"{s} [{_loc["Sunday"]}]"));
                    }

                    // The same overlap test repeats for each day flag, so a meeting held on
                    // several days can produce one label per matching day.
                    if (mt.OnMonday)
                    {
                        properties.UnionWith(_personalTimes.Where(pt => pt.OnMonday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly()).Select(s => s.Name).Select(s => $"{s} [{_loc["Monday"]}]"));
                    }

                    if (mt.OnTuesday)
                    {
                        properties.UnionWith(_personalTimes.Where(pt => pt.OnTuesday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly()).Select(s => s.Name).Select(s => $"{s} [{_loc["Tuesday"]}]"));
                    }

                    if (mt.OnWednesday)
                    {
                        properties.UnionWith(_personalTimes.Where(pt => pt.OnWednesday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly()).Select(s => s.Name).Select(s => $"{s} [{_loc["Wednesday"]}]"));
                    }

                    if (mt.OnThursday)
                    {
                        properties.UnionWith(_personalTimes.Where(pt => pt.OnThursday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly()).Select(s => s.Name).Select(s => $"{s} [{_loc["Thursday"]}]"));
                    }

                    if (mt.OnFriday)
                    {
                        properties.UnionWith(_personalTimes.Where(pt => pt.OnFriday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly()).Select(s => s.Name).Select(s => $"{s} [{_loc["Friday"]}]"));
                    }

                    if (mt.OnSaturday)
                    {
                        properties.UnionWith(_personalTimes.Where(pt => pt.OnSaturday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly()).Select(s => s.Name).Select(s => $"{s} [{_loc["Saturday"]}]"));
                    }
                }
            }

            return properties.ToArray();
        }

        void AddPersonalTimesToCalendar()
        {
            var scheduleDataList = _schedulerData.ToList();
            // The filtered ToList is a snapshot, so removing from scheduleDataList inside the loop
            // does not modify the sequence being enumerated.
            foreach (var tmp in scheduleDataList.Where(w => w.EventType == SchedulerEventType.PersonalTime).ToList())
            {
                scheduleDataList.Remove(tmp);
            }

            foreach (var pt in _personalTimes)
            {
                // Every recurrence is anchored on the selected term's start date. A null StartDate
                // falls back to DateTime.MinValue through GetValueOrDefault.
                DateTime? newStartDateValue = _selectedTerm.StartDate;
                // Despite the variable name, this value is one year after today, formatted
                // yyyy-MM-dd and followed by T23:59:00Z.
                var threeMonthsForward = $"{DateTime.Now.AddYears(1):yyyy-MM-dd}T23:59:00Z";

                // Day codes are appended in Sunday-to-Saturday order. For example, Monday and
                // Wednesday give "FREQ=WEEKLY;UNTIL=...;BYDAY=MO,WE".
                var recurrenceRule = $"FREQ=WEEKLY;UNTIL={threeMonthsForward};BYDAY=";
                var daysList = new List<string>();
                if (pt.OnSunday) daysList.Add("SU");
                if (pt.OnMonday) daysList.Add("MO");
                if (pt.OnTuesday) daysList.Add("TU");
                if (pt.OnWednesday) daysList.Add("WE");
                if (pt.OnThursday) daysList.Add("TH");
                if (pt.OnFriday) daysList.Add("FR");
                if (pt.OnSaturday) daysList.Add("SA");
                recurrenceRule += string.Join(",", daysList);

                var sch = new SchedulerDataModel()
                {
                    Status = string.Empty,
                    CourseId = 0,
                    TermCourseSectionId = 0,
                    IsAllDay = false,
                };

                // Start and End combine the term start date with the personal time's time of day.
                // Both share one date, so each occurrence lies within a single day.
                sch.Start = new DateTime(newStartDateValue.GetValueOrDefault().Year, newStartDateValue.GetValueOrDefault().Month, newStartDateValue.GetValueOrDefault().Day, pt.StartTime.Hour, pt.StartTime.Minute, pt.StartTime.Second);
                sch.End = new DateTime(newStartDateValue.GetValueOrDefault().Year, newStartDateValue.GetValueOrDefault().Month, newStartDateValue.GetValueOrDefault().Day, pt.EndTime.Hour, pt.EndTime.Minute, pt.EndTime.Second);
                sch.RecurrenceRule = recurrenceRule;
                sch.Title = pt.Name;
                sch.Description = pt.Name;
                sch.SectionCode = string.Empty;
                sch.PrimaryFaculty = string.Empty;
                sch.EventType = SchedulerEventType.PersonalTime;

                scheduleDataList.Add(sch);
            }

            _schedulerData = scheduleDataList.ToArray();
        }

        /// <summary>
        /// Adds all-day marker events for every term in _termList, not only the selected one.
        /// _selectedTerm only decides whether anything is added at all.
        /// </summary>
        void AddTermEvents()
        {
            if (_selectedTerm == null) return;

            var scheduleDataList = _schedulerData.ToList();
            foreach (var tmp in _termList)
            {
                // Start and End are the same date, so the event shows as a one-day marker. A
                // missing StartDate becomes DateTime.MinValue.
                scheduleDataList.Add(new SchedulerDataModel()
                {
                    Start = tmp.StartDate.GetValueOrDefault(),
                    End = tmp.StartDate.GetValueOrDefault(),
                    IsAllDay = true,
                    Description = $"{tmp.Name} {_loc[tmp.TermTypeName]} {_loc["Start Date"]}",
                    Title = $"{tmp.Name} {_loc[tmp.TermTypeName]} {_loc["Start"]}",
                    EventType = SchedulerEventType.TermStart,
                });
                scheduleDataList.Add(new SchedulerDataModel()
                {
                    Start = tmp.EndDate.GetValueOrDefault(),
                    End = tmp.EndDate.GetValueOrDefault(),
                    IsAllDay = true,
                    Description = $"{tmp.Name} {_loc[tmp.TermTypeName]} {_loc["End Date"]}",
                    Title = $"{tmp.Name} {_loc[tmp.TermTypeName]} {_loc["End"]}",
                    EventType = SchedulerEventType.TermEnd,
                });
                // The type name is compared as the raw "Academic Year" string before localization.
                // Terms of that type get only their start and end markers.
                if (tmp.TermTypeName != "Academic Year")
                {
                    if (tmp.AddDropStartDate.HasValue)
                    {
                        if (tmp.AddDropEndDate.HasValue)
                        {
                            // The event spans the whole add/drop window. Its type,
                            // TermAddDropPeriodEnd, is what OnScheduleItemRender maps to
                            // "calendar-term-add-drop". The window is added only when both of its
                            // dates are present.
                            scheduleDataList.Add(new SchedulerDataModel()
                            {
                                Start = tmp.AddDropStartDate.Value,
                                End = tmp.AddDropEndDate.Value,
                                IsAllDay = true,
                                Description = $"{_loc["Add/Drop Period"]} - {tmp.Name} {_loc[tmp.TermTypeName]}",
                                Title = $"{_loc["Add/Drop period for"]} {tmp.Name} {_loc[tmp.TermTypeName]}",
                                EventType = SchedulerEventType.TermAddDropPeriodEnd,
                            });
                        }
                    }
                }
                if (tmp.TermTypeName != "Academic Year")
                {
                    if (tmp.RegistrationStartDate.HasValue)
                    {
                        if (tmp.RegistrationEndDate.HasValue)
                        {
                            // The registration window is likewise added only when both dates
                            // exist. Its TermRegistrationStart type selects
                            // "calendar-term-registration" when the item renders.
                            scheduleDataList.Add(new SchedulerDataModel()
                            {
                                Start = tmp.RegistrationStartDate.Value,
                                End = tmp.RegistrationEndDate.Value,
                                IsAllDay = true,
                                Description = $"{_loc["Registration"]} - {tmp.Name} {_loc[tmp.TermTypeName]}",
                                Title = $"{_loc["Registration period for"]} {tmp.Name} {_loc[tmp.TermTypeName]}",
                                EventType = SchedulerEventType.TermRegistrationStart,
                            });
                        }
                    }
                }
            }

            _schedulerData = scheduleDataList.ToArray();
        }

        /// <summary>
        /// All-day items keep their own start and end dates. Timed items are placed on their
        /// StartDate with their own times of day.
        /// </summary>
        void AddCalendarItems()
        {
            if (!_calendarItems.Any())
            {
                return;
            }

            var scheduleDataList = _schedulerData.ToList();
            foreach (var ci in _calendarItems)
            {
                if (ci.IsAllDay)
                {
                    scheduleDataList.Add(new SchedulerDataModel()
                    {
                        Start = ci.StartDate,
                        End = ci.EndDate,
                        IsAllDay = true,
                        Description = ci.Name ?? "",
                        Title = ci.Name,
                        EventType = SchedulerEventType.CalendarItem
                    });
                }
                else
                {
                    // For timed items EndDate is not used, so the event ends on the StartDate at
                    // EndTime. EventType is not assigned here, so it keeps the SchedulerDataModel
                    // default rather than CalendarItem.
                    scheduleDataList.Add(new SchedulerDataModel()
                    {
                        Status = "",
                        TermCourseSectionId = 0,
                        IsAllDay = false,
                        Start = new DateTime(ci.StartDate.Year, ci.StartDate.Month, ci.StartDate.Day, ci.StartTime.Value.Hour, ci.StartTime.Value.Minute, ci.StartTime.Value.Second),
                        End = new DateTime(ci.StartDate.Year, ci.StartDate.Month, ci.StartDate.Day, ci.EndTime.Value.Hour, ci.EndTime.Value.Minute, ci.EndTime.Value.Second),
                        RecurrenceRule = "",
                        Title = ci.Name,
                        Description = ci.Name,
                        SectionCode = "",
                        PrimaryFaculty = "",
                    });
                }
            }

            _schedulerData = scheduleDataList.ToArray();
        }

        void SetRegisteredClassesProperties()
        {
            // Only courses with a positive section id are considered, since a null id defaults to
            // 0 and is excluded.
            foreach (var studentCourse in _filteredData.Where(w => w.TermCourseSectionId.GetValueOrDefault() > 0))
            {
                // A registered section missing from _courseSectionList is silently skipped. It
                // then gets neither a calendar event nor a CSS flag.
                var tcs = _courseSectionList.FirstOrDefault(w => w.Id == studentCourse.TermCourseSectionId.Value);
                if (tcs != null)
                {
                    AddTermCourseSectionToSchedule(tcs, studentCourse.Status);

                    var tcsInfo = studentCourse.AvailableTermCourseSections.FirstOrDefault(w => w.Id == tcs.Id);
                    if (tcsInfo != null)
                    {
                        // Status "PC" marks a pending registration. Any other status, including
                        // null, is styled as scheduled.
                        tcsInfo.CssClass = studentCourse.Status == "PC" ? "pending-course-section" : "scheduled-course-section";
                        tcsInfo.IsPendingRegistration = studentCourse.Status == "PC";
                    }
                }
            }
        }

        /// <summary>
        /// Telerik scheduler render hook that sets args.Class from the item's EventType.
        /// </summary>
        void OnScheduleItemRender(SchedulerItemRenderEventArgs args)
        {
            var thisItem = args.Item as SchedulerDataModel;
            switch (thisItem.EventType)
            {
                case SchedulerEventType.CourseMeetingTime:
                    // This is the same "PC" pending code that SetRegisteredClassesProperties uses
                    // for the section list, so the calendar and the list stay consistent.
                    if (thisItem.Status == "PC")
                    {
                        args.Class = "calendar-pending-course-section";
                    }
                    else
                    {
                        args.Class = "calendar-scheduled-course-section";
                    }
                    break;
                case SchedulerEventType.PersonalTime:
                    args.Class = "personal-time";
                    break;
                case SchedulerEventType.TermStart:
                    args.Class = "calendar-term-start";
                    break;
                case SchedulerEventType.TermEnd:
                    args.Class = "calendar-term-end";
                    break;
                case SchedulerEventType.TermAddDropPeriodEnd:
                    args.Class = "calendar-term-add-drop";
                    break;
                case SchedulerEventType.TermRegistrationStart:
                    args.Class = "calendar-term-registration";
                    break;
                // Holidays and calendar items leave args.Class unset, so they render with the
                // scheduler's default styling.
                case SchedulerEventType.TermHoliday:
                case SchedulerEventType.CalendarItem:
                    break;
                default:
                    break;
            }
        }
    }
}
