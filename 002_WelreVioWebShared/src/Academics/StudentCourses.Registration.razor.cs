/*
 * Holds the registration side of a student's course page, which keeps a student's planned sections
 * as scheduler entries and lets the student remove, confirm and label them. Entries live in the
 * _schedulerData array, which is replaced as a whole on each change rather than edited in place.
 * Removing a section updates that array and the term credit total before telling the
 * course-section service. Confirming registers every pending section and then reloads the lists.
 * The rest maps status codes to text, builds a context menu for personal times and picks the label
 * for a section's action button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.JSInterop;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared;

using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Models.Academics;

using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentCourses
    {
        [Inject] private NavigationManager _navigationManager { get; set; }
        [Inject] private IJSRuntime _jsRuntime { get; set; }
        [Inject] private IUserProfileService _userProfileService { get; set; }
        [Inject] private IStudentsService _studentService { get; set; }
        [Inject] private IInstitutionsService _institutionService { get; set; }
        [Inject] private ITermCourseSectionsService _termCourseSectionService { get; set; }
        [Inject] private ICoursesService _courseService { get; set; }
        [Inject] private ITermsService _termService { get; set; }
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        private List<StudentHoldListModel> _holds { get; set; } = new();

        private List<StudentCourseModel> _data = new();

        /// <summary>
        /// RemoveTermCourseSectionFromSchedule looks up a course's credit hours here by CourseId.
        /// </summary>
        private StudentCourseModel[] _filteredData = Array.Empty<StudentCourseModel>();

        private SchedulerDataModel[] _schedulerData = Array.Empty<SchedulerDataModel>();

        List<TermCourseSectionModel> _courseSectionList = new();

        IEnumerable<StudentCourseModel> _gridSelectedItems { get; set; } = new List<StudentCourseModel>();

        List<TermEditModel> _termList = new();

        List<CourseListModel> _courseList = new();

        private DateTime _schedulerDate { get; set; } = DateTime.Now;

        /// <summary>
        /// Together with the next three fields these set the visible day to 7:00–22:00 and the work
        /// day to 8:00–18:00; the four values differ only in hour.
        /// </summary>
        private DateTime _dayStart = new DateTime(2001, 1, 1, 7, 0, 0);

        private DateTime _workDayStart = new DateTime(2001, 1, 1, 8, 0, 0);

        private DateTime _dayEnd = new DateTime(2001, 1, 1, 22, 0, 0);

        private DateTime _workDayEnd = new DateTime(2001, 1, 1, 18, 0, 0);

        private string _searchText { get; set; } = string.Empty;

        private int TermCourseSectionActiveStatus { get; set; } = 1;

        List<CalendarItemListModel> _calendarItems { get; set; } = new List<CalendarItemListModel>();

        List<CalendarItemModel> _studentCalendarItems { get; set; } = new List<CalendarItemModel>();

        CalendarItemModel _studentCalendarItem { get; set; } = new CalendarItemModel();

        TelerikTextBox _personalTimeNameTextBox { get; set; } = new TelerikTextBox();

        string _ptErrorMessage { get; set; } = string.Empty;

        /// <summary>
        /// Keys are the four course categories; every value starts as an empty string.
        /// </summary>
        private Dictionary<string, string> _courseCategoryFilters = new Dictionary<string, string>()
        {
            { "planned", "" },
            { "required", "" },
            { "recommended", "" },
            { "outside", "" }
        };

        private int _slotDuration { get; set; } = 60;

        List<PersonalTimeModel> _personalTimes { get; set; } = new();

        private TelerikContextMenu<MenuItem> ContextMenu { get; set; } = new TelerikContextMenu<MenuItem>();

        private List<MenuItem> MenuItems { get; set; } = new List<MenuItem>();

        /// <summary>
        /// Removes every scheduler entry of the section but subtracts its credit hours once, so a
        /// 3-credit section with three weekly meetings drops three entries and 3 credits. If
        /// nothing matches, credits are left alone.
        /// </summary>
        private async Task RemoveTermCourseSectionFromSchedule(TermCourseSectionModel tcs)
        {
            if (tcs == null)
            {
                return;
            }

            // The date is read before the array swap and written back after it, so the scheduler's
            // shown date ends where it started.
            var date = _schedulerDate;
            var studentCourseInfo = _filteredData.FirstOrDefault(w => w.CourseId == tcs.CourseId);
            var arrSchedulerData = _schedulerData.ToList().Where(w => w.TermCourseSectionId == tcs.Id).ToArray();
            var items = _schedulerData.ToList();
            if (arrSchedulerData.Any())
            {
                foreach (var dt in arrSchedulerData)
                {
                    items.Remove(dt);
                }

                _termCredits -= Convert.ToDouble(studentCourseInfo.CreditHours);
            }

            _schedulerData = items.ToArray();
            _schedulerDate = date;

            // The service is called even when no local entry matched.
            await _termCourseSectionService.RemoveStudentSelectedCourse(tcs.Id, StudentId);
        }

        /// <summary>
        /// Does nothing while the scheduler is empty, so RefreshList runs only after an attempt to
        /// register.
        /// </summary>
        private async Task HandleConfirmRegistrationClick()
        {
            if (_schedulerData.Any())
            {
                // Only pending ("PC") entries with a positive section id count, and Distinct lets
                // a section with several meetings register once: entries for sections 5, 5 and 7
                // give calls for 5 and 7, awaited one after another.
                var tcsIds = _schedulerData.Where(w => w.Status == "PC" && w.TermCourseSectionId > 0).Select(s => s.TermCourseSectionId).Distinct();

                foreach (var tcsId in tcsIds)
                {
                    await _termCourseSectionService.RegisterStudent(tcsId, StudentId, false);
                }

                await RefreshList();
            }
        }

        /// <summary>
        /// Two codes each map to "Dropped" and to "Completed"; an unknown or null code falls
        /// through to an empty string.
        /// </summary>
        string GetCourseStatusName(string statusCode)
        {
            switch (statusCode)
            {
                case "AS":
                    return "Scheduled";
                case "AC":
                    return "Current";
                case "AL":
                    return "LOA";
                case "ID":
                case "IW":
                    return "Dropped";
                case "CN":
                case "CG":
                    return "Completed";
                case "PC":
                    return "Pending Confirmation";
            }

            return string.Empty;
        }

        /// <summary>
        /// The menu is built only on the first click, so isReadonly is read just then; later clicks
        /// reuse the same items.
        /// </summary>
        private async Task OnMoreButtonClick(MouseEventArgs e)
        {
            if (MenuItems.Count == 0)
            {
                MenuItems = new List<MenuItem>();
                if (!isReadonly)
                {
                    MenuItems.Add(new MenuItem()
                    {
                        Action = "add-personal-time",
                        Text = _loc["Add Student Personal Time"]
                    });
                }
                MenuItems.Add(new MenuItem()
                {
                    Action = "view-personal-times",
                    Text = _loc["View Student Personal Times"]
                });
            }

            // The menu opens 30 pixels left of and below the click point.
            await ContextMenu.ShowAsync(e.ClientX - 30, e.ClientY + 30);
        }

        private async Task OnItemClick(MenuItem item)
        {
            // The JavaScript function "closeMenu" runs before either action is handled.
            await _jsRuntime.InvokeVoidAsync("closeMenu");

            if (item.Action == "add-personal-time")
            {
                await ShowAddTimeForm();
            }

            if(item.Action == "view-personal-times")
            {
                _showPersonalTimes = true;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Clears any earlier error, then waits 100 ms so the render asked for by StateHasChanged
        /// can show the form before the name box gets focus.
        /// </summary>
        private async Task ShowAddTimeForm()
        {
            _showAddPersonalTime = true;
            _ptErrorMessage = string.Empty;
            StateHasChanged();

            await Task.Delay(100);
            await _personalTimeNameTextBox.FocusAsync();
        }

        /// <summary>
        /// The scheduled section is any other section of the same course that is pending or
        /// scheduled. A status starting with "A" (scheduled, current or LOA) gives "Unregister
        /// Course", or "Change to this section" if another section is taken. Otherwise a pending
        /// selected section gives "Remove from Calendar", and the rest give "Add to Calendar" or
        /// "Change to this section".
        /// </summary>
        private string GetRegistrationButtonLabel(StudentCourseModel studentCourse, TcsSummaryInfo selectedSection)
        {
            TcsSummaryInfo? scheduledSection = null;

            if (studentCourse?.AvailableTermCourseSections == null)
            {
                // With no section list, scheduledSection stays null, so the labels below act as if
                // no other section were taken.
                Console.WriteLine("Hmmm - null");
            }
            else
            {
                scheduledSection = studentCourse.AvailableTermCourseSections.FirstOrDefault(
                    w => w.Id != selectedSection.Id && (w.IsPendingRegistration || w.IsScheduled));
            }

            if (studentCourse.Status != null && studentCourse.Status.StartsWith("A"))
            {
                return scheduledSection == null ? _loc["Unregister Course"] : _loc["Change to this section"];
            }

            if (selectedSection.IsPendingRegistration)
            {
                return _loc["Remove from Calendar"];
            }

            return scheduledSection == null ? _loc["Add to Calendar"] : _loc["Change to this section"];
        }
    }
}
