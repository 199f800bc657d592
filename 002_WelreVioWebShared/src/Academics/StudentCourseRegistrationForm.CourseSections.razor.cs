/*
 * Drives the course-section side of the registration form. It derives the visible course list from
 * the loaded student courses and the category toggles, attaches selectable section summaries to
 * each shown course, and turns chosen sections into scheduler items. State is shared through
 * component fields: _data holds every student course, _filteredData holds the subset shown for
 * _selectedTermId, _courseSectionList holds the offered sections, and _schedulerData holds the
 * calendar items. BuildCourseSectionsButtonText only fills AvailableTermCourseSections for courses
 * already in _filteredData, and the selection handlers read those lists. Clicks from section
 * buttons, the scheduler and the list view all lead to ShowSectionDetails, which toggles one
 * selected section and scrolls its course into view through a JavaScript call.
 */
using Telerik.Blazor.Components;
using Telerik.Blazor.Components.Scheduler;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models;
using Microsoft.JSInterop;
using System.Net.Http.Json;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentCourseRegistrationForm
    {
        /// <summary>
        /// For each shown course, builds its TcsSummaryInfo list. The list is either one
        /// placeholder marking the course as scheduled in another term, or one entry per offered
        /// section of that course, with the student's current section flagged as scheduled.
        /// </summary>
        void BuildCourseSectionsButtonText()
        {
            foreach (var studentCourse in _filteredData)
            {
                List<TcsSummaryInfo> items = new List<TcsSummaryInfo>();
                // The placeholder is used only when the course is registered in a term other than
                // _selectedTermId and its status doesn't start with "C". A null registered term,
                // the selected term, or such a status falls through to listing sections.
                if ((studentCourse.RegisteredTermId != null) && // if student is registered in this course in another term then show it as scheduled
                    (studentCourse.RegisteredTermId.Value != _selectedTermId) && (!studentCourse.Status.StartsWith("C")))
                {
                    // The placeholder carries only the registered term and section code, with no
                    // meeting times, room or instructional method.
                    items.Add(new TcsSummaryInfo
                    {
                        Id = -1,
                        Description = $"{_loc["SCHEDULED"]}: {studentCourse.TermName}",
                        IsSelected = false, IsScheduled = true,
                        TermCourseSection = new TermCourseSectionModel { TermId = studentCourse.RegisteredTermId.Value, SectionCode = studentCourse.SectionCode }, CssClass = "scheduled-course-section"
                    });
                }
                else
                {
                    foreach (TermCourseSectionModel tcs in _courseSectionList.Where(w => w.CourseId == studentCourse.CourseId))
                    {
                        // myTcs is the section the student currently holds. A null
                        // TermCourseSectionId becomes 0, which matches no section unless one has
                        // id 0.
                        var myTcs = _courseSectionList.FirstOrDefault(w => w.Id == studentCourse.TermCourseSectionId.GetValueOrDefault());
                        TcsSummaryInfo item = new TcsSummaryInfo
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
                        // For sections 10 and 11 with the student in 11, section 10 gets
                        // available-course-section and section 11 gets scheduled-course-section.
                        if (myTcs != null && myTcs.Id == tcs.Id)
                        {
                            item.IsScheduled = true;
                            item.CssClass = "scheduled-course-section";
                        }
                        else
                        {
                            item.CssClass = "available-course-section";
                        }

                        items.Add(item);
                    }
                }
                // Replaces the previous list with new items, so any selection state on the old
                // items is dropped.
                studentCourse.AvailableTermCourseSections = items;
            }
        }
        string GetRoomName(ICollection<TermCourseSectionMeetingTimeModel> times)
        {
            // Only the first meeting with a building name is used. The result is "Building -
            // Room", or empty when no meeting has a building.
            var withLocation = times.FirstOrDefault(w => !string.IsNullOrEmpty(w.BuildingName));
            return withLocation != null ? $"{withLocation.BuildingName} - {withLocation.RoomName}" : "";
        }
        /// <summary>
        /// Groups meeting rows by start time and lists the days for each group. For example,
        /// Mon/Wed at 9:00, Fri at 9:00 and Tue at 13:00 give "MON,WED,FRI: 9:00 AM TUE: 1:00 PM "
        /// under an en-US culture, with localized day labels; every group, the last included, ends
        /// with a space.
        /// </summary>
        string BuildMeetingTimeString(ICollection<TermCourseSectionMeetingTimeModel> times)
        {
            Dictionary<string, HashSet<string>> groups = new Dictionary<string, HashSet<string>>();
            string results = string.Empty;
            foreach (var time in times)
            {
                // Rows without a start time share one "Self-paced" group, and the time text
                // follows the current culture.
                string key = time.StartTime.HasValue ? time.StartTime.Value.ToShortTimeString() : "Self-paced";
                // Rows with the same start time reuse one set, so a day repeated across those rows
                // is listed once.
                if (!groups.TryGetValue(key, out HashSet<string>? hashSet))
                {
                    hashSet = new HashSet<string>();
                    groups.Add(key, hashSet);
                }
                if (time.OnSunday)
                    hashSet.Add(_loc["SUN"]);
                if (time.OnMonday)
                    hashSet.Add(_loc["MON"]);
                if (time.OnTuesday)
                    hashSet.Add(_loc["TUE"]);
                if (time.OnWednesday)
                    hashSet.Add(_loc["WED"]);
                if (time.OnThursday)
                    hashSet.Add(_loc["THU"]);
                if (time.OnFriday)
                    hashSet.Add(_loc["FRI"]);
                if (time.OnSaturday)
                    hashSet.Add(_loc["SAT"]);

            }
            foreach (var group in groups)
            {
                bool first = true;
                // Days come out in the set's enumeration order, comma-separated without spaces.
                foreach (string day in group.Value)
                {
                    if (!first)
                    {
                        results += ",";

                    }
                    results += day;

                    first = false;
                }
                results += ": " + group.Key + " ";
            }
            return results;
        }
        /// <summary>
        /// A null or zero AddCourseId means nothing was picked, so no request is sent.
        /// </summary>
        async Task AddSelectedCourseHandler()
        {
            if (AddCourseId.GetValueOrDefault() == 0)
            {
                return;
            }
            var response = await _studentService.AddCourse(StudentId, AddCourseId.Value, false);

            // Only a successful add closes the add area and reloads the list. On failure, the
            // response body is shown as error detail and the area stays open.
            if (response.IsSuccessStatusCode)
            {
                notifier.ShowSuccess(_loc["COURSE_ADDED"]);
                showAddCourseArea = false;
                await RefreshList();
            }
            else
            {
                string? responseText = await response.Content.ReadAsStringAsync();
                notifier.ShowError(_loc["FAILED_TO_ADD_COURSE"], responseText);
            }
        }
        async Task HandleAddCourseClick()
        {
            // Clears the previous pick before the picker opens.
            AddCourseId = null;
            showSearchBox = false;
            showAddCourseArea = true;
            var list = await _courseService.GetListAsync();
            // Offers only courses not already in _data, regardless of the category filters, sorted
            // by code.
            _courseList = list.Where(w => !_data.Select(s => s.CourseId).Contains(w.Id)).OrderBy(o => o.Code).ToList();
        }
        void HandleCatFilterClick(string courseCategory)
        {
            // An empty value means the category is enabled. Each click flips the value between
            // empty and "cat-disabled" and rebuilds the filtered list.
            _courseCategoryFilters[courseCategory] = (_courseCategoryFilters[courseCategory] == "" ? "cat-disabled" : "");
            ApplyCategoryFilters();
        }
        void ApplyCategoryFilters()
        {
            _filteredData = Array.Empty<StudentCourseModel>();
            // Courses registered in the selected term are always shown, even with every category
            // disabled, and a null term id reads as 0. The set keeps a course matched by several
            // categories from being listed twice.
            HashSet<StudentCourseModel> items = new HashSet<StudentCourseModel>(_data.Where(w => w.RegisteredTermId.GetValueOrDefault() == _selectedTermId));
            // Only enabled categories add courses. Planned and recommended are matched to the
            // selected term, while required (origin type 1) and outside (origin type 2) ignore the
            // term.
            foreach (var cat in _courseCategoryFilters.Where(w => w.Value == String.Empty))
            {
                if (cat.Key == "planned")
                {
                    foreach (var course in _data.Where(w => w.PlannedTermId.GetValueOrDefault() == _selectedTermId))
                    {
                        items.Add(course);
                    }
                }
                if (cat.Key == "recommended")
                {
                    foreach (var course in _data.Where(w => w.RecommendedTermId.GetValueOrDefault() == _selectedTermId))
                    {
                        items.Add(course);
                    }
                }
                if (cat.Key == "required")
                {
                    foreach (var course in _data.Where(w => w.StudentCourseOriginTypeId == 1))
                    {
                        items.Add(course);
                    }
                }
                if (cat.Key == "outside")
                {
                    foreach (var course in _data.Where(w => w.StudentCourseOriginTypeId == 2))
                    {
                        items.Add(course);
                    }


                }
            }
            // The result is sorted by course name and assigned to _filteredData as a new array.
            _filteredData = items.OrderBy(o => o.CourseName).ToArray();

        }
        async Task HandleCourseSectionClick(StudentCourseModel studentCourse, TcsSummaryInfo tcs)
        {
            await ShowSectionDetails(studentCourse, tcs.Id);
        }
        void HandleCourseEnableRetake(StudentCourseModel studentCourse) => studentCourse.EnableRetake = !studentCourse.EnableRetake;
        async Task HandleSchedulerItemClick(SchedulerItemClickEventArgs args)
        {
            // Items of other types are ignored. Personal-time items open the personal times panel
            // instead of section details.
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
        async Task HandleListViewGridItemClick(SchedulerDataModel schedulerItem)
        {
            await ShowSectionDetails(schedulerItem.CourseId, schedulerItem.TermCourseSectionId);
        }
        async Task ShowSectionDetails(int courseId, int tcsId)
        {
            // Only the first student course with this course id is used; if there is none, nothing
            // happens.
            var studentCourse = _data.FirstOrDefault(w => w.CourseId == courseId);

            if (studentCourse != null)
            {
                await ShowSectionDetails(studentCourse, tcsId);
            }
        }
        async Task ShowSectionDetails(StudentCourseModel studentCourse, int tcsId)
        {

            foreach (var tcs in studentCourse.AvailableTermCourseSections)
            {
                // Works as a toggle: clicking an unselected section selects it and clears every
                // other one, while clicking the selected one clears all. With section 10 selected,
                // clicking 11 leaves only 11 selected, and clicking 11 again leaves none.
                tcs.IsSelected = tcs.Id == tcsId && !tcs.IsSelected;   // Select this as the only item and toggles its value
                // Only a section that was unselected can become selected here, so the suffix is
                // never appended twice.
                if (tcs.IsSelected) tcs.CssClass += " is-selected";
                else tcs.CssClass = tcs.CssClass.Replace(" is-selected", "");
            }
            // The options panel stays open only while a section is selected.
            studentCourse.ShowCourseSectionOptions = studentCourse.AvailableTermCourseSections.Any(x => x.IsSelected);
            await ScrollCourseSectionToTop(studentCourse.CourseId);
        }
        void HandleCloseSectionWindowClick(StudentCourseModel studentCourse, TcsSummaryInfo selectedSection)
        {
            studentCourse.ShowCourseSectionOptions = false;
            selectedSection.IsSelected = false;
            selectedSection.CssClass = selectedSection.CssClass.Replace(" is-selected", "");

        }
        async Task ScrollCourseSectionToTop(int courseId)
        {
            // Passes the container id and a per-course element id built as crse-{courseId}, for
            // example crse-42 for course 42.
            await _jsRuntime.InvokeVoidAsync("scrollChildToTop", "courses-container", $"crse-{courseId}");
        }

        async Task HandlePrereqShow(StudentCourseModel? stcs)
        {
            if (stcs == null)
            {
                return;
            }
            // The course is loaded into the course field before the prerequisite request, whatever
            // that request returns.
            course = await _courseService.GetAsync(stcs.CourseId);
            var response = await _studentService.GetCoursePrerequisites(StudentId, stcs.CourseId);
            if (response.IsSuccessStatusCode)
            {
                PrerequisiteModel? model = await response.Content.ReadFromJsonAsync<PrerequisiteModel>();
                // A null model, or one without groups, only shows a "no prerequisites" notice and
                // leaves the panel closed.
                if (model != null && model.GroupResults.Any())
                {
                    // Exits without opening the panel when the server returns this exact message,
                    // even though groups were returned.
                    if (model.Message == "No Prerequisites for this course.") return;
                    // Rule results from all groups are flattened into one list for display.
                    prereqRuleResults = model.GroupResults.SelectMany(g => g.RuleResults).ToList();
                    StateHasChanged();

                }
                else
                {
                    notifier.ShowSuccess(_loc["NO_PREREQUISITES"]);
                    return;
                }
            }
            showPrerequisites = true;
        }
        void HandleClosePrerequisitesClick() => showPrerequisites = false;
        /// <summary>
        /// Adds calendar items for a chosen section to _schedulerData and adds the course's credit
        /// hours to _termCredits. The hours are counted only when the course is in _filteredData.
        /// </summary>
        void AddTermCourseSectionToSchedule(TermCourseSectionModel tcs, string status)
        {
            var schedulerDate = _schedulerDate;
            // Works on a copy and assigns a new array at the end, so the scheduler receives a new
            // reference rather than a changed one.
            var existingSchedule = _schedulerData.ToList();
            var selectedSection = _filteredData.FirstOrDefault(w => w.CourseId == tcs.CourseId);
            if (selectedSection != null)
                _termCredits += Convert.ToDouble(selectedSection.CreditHours);
            // A section without timed meetings (none, or only rows without times) is shown as one
            // all-day item spanning the section's start to end date.
            if (tcs.MeetingTimes == null || !tcs.MeetingTimes.Any(m => m.StartTime.HasValue && m.EndTime.HasValue))
            {
                existingSchedule.Add(new SchedulerDataModel
                {
                    PortalRegistrationOptionId = tcs.PortalRegistrationOptionId,
                    CourseId = tcs.CourseId,
                    TermCourseSectionId = tcs.Id,
                    IsAllDay = true,
                    Start = tcs.StartDate,
                    End = tcs.EndDate,
                    Title = tcs.CourseCode ?? "",
                    Description = tcs.CourseName,
                    Status = status,
                    SectionCode = tcs.SectionCode,
                    PrimaryFaculty = tcs.PrimaryFacultyName,
                });
            }
            else
            {
                // Each timed meeting row becomes its own weekly recurring item, and rows missing a
                // start or end time are skipped.
                foreach (var time in tcs.MeetingTimes.Where(m => m.StartTime.HasValue && m.EndTime.HasValue))
                {
                    // The rule repeats weekly until the section's end date at 23:59 UTC. A Mon/Wed
                    // row yields a rule ending in BYDAY=MO,WE.
                    string untilDate = tcs.EndDate.ToString("yyyy-MM-dd") + "T23:59:00Z";
                    string byDayCols = $"FREQ=WEEKLY;UNTIL={untilDate};BYDAY=";
                    List<string> byDays = new List<string>();
                    if (time.OnSunday)
                        byDays.Add("SU");
                    if (time.OnMonday)
                        byDays.Add("MO");
                    if (time.OnTuesday)
                        byDays.Add("TU");
                    if (time.OnWednesday)
                        byDays.Add("WE");
                    if (time.OnThursday)
                        byDays.Add("TH");
                    if (time.OnFriday)
                        byDays.Add("FR");
                    if (time.OnSaturday)
                        byDays.Add("SA");
                    byDayCols += string.Join(",", byDays);

                    // The first occurrence sits on the section's start date at the row's start and
                    // end clock times, and the recurrence rule supplies the later days.
                    existingSchedule.Add(new SchedulerDataModel
                    {
                        PortalRegistrationOptionId = tcs.PortalRegistrationOptionId,
                        Status = status,
                        CourseId = tcs.CourseId,
                        TermCourseSectionId = tcs.Id,
                        IsAllDay = false,
                        Start = new DateTime(tcs.StartDate.Year, tcs.StartDate.Month, tcs.StartDate.Day, time.StartTime!.Value.Hour, time.StartTime.Value.Minute, time.StartTime.Value.Second),
                        End = new DateTime(tcs.StartDate.Year, tcs.StartDate.Month, tcs.StartDate.Day, time.EndTime!.Value.Hour, time.EndTime.Value.Minute, time.EndTime.Value.Second),
                        RecurrenceRule = byDayCols,
                        Title = tcs.CourseCode ?? "",
                        Description = tcs.CourseName,
                        SectionCode = tcs.SectionCode,
                        PrimaryFaculty = tcs.PrimaryFacultyName,
                    });
                }
            }
            _schedulerData = existingSchedule.ToArray();
            _schedulerDate = schedulerDate;
        }
        async Task ChangeTermCourseSection(TcsSummaryInfo from, TcsSummaryInfo to, bool isAudit)
        {
            // The change result isn't checked. The list is reloaded either way, then scrolled to
            // the course whose section was changed.
            await _termCourseSectionService.ChangeStudentSection(from.TermCourseSection.Id, to.TermCourseSection.Id, StudentId, isAudit);
            await RefreshList();
            await ScrollCourseSectionToTop(from.TermCourseSection.CourseId);
        }
    }
}
