/*
 * Builds the section choices shown under each student course, formats meeting times and rooms, and
 * handles add-course, category-filter, section-selection and scheduler clicks.
 * ApplyCategoryFilters fills _filteredData, which BuildCourseSectionsButtonText then reads to
 * rebuild each course's AvailableTermCourseSections. ShowSectionDetails and
 * HandleCloseSectionWindowClick toggle IsSelected and an " is-selected" CSS suffix on those
 * entries. Adding or unregistering a section rebuilds _schedulerData as a new array, adjusts the
 * running _termCredits total and restores _schedulerDate afterwards. Server changes go through the
 * student, course and term-course-section services, and most are followed by RefreshList to
 * reload.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentCourses : ComponentBase
    {
        #region Private methods
        /// <summary>
        /// Replaces AvailableTermCourseSections for every course in _filteredData, so it must run
        /// after _filteredData has been rebuilt; courses outside the filtered set keep their old
        /// lists.
        /// </summary>
        private void BuildCourseSectionsButtonText()
        {
            foreach (var studentCourse in _filteredData)
            {
                var summaryList = new List<TcsSummaryInfo>();

                // A course registered in a term other than the selected one, whose status does not
                // start with "C", gets one placeholder entry with Id -1 instead of real sections.
                // For example, with RegisteredTermId 5, _selectedTermId 7 and status "R", the list
                // holds only "Scheduled: <term name>".
                if (studentCourse.RegisteredTermId != null && studentCourse.RegisteredTermId != _selectedTermId && !studentCourse.Status.StartsWith("C"))
                {
                    summaryList.Add(new()
                    {
                        Id = -1,
                        Description = $"{_loc["Scheduled"]}: {studentCourse.TermName}",
                        IsSelected = false,
                        IsScheduled = true,
                        TermCourseSection = new()
                        {
                            TermId = studentCourse.RegisteredTermId.Value,
                            SectionCode = studentCourse.SectionCode
                        },
                        CssClass = "scheduled-course-section"
                    });
                }
                else
                {
                    // Otherwise lists every section of the same course from _courseSectionList; a
                    // course with no matching sections ends up with an empty list.
                    foreach (var tcs in _courseSectionList.Where(w => w.CourseId == studentCourse.CourseId))
                    {
                        // t is the section the student currently holds. When TermCourseSectionId
                        // is null, GetValueOrDefault gives 0, so only a section with Id 0 could
                        // match.
                        var t = _courseSectionList.FirstOrDefault(w => w.Id == studentCourse.TermCourseSectionId.GetValueOrDefault());
                        var info = new TcsSummaryInfo()
                        {
                            Id = tcs.Id,
                            TermCourseSection = tcs,
                            InstructionalMethod = tcs.InstructionalMethodName,
                            Description = tcs.MeetingTimes.Any() ? BuildMeetingTimeString(tcs.MeetingTimes) : "Self-paced",
                            RoomName = GetRoomName(tcs.MeetingTimes),
                            IsScheduled = false,
                            CssClass = "",
                            IsSelected = false
                        };
                        // Only the held section is marked scheduled; every other section of the
                        // course is styled as available.
                        if (t != null && t.Id == tcs.Id)
                        {
                            info.IsScheduled = true;
                            info.CssClass = "scheduled-course-section";
                        }
                        else
                        {
                            info.CssClass = "available-course-section";
                        }

                        summaryList.Add(info);
                    }
                }

                studentCourse.AvailableTermCourseSections = summaryList;
            }
        }

        /// <summary>
        /// Returns "Building - Room" from the first meeting time that has a building name, or ""
        /// when none has one; the room name is not checked, so the result can end in " - ".
        /// </summary>
        private string GetRoomName(ICollection<TermCourseSectionMeetingTimeModel> times)
        {
            TermCourseSectionMeetingTimeModel t = times.FirstOrDefault(w => !string.IsNullOrEmpty(w.BuildingName));
            if (t != null)
            {

                return t.BuildingName + " - " + t.RoomName;
            }
            return "";
        }
        /// <summary>
        /// Groups meeting days by start time so rows sharing a time print once. For example, rows
        /// for Mon/Wed at 9:00 and Fri at 9:00 merge into one group of three days, and the HashSet
        /// drops a day listed twice for the same time.
        /// </summary>
        private string BuildMeetingTimeString(ICollection<TermCourseSectionMeetingTimeModel> times)
        {
            Dictionary<string, HashSet<string>> timeMap = new();
            string cl = string.Empty;
            foreach (var day in times)
            {
                // Rows without a start time are grouped under the key "Self-paced", and the time
                // text follows the current culture's short time format.
                string t = day.StartTime != null ? day.StartTime.Value.ToShortTimeString() : "Self-paced";
                if (!timeMap.TryGetValue(t, out HashSet<string> hs))
                {
                    hs = new HashSet<string>();
                    timeMap.Add(t, hs);
                }
                if (day.OnSunday)
                {
                    hs.Add(_loc["Sun"]);
                }
                if (day.OnMonday)
                {
                    hs.Add(_loc["Mon"]);
                }
                if (day.OnTuesday)
                {
                    hs.Add(_loc["Tue"]);
                }
                if (day.OnWednesday)
                {
                    hs.Add(_loc["Wed"]);
                }
                if (day.OnThursday)
                {
                    hs.Add(_loc["Thu"]);
                }
                if (day.OnFriday)
                {
                    hs.Add(_loc["Fri"]);
                }
                if (day.OnSaturday)
                {
                    hs.Add(_loc["Sat"]);
                }
            }
            // Each group is written as comma-separated day labels, then ": ", the time and a
            // space, so the result keeps a trailing space.
            foreach (var d in timeMap)
            {
                bool first = true;
                foreach (var v in d.Value)
                {
                    if (!first)
                        cl += ",";
                    cl += v;
                    first = false;
                }
                cl += ": " + d.Key + " ";
            }
            return cl;
        }

        /// <summary>
        /// Does nothing when no course is picked (null or 0). On success it hides the add area and
        /// reloads; on failure the response body is shown as the error detail.
        /// </summary>
        private async Task AddSelectedCourseHandler()
        {
            if (AddCourseId.GetValueOrDefault() == 0)
            {
                return;
            }

            var response = await _studentService.AddCourse(StudentId, AddCourseId.Value);

            if (response.IsSuccessStatusCode)
            {
                notifier.ShowSuccess(_loc["Course Added"]);
                showAddCourseArea = false;
                await RefreshList();
                return;
            }
            var data = await response.Content.ReadAsStringAsync();
            notifier.ShowError(_loc["Failed to add course"], data);
        }
        /// <summary>
        /// Resets the add-course state, then loads all courses, drops those already in _data and
        /// sorts the rest by code for the picker.
        /// </summary>
        private async Task HandleAddCourseClick()
        {
            AddCourseId = null;
            showSearchBox = false;
            showAddCourseArea = true;
            var list = await _courseService.GetListAsync();

            _courseList = list.Where(w => !_data.Select(s => s.CourseId).Contains(w.Id)).OrderBy(o => o.Code).ToList();
        }
        /// <summary>
        /// Flips the category between enabled ("") and "cat-disabled". The key must already exist
        /// in _courseCategoryFilters, since reading a missing key through the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private void HandleCatFilterClick(string courseCategory)
        {
            _courseCategoryFilters[courseCategory] = _courseCategoryFilters[courseCategory] == "" ? "cat-disabled" : "";
            ApplyCategoryFilters();
        }
        /// <summary>
        /// Courses registered in the selected term are always included; each enabled filter adds
        /// more. The HashSet keeps a course that matches several filters from appearing twice, and
        /// the result is sorted by course name.
        /// </summary>
        private void ApplyCategoryFilters()
        {
            _filteredData = new StudentCourseModel[0];
            HashSet<StudentCourseModel> hs = new HashSet<StudentCourseModel>(_data.Where(w => w.RegisteredTermId.GetValueOrDefault() == _selectedTermId));
            foreach (var filter in _courseCategoryFilters.Where(w => w.Value == string.Empty))
            {
                if (filter.Key == "planned")
                {
                    // GetValueOrDefault turns a null term id into 0, so unplanned courses match
                    // only when the selected term id is 0.
                    foreach (var i in _data.Where(w => w.PlannedTermId.GetValueOrDefault() == _selectedTermId))
                    {
                        hs.Add(i);
                    }
                }
                if(filter.Key == "recommended")
                {
                    foreach (var i in _data.Where(w => w.RecommendedTermId.GetValueOrDefault() == _selectedTermId))
                    {
                        hs.Add(i);
                    }
                }
                // The "required" and "outside" filters match origin type ids 1 and 2 and ignore
                // the selected term.
                if(filter.Key == "required")
                {
                    foreach (var i in _data.Where(w => w.StudentCourseOriginTypeId == 1))
                    {
                        hs.Add(i);
                    }
                }
                if(filter.Key == "outside")
                {
                    foreach (var i in _data.Where(w => w.StudentCourseOriginTypeId == 2))
                    {
                        hs.Add(i);
                    }
                }
            }
            _filteredData = hs.OrderBy(o => o.CourseName).ToArray();
        }

        private async Task HandleCourseSectionClick(StudentCourseModel studentCourse, TcsSummaryInfo tcs)
        {
            await ShowSectionDetails(studentCourse, tcs.Id);
        }
        private void HandleCourseEnableRetake(StudentCourseModel studentCourse)
        {
            studentCourse.EnableRetake = !studentCourse.EnableRetake;
        }
        /// <summary>
        /// Course-meeting items open the section panel, and personal-time items set
        /// _showPersonalTimes; any other item type is ignored.
        /// </summary>
        private async Task HandleSchedulerItemClick(SchedulerItemClickEventArgs args)
        {
            if (args.Item is SchedulerDataModel schedulerItem)
            {
                if (schedulerItem.EventType == SchedulerEventType.CourseMeetingTime)
                {
                    await ShowSectionDetails(schedulerItem.CourseId, schedulerItem.TermCourseSectionId);
                }
                if (schedulerItem.EventType == SchedulerEventType.PersonalTime)
                {
                    _showPersonalTimes = true;
                }
            }
        }
        private async Task HandleListViewGridItemClick(SchedulerDataModel schedulerItem)
        {
            await ShowSectionDetails(schedulerItem.CourseId, schedulerItem.TermCourseSectionId);
        }
        /// <summary>
        /// Looks up the course in the full _data list rather than the filtered one; an unknown
        /// course id does nothing.
        /// </summary>
        private async Task ShowSectionDetails(int courseId, int tcsId)
        {
            var item = _data.FirstOrDefault(w => w.CourseId == courseId);
            if (item != null)
            {
                await ShowSectionDetails(item, tcsId);
            }
        }
        /// <summary>
        /// Works as a toggle. Clicking the selected section again deselects it, while clicking
        /// another section selects it and clears every other one. For example, with section 12
        /// selected, clicking 12 leaves none selected and hides the options panel. Clicking 15
        /// selects only 15.
        /// </summary>
        private async Task ShowSectionDetails(StudentCourseModel studentCourse, int tcsId)
        {
            foreach (var tcs in studentCourse.AvailableTermCourseSections)
            {
                tcs.IsSelected = tcs.Id == tcsId && !tcs.IsSelected;
                if (tcs.IsSelected)
                {
                    // A section becomes selected only if it was not selected before, so the suffix
                    // is not appended twice through this method.
                    tcs.CssClass = tcs.CssClass + " is-selected";
                }
                else
                {
                    tcs.CssClass = tcs.CssClass.Replace(" is-selected", "");
                }
            }

            studentCourse.ShowCourseSectionOptions = studentCourse.AvailableTermCourseSections.Any(x => x.IsSelected);

            await ScrollCourseSectionToTop(studentCourse.CourseId);
        }
        /// <summary>
        /// Hides the panel and clears only the given section; other entries are assumed to be
        /// unselected already.
        /// </summary>
        private void HandleCloseSectionWindowClick(StudentCourseModel studentCourse, TcsSummaryInfo selectedSection)
        {
            studentCourse.ShowCourseSectionOptions = false;
            selectedSection.IsSelected = false;
            selectedSection.CssClass = selectedSection.CssClass.Replace(" is-selected", "");
        }
        private async Task ScrollCourseSectionToTop(int courseId)
        {
            // Calls the page-level JavaScript function scrollChildToTop with the container id and
            // the element id "crse-{courseId}", which must match the ids the markup renders.
            await _jsRuntime.InvokeVoidAsync("scrollChildToTop", "courses-container", $"crse-{courseId}");
        }
        /// <summary>
        /// Adds the section's meetings to the scheduler and its credit hours to _termCredits.
        /// Credits are counted only when the course is in _filteredData, but the scheduler items
        /// are added either way.
        /// </summary>
        private void AddTermCourseSectionToSchedule(TermCourseSectionModel tcs, string status)
        {
            if (tcs == null)
                return;

            // The current scheduler date is saved here and put back after _schedulerData is
            // replaced.
            var _sd = _schedulerDate;

            var list = _schedulerData.ToList();
            var crse = _filteredData.FirstOrDefault(w => w.CourseId == tcs.CourseId);
            if (crse != null)
            {
                _termCredits += Convert.ToDouble(crse.CreditHours);
            }
            // Sections with no timed meetings (none, or only rows without times) show as one all-day
            // item spanning the section's start and end dates.
            if (tcs.MeetingTimes == null || !tcs.MeetingTimes.Any(m => m.StartTime.HasValue && m.EndTime.HasValue))
            {
                // A single all-day item runs from the section's start date to its end date.
                list.Add(new()
                {
                    CourseId = tcs.CourseId,
                    TermCourseSectionId = tcs.Id,
                    IsAllDay = true,
                    Start = tcs.StartDate,
                    End = tcs.EndDate,
                    Title = tcs.CourseCode ?? "",
                    Description = tcs.CourseName,
                    Status = status,
                    SectionCode = tcs.SectionCode,
                    PrimaryFaculty = tcs.PrimaryFacultyName
                });
            }
            else
            {
                foreach (var tm in tcs.MeetingTimes.Where(m => m.StartTime.HasValue && m.EndTime.HasValue))
                {
                    // The recurrence ends at 23:59 UTC on the section end date, giving for example
                    // "FREQ=WEEKLY;UNTIL=<yyyy-MM-dd>T23:59:00Z;BYDAY=MO,WE,FR". If a row has no
                    // day flags set, BYDAY stays empty.
                    string sDate = tcs.EndDate.ToString("yyyy-MM-dd") + "T23:59:00Z";
                    string rrule = "FREQ=WEEKLY;UNTIL=" + sDate + ";BYDAY=";
                    List<string> days = new List<string>();
                    if (tm.OnSunday) days.Add("SU");
                    if (tm.OnMonday) days.Add("MO");
                    if (tm.OnTuesday) days.Add("TU");
                    if (tm.OnWednesday) days.Add("WE");
                    if (tm.OnThursday) days.Add("TH");
                    if (tm.OnFriday) days.Add("FR");
                    if (tm.OnSaturday) days.Add("SA");
                    rrule += string.Join(",", days);
                    // Each meeting row becomes one weekly recurring event anchored on the section
                    // start date.
                    list.Add(new()
                    {
                        Status = status,
                        CourseId = tcs.CourseId,
                        TermCourseSectionId = tcs.Id,
                        IsAllDay = false,
                        Start = new DateTime(tcs.StartDate.Year,
                                            tcs.StartDate.Month,
                                            tcs.StartDate.Day,
                                            tm.StartTime.Value.Hour,
                                            tm.StartTime.Value.Minute,
                                            tm.StartTime.Value.Second),
                        End = new DateTime(tcs.StartDate.Year,
                                            tcs.StartDate.Month,
                                            tcs.StartDate.Day,
                                            tm.EndTime.Value.Hour,
                                            tm.EndTime.Value.Minute,
                                            tm.EndTime.Value.Second),
                        RecurrenceRule = rrule,
                        Title = tcs.CourseCode ?? "",
                        Description = tcs.CourseName,
                        SectionCode = tcs.SectionCode,
                        PrimaryFaculty = tcs.PrimaryFacultyName
                    });
                }
            }
            // A new array is assigned instead of changing the old one, so the component sees a new
            // reference.
            _schedulerData = list.ToArray();
            _schedulerDate = _sd;
        }
        /// <summary>
        /// Moves the student from one section to another on the server, then reloads the list and
        /// scrolls the course back into view.
        /// </summary>
        private async Task ChangeTermCourseSection(TcsSummaryInfo from, TcsSummaryInfo to, bool isAudit)
        {
            await _termCourseSectionService.ChangeStudentSection(from.TermCourseSection.Id, to.TermCourseSection.Id, StudentId, isAudit);

            await RefreshList();
            await ScrollCourseSectionToTop(from.TermCourseSection.CourseId);
        }

        /// <summary>
        /// Removes every scheduler item for the section. Credits are subtracted only when at least
        /// one item was found and the course is in _filteredData.
        /// </summary>
        private async Task UnregisterTermCourseSectionFromSchedule(TermCourseSectionModel tcs)
        {
            if (tcs == null)
                return;

            var _sd = _schedulerDate;

            var list = _schedulerData.ToList();
            var items = list.Where(w => w.TermCourseSectionId == tcs.Id).ToArray();

            var crse = _filteredData.FirstOrDefault(w => w.CourseId == tcs.CourseId);

            if (items.Any())
            {
                foreach (var i in items)
                {
                    list.Remove(i);
                }
                if (crse != null)
                {
                    _termCredits -= Convert.ToDouble(crse.CreditHours);
                }
            }

            _schedulerData = list.ToArray();

            _schedulerDate = _sd;

            // The server unregister call runs after the local scheduler update, even when no
            // scheduler items matched the section.
            await _termCourseSectionService.UnregisterStudentSelectedCourse(tcs.Id, StudentId);
        }
        #endregion
    }
}
