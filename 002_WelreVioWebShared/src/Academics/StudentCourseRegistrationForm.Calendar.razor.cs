/*
 * Builds the data shown in the registration form's scheduler and flags overlaps between course
 * meetings and the student's personal times. Each builder copies the `_schedulerData` array into a
 * list, adds or removes entries, and assigns a new array back. Personal times become weekly
 * recurring entries, terms and calendar items become all-day or timed entries, and registered
 * sections are added through AddTermCourseSectionToSchedule. AddPersonalTimesToCalendar first
 * drops earlier personal-time entries, while AddTermEvents and AddCalendarItems only append.
 * OnScheduleItemRender then picks a CSS class from each entry's EventType when the Telerik
 * scheduler draws it.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;
using Telerik.DataSource;

namespace WelreVio.Web.Shared.Academics;

public partial class StudentCourseRegistrationForm : ComponentBase
    {
        /// <summary>
        /// Returns one "Name [day]" string per personal time that overlaps a meeting of the section
        /// on a shared weekday. Overlap is strict: personal 12:00–13:00 against a meeting
        /// 13:00–14:00 gives 12:00 &lt; 14:00 but not 13:00 &gt; 13:00, so intervals that only
        /// touch are not conflicts. The HashSet keeps a name and day once even when several
        /// meetings hit it.
        /// </summary>
        private string[] GetTimeConflicts(TermCourseSectionModel tcs)
        {
            // Writes a trace line to standard output on every call.
            Console.WriteLine("*** Finding Conflicts ***");
            var conflicts = new HashSet<string>();
            // No personal times, a null section or null MeetingTimes all yield an empty array;
            // meetings missing a start or end time are skipped.
            if (_personalTimes.Any() && tcs != null && tcs.MeetingTimes != null)
                foreach (var mt in tcs.MeetingTimes.Where(w => w.StartTime.HasValue && w.EndTime.HasValue))
                {
                    // The seven day blocks below repeat one pattern, and only the day flag and the
                    // localized day key differ; a change to the overlap test must be made in all
                    // of them.
                    if (mt.OnSunday)
                        foreach (var ptName in _personalTimes.Where(pt =>
                                         pt.OnSunday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly())
                                     .Select(s => s.Name))
                            conflicts.Add(ptName + $" [{_loc["SUNDAY"]}]");

                    if (mt.OnMonday)
                        foreach (var ptName in _personalTimes.Where(pt =>
                                         pt.OnMonday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly())
                                     .Select(s => s.Name))
                            conflicts.Add(ptName + $" [{_loc["MONDAY"]}]");

                    if (mt.OnTuesday)
                        foreach (var ptName in _personalTimes.Where(pt =>
                                         pt.OnTuesday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly())
                                     .Select(s => s.Name))
                            conflicts.Add(ptName + $" [{_loc["TUESDAY"]}]");

                    if (mt.OnWednesday)
                        foreach (var ptName in _personalTimes.Where(pt =>
                                         pt.OnWednesday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly())
                                     .Select(s => s.Name))
                            conflicts.Add(ptName + $" [{_loc["WEDNESDAY"]}]");

                    if (mt.OnThursday)
                        foreach (var ptName in _personalTimes.Where(pt =>
                                         pt.OnThursday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly())
                                     .Select(s => s.Name))
                            conflicts.Add(ptName + $" [{_loc["THURSDAY"]}]");

                    if (mt.OnFriday)
                        foreach (var ptName in _personalTimes.Where(pt =>
                                         pt.OnFriday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly())
                                     .Select(s => s.Name))
                            conflicts.Add(ptName + $" [{_loc["FRIDAY"]}]");

                    if (mt.OnSaturday)
                        foreach (var ptName in _personalTimes.Where(pt =>
                                         pt.OnSaturday && pt.GetStartTimeOnly() < mt.GetEndTimeOnly() && pt.GetEndTimeOnly() > mt.GetStartTimeOnly())
                                     .Select(s => s.Name))
                            conflicts.Add(ptName + $" [{_loc["SATURDAY"]}]");
                }

            // Order of the result follows HashSet enumeration, not weekday order.
            return conflicts.ToArray();
        }


        /// <summary>
        /// Rebuilds every personal-time entry from `_personalTimes`, so calling it again after the
        /// list changes replaces the entries rather than duplicating them.
        /// </summary>
        private void AddPersonalTimesToCalendar()
        {
            var items = _schedulerData.ToList();
            // The inner ToList snapshots the matches so removing from `items` does not modify the
            // list being enumerated, which would throw.
            foreach (var item in items.Where(w => w.EventType == SchedulerEventType.PersonalTime).ToList())
                items.Remove(item);

            foreach (var pt in _personalTimes)
            {
                // A term without a start date falls back to DateTime's default value, which then
                // anchors the first occurrence.
                var start = _selectedTerm.StartDate.GetValueOrDefault();
                // The rule stops at 23:59 UTC one year after the current local date, regardless of
                // the term's end date.
                var untilUtc = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd") + "T23:59:00Z";
                // Builds an iCalendar-style rule, for example
                // "FREQ=WEEKLY;UNTIL=…T23:59:00Z;BYDAY=MO,WE" for a Monday and Wednesday slot.
                var recurrenceRule = "FREQ=WEEKLY;UNTIL=" + untilUtc + ";BYDAY=";

                var daysList = new List<string>();
                // Day codes are added Sunday through Saturday; with no day flags set, BYDAY stays
                // empty.
                if (pt.OnSunday) daysList.Add("SU");
                if (pt.OnMonday) daysList.Add("MO");
                if (pt.OnTuesday) daysList.Add("TU");
                if (pt.OnWednesday) daysList.Add("WE");
                if (pt.OnThursday) daysList.Add("TH");
                if (pt.OnFriday) daysList.Add("FR");
                if (pt.OnSaturday) daysList.Add("SA");

                recurrenceRule += string.Join(",", daysList);

                // The first occurrence sits on the term start date with the personal time's clock
                // times, e.g. 09:30–10:15; the recurrence rule repeats it on the listed weekdays.
                items.Add(new SchedulerDataModel
                {
                    Status = string.Empty,
                    Start = new DateTime(start.Year, start.Month, start.Day, pt.StartTime.Hour, pt.StartTime.Minute, pt.StartTime.Second),
                    End = new DateTime(start.Year, start.Month, start.Day, pt.EndTime.Hour, pt.EndTime.Minute, pt.EndTime.Second),
                    CourseId = 0,
                    TermCourseSectionId = 0,
                    IsAllDay = false,
                    RecurrenceRule = recurrenceRule,
                    Title = pt.Name,
                    Description = pt.Name,
                    SectionCode = string.Empty,
                    PrimaryFaculty = string.Empty,
                    EventType = SchedulerEventType.PersonalTime
                });
            }

            // Replaces the array reference so the bound scheduler sees a new data set.
            _schedulerData = items.ToArray();
        }


        /// <summary>
        /// Although it exits when no term is selected, it adds events for every term in
        /// `_termList`, not just the selected one.
        /// </summary>
        private void AddTermEvents()
        {
            if (_selectedTerm == null)
                return;

            var items = _schedulerData.ToList();

            foreach (var term in _termList)
            {
                // Start and end markers are zero-length all-day entries (Start equals End);
                // missing dates fall back to DateTime's default.
                items.Add(new SchedulerDataModel
                {
                    Start = term.StartDate.GetValueOrDefault(),
                    End = term.StartDate.GetValueOrDefault(),
                    IsAllDay = true,
                    Description = $"{term.Name} {_loc[term.TermTypeName]} {_loc["START_DATE"]}",
                    Title = $"{term.Name} {_loc[term.TermTypeName]} {_loc["START"]}",
                    EventType = SchedulerEventType.TermStart
                });

                items.Add(new SchedulerDataModel
                {
                    Start = term.EndDate.GetValueOrDefault(),
                    End = term.EndDate.GetValueOrDefault(),
                    IsAllDay = true,
                    Description = $"{term.Name} {_loc[term.TermTypeName]} {_loc["END_DATE"]}",
                    Title = $"{term.Name} {_loc[term.TermTypeName]} {_loc["END"]}",
                    EventType = SchedulerEventType.TermEnd
                });

                // Terms typed "Academic Year" get no add/drop band, and both bounds must be
                // present to add one; the entry spans the whole period although its type is
                // TermAddDropPeriodEnd.
                if (term.TermTypeName != "Academic Year")
                    if (term.AddDropStartDate.HasValue)
                        if (term.AddDropEndDate.HasValue)
                        {
                            var reg_start = term.AddDropStartDate.Value;
                            var reg_end = term.AddDropEndDate.Value;

                            items.Add(new SchedulerDataModel
                            {
                                Start = reg_start,
                                End = reg_end,
                                IsAllDay = true,
                                Description = $"{_loc["ADD_DROP_PERIOD"]} - {term.Name} {_loc[term.TermTypeName]}",
                                Title = $"{_loc["ADD_DROP_PERIOD_FOR"]} {term.Name} {_loc[term.TermTypeName]}",
                                EventType = SchedulerEventType.TermAddDropPeriodEnd
                            });
                        }

                // Same rule for the registration window, stored with type TermRegistrationStart
                // but spanning start to end.
                if (term.TermTypeName != "Academic Year")
                    if (term.RegistrationStartDate.HasValue)
                        if (term.RegistrationEndDate.HasValue)
                        {
                            var reg_start = term.RegistrationStartDate.Value;
                            var reg_end = term.RegistrationEndDate.Value;

                            items.Add(new SchedulerDataModel
                            {
                                Start = reg_start,
                                End = reg_end,
                                IsAllDay = true,
                                Description = $"{_loc["REGISTRATION"]} - {term.Name} {_loc[term.TermTypeName]}",
                                Title = $"{_loc["REGISTRATION_PERIOD_FOR"]} {term.Name} {_loc[term.TermTypeName]}",
                                EventType = SchedulerEventType.TermRegistrationStart
                            });
                        }
            }

            _schedulerData = items.ToArray();
        }

        /// <summary>
        /// Appends configured calendar items to the scheduler data; an empty `_calendarItems`
        /// leaves `_schedulerData` untouched.
        /// </summary>
        private void AddCalendarItems()
        {
            if (!_calendarItems.Any())
                return;

            var items = _schedulerData.ToList();

            foreach (var item in _calendarItems)
                if (item.IsAllDay)
                    items.Add(new SchedulerDataModel
                    {
                        Start = item.StartDate,
                        End = item.EndDate,
                        IsAllDay = true,
                        Description = item.Name ?? "",
                        Title = item.Name,
                        EventType = SchedulerEventType.CalendarItem
                    });

                else
                    items.Add(new SchedulerDataModel
                    {
                        Status = "",
                        Start = new DateTime(item.StartDate.Year, item.StartDate.Month, item.StartDate.Day, item.StartTime.Value.Hour, item.StartTime.Value.Minute, item.StartTime.Value.Second),
                        End = new DateTime(item.StartDate.Year, item.StartDate.Month, item.StartDate.Day, item.EndTime.Value.Hour, item.EndTime.Value.Minute, item.EndTime.Value.Second),
                        RecurrenceRule = "",
                        Title = item.Name,
                        Description = item.Name,
                        SectionCode = "",
                        PrimaryFaculty = "",
                        TermCourseSectionId = 0,
                        IsAllDay = false
                    });

            _schedulerData = items.ToArray();
        }


        /// <summary>
        /// For each filtered course with a positive section id (a null id counts as 0), it
        /// schedules the matching section and marks it in the course's available sections. Status
        /// "PC" means pending; any other status is shown as scheduled.
        /// </summary>
        private void SetRegisteredClassesProperties()
        {
            foreach (var studentCourse in _filteredData.Where(w =>
                         w.TermCourseSectionId.GetValueOrDefault() > 0))
            {
                // `.Value` cannot throw here because the filter above excludes null ids; a section
                // missing from `_courseSectionList` is skipped entirely.
                var tcs = _courseSectionList.FirstOrDefault(w => w.Id == studentCourse.TermCourseSectionId.Value);
                if (tcs != null)
                {
                    AddTermCourseSectionToSchedule(tcs, studentCourse.Status);

                    // The styling is applied to the course's own copy of the section in
                    // AvailableTermCourseSections, matched by id; no match leaves it unstyled.
                    var tcsInfo =
                        studentCourse.AvailableTermCourseSections.FirstOrDefault(w => w.Id == tcs.Id);
                    if (tcsInfo != null)
                    {
                        tcsInfo.CssClass = studentCourse.Status == "PC"
                            ? "pending-course-section"
                            : "scheduled-course-section";
                        tcsInfo.IsPendingRegistration = studentCourse.Status == "PC" ;
                    }
                }
            }
        }


        /// <summary>
        /// Sets the CSS class for each rendered scheduler entry from its EventType; types without a
        /// case, such as CalendarItem, keep the class the scheduler already had.
        /// </summary>
        private void OnScheduleItemRender(SchedulerItemRenderEventArgs args)
        {
            var item = args.Item as SchedulerDataModel;

            switch (item.EventType)
            {
                case SchedulerEventType.CourseMeetingTime:
                    // Course meetings carry the student course status passed to
                    // AddTermCourseSectionToSchedule, so "PC" entries render as pending.
                    if (item.Status == "PC")
                        args.Class = "calendar-pending-course-section";
                    else
                        args.Class = "calendar-scheduled-course-section";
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
            }
        }
    }
