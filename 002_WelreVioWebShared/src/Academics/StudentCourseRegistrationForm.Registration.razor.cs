/*
 * Code-behind for a course registration form: it holds a student's schedule entries, course list,
 * term credits and personal-time menu state. Adding or dropping sections edits the local schedule
 * array first and then calls the term course section service. Confirming sends each pending
 * section to the service and reports each outcome through notifications. Button labels and status
 * names are built from course status codes and section flags.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Net.Http;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared;
using Microsoft.Extensions.Localization;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using Telerik.DataSource.Extensions;
using WelreVio.Web.Shared.Framework;

namespace WelreVio.Web.Shared.Academics;

public partial class StudentCourseRegistrationForm : ComponentBase
{
    [Inject]
    private NavigationManager _navigationManager { get; set; } = default!;
    [Inject]
    private IJSRuntime _jsRuntime { get; set; }

    [Inject]
    private IUserProfileService _userProfileService { get; set; } = default!;

    [Inject]
    private IStudentsService _studentService { get; set; } = default!;

    [Inject]
    private IInstitutionsService _institutionService { get; set; } = default!;

    [Inject]
    private ITermCourseSectionsService _termCourseSectionService { get; set; } = default!;

    [Inject]
    private ICoursesService _courseService { get; set; } = default!;

    [Inject]
    private ITermsService _termService { get; set; } = default!;

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;

    /// <summary>
    /// Component state is kept in the instance, so each handler below reads and replaces these
    /// collections instead of getting them as parameters.
    /// </summary>
    private List<StudentHoldListModel> _holds { get; set; } = new();
    private TcsSummaryInfo selectedSection { get; set; } = new();
    private List<RuleResult> prereqRuleResults { get; set; } = new();
    private List<StudentCourseModel> _data = new();
    /// <summary>
    /// These two arrays are replaced with new arrays rather than changed in place, as the removal
    /// methods below show.
    /// </summary>
    private StudentCourseModel[] _filteredData = Array.Empty<StudentCourseModel>();
    private SchedulerDataModel[] _schedulerData = Array.Empty<SchedulerDataModel>();
    private CourseEditModel course { get; set; } = new();
    private List<TermCourseSectionModel> _courseSectionList = new();
    private IEnumerable<StudentCourseModel> _gridSelectedItems { get; set; } = new List<StudentCourseModel>();
    private List<TermEditModel> _termList = new();
    private List<CourseListModel> _courseList = new();
    private DateTime _schedulerDate { get; set; } = DateTime.Now;
    /// <summary>
    /// These four values hold times of day (07:00, 08:00, 22:00 and 18:00) set on one fixed date.
    /// </summary>
    private DateTime _dayStart = new DateTime(2001, 1, 1, 7, 0, 0);
    private DateTime _workDayStart = new DateTime(2001, 1, 1, 8, 0, 0);
    private DateTime _dayEnd = new DateTime(2001, 1, 1, 22, 0, 0);
    private DateTime _workDayEnd = new DateTime(2001, 1, 1, 18, 0, 0);
    private string _searchText { get; set; } = string.Empty;
    private int TermCourseSectionActiveStatus { get; set; } = 1;
    private List<CalendarItemListModel> _calendarItems { get; set; } = new();
    private List<CalendarItemModel> _studentCalendarItems { get; set; } = new();
    private CalendarItemModel _studentCalendarItem { get; set; } = new();
    private TelerikTextBox _personalTimeNameTextBox { get; set; } = new();

    private string _ptErrorMessage { get; set; } = string.Empty;
    /// <summary>
    /// Holds four category keys, each starting as an empty string.
    /// </summary>
    private Dictionary<string, string> _courseCategoryFilters = new()
    {
        { "planned", "" },
        { "required", "" },
        { "recommended", "" },
        { "outside", "" }
    };
    private int _slotDuration { get; set; } = 60;
    private List<PersonalTimeModel> _personalTimes { get; set; } = new();

    private TelerikContextMenu<MenuItem> ContextMenu { get; set; } = new();
    private List<MenuItem> MenuItems { get; set; } = new List<MenuItem>()
    {
    };
    /// <summary>
    /// Takes a section off the local schedule and then asks the service to unregister the student.
    /// For a section with three meeting entries and a course worth 3 credit hours, all three
    /// entries are dropped and _termCredits falls by 3, not 9.
    /// </summary>
    private async Task UnregisterTermCourseSectionFromSchedule(TermCourseSectionModel tcs)
    {
        if (tcs == null)
        {
            return;
        }

        var oldDate = _schedulerDate;
        List<SchedulerDataModel> dataColl = _schedulerData.ToList();
        // Collects every schedule entry for this section, since one section can have several
        // meeting entries.
        SchedulerDataModel[] scheduleData = dataColl.Where(w => w.TermCourseSectionId == tcs.Id).ToArray();
        StudentCourseModel studentCourse = _filteredData.FirstOrDefault(w => w.CourseId == tcs.CourseId)!;

        // Credits are subtracted only when at least one entry was found, so a section with no
        // entries leaves _termCredits unchanged.
        if (scheduleData.Any())
        {
            foreach (var data in scheduleData)
            {
                dataColl.Remove(data);
            }
            _termCredits -= Convert.ToDouble(studentCourse.CreditHours);
        }
        // Assigning a new array, rather than editing the old one, gives the component a new
        // collection reference.
        _schedulerData = dataColl.ToArray();
        // The date saved on entry is written back after the array is replaced.
        _schedulerDate = oldDate;

        // The service is called after the local update, so the schedule already shows the change
        // whatever the call returns.
        await _termCourseSectionService.UnregisterStudentSelectedCourse(tcs.Id, StudentId);
    }

    /// <summary>
    /// Follows the same local removal and credit steps as UnregisterTermCourseSectionFromSchedule;
    /// the only difference is that it calls RemoveStudentSelectedCourse.
    /// </summary>
    private async Task RemoveTermCourseSectionFromSchedule(TermCourseSectionModel tcs)
    {
        if(tcs == null)
        {
            return;
        }

        var oldDate = _schedulerDate;
        List<SchedulerDataModel> dataColl = _schedulerData.ToList();
        SchedulerDataModel[] scheduleData = dataColl.Where(w => w.TermCourseSectionId == tcs.Id).ToArray();
        StudentCourseModel studentCourse = _filteredData.FirstOrDefault(w => w.CourseId == tcs.CourseId)!;

        if (scheduleData.Any())
        {
            foreach (var data in scheduleData)
            {
                dataColl.Remove(data);
            }
            _termCredits -= Convert.ToDouble(studentCourse.CreditHours);
        }
        _schedulerData = dataColl.ToArray();
        _schedulerDate = oldDate;

        await _termCourseSectionService.RemoveStudentSelectedCourse(tcs.Id, StudentId);
    }

    /// <summary>
    /// Registers the student in each section whose schedule entries have status "PC", which
    /// GetCourseStatusName maps to Pending Confirmation. Each section is handled on its own, so a
    /// failure for one does not stop the rest.
    /// </summary>
    private async Task HandleConfirmRegistrationClick()
    {
        if(_schedulerData.Any())
        {
            // Distinct is needed because one section can have several meeting entries. Entries
            // with an id of zero or less are skipped.
            var tcsIdList = _schedulerData.Where(w => w.Status == "PC" && w.TermCourseSectionId > 0).Select(s => s.TermCourseSectionId).Distinct();
            foreach(var tcsId in tcsIdList)
            {
                var sectionItem = _schedulerData.FirstOrDefault(w => w.TermCourseSectionId == tcsId && w.Status == "PC");

                // Outside the admin portal, sections with this option get only a submitted notice,
                // and RegisterStudent is not called for them.
                if (!RegistrationFromAdminPortal && sectionItem.PortalRegistrationOptionId == 2) //2 = Request needing approval
                {
                    notifier.ShowSuccess(_loc["REGISTRATION_REQUEST_SUBMITTED"]);
                }
                else
                {
                    HttpResponseMessage response = await _termCourseSectionService.RegisterStudent(tcsId, StudentId, false, "", false, false, null);
                    if(response.IsSuccessStatusCode)
                    {
                        if(RegistrationFromAdminPortal)
                        {
                            notifier.ShowSuccess(_loc["COURSE_REGISTERED"]);
                        }
                        else
                        {
                            notifier.ShowSuccess(_loc["REGISTRATION_REQUEST_SUBMITTED"]);
                        }
                        await RefreshList();
                    }
                    else
                    {
                        var responseContent = await response.Content.ReadAsStringAsync();
                        // The response body is searched for this key, so the prerequisite message
                        // is shown only when the server includes that exact text.
                        if(responseContent.Contains("PREREQUISITE_VALIDATION_FAILED"))
                        {
                            notifier.ShowError(_loc["PREREQUISITE_VALIDATION_FAILED"]);
                        }
                        else
                        {
                            // For other failures, the raw response body is passed along with the
                            // localized message.
                            notifier.ShowError(_loc["FAILED_TO_REGISTER_COURSE"], responseContent);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Maps a two-letter status code to a display name. Two code pairs share one name each, and an
    /// unknown or null code gives an empty string.
    /// </summary>
    private string GetCourseStatusName(string statusCode)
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
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// The menu is built only when the list is empty, so isReadonly is read on the first click only
    /// and later changes do not alter the items.
    /// </summary>
    private async Task OnMoreButtonClick(MouseEventArgs e)
    {
        if (MenuItems.Count == 0)
        {
            MenuItems = new List<MenuItem>(); // Initialize a new list instead of clearing
            if (!isReadonly)
            {
                MenuItems.Add(new MenuItem { Action = "add-personal-time", Text = _loc["ADD_STUDENT_PERSONAL_TIME"] });
            }
                MenuItems.Add(new MenuItem { Action = "view-personal-times", Text = _loc["VIEW_STUDENT_PERSONAL_TIMES"] });
        }

        // The menu opens 30 pixels left of the click point and 30 pixels below it.
        await ContextMenu.ShowAsync(e.ClientX - 30, e.ClientY + 30);



    }

    /// <summary>
    /// The JavaScript closeMenu function is awaited before either action runs.
    /// </summary>
    private async Task OnItemClick(MenuItem item)
    {
        await this._jsRuntime.InvokeVoidAsync("closeMenu");
        if(item.Action  == "add-personal-time")
        {
            await ShowAddTimeForm();
        }
        if (item.Action == "view-personal-times")
        {
            _showPersonalTimes = true;
            StateHasChanged();
        }
    }
    /// <summary>
    /// The form is shown and rendered before focus is set, because the text box must be on screen
    /// before it can take focus.
    /// </summary>
    private async Task ShowAddTimeForm()
    {
        _showAddPersonalTime = true;
        _ptErrorMessage = string.Empty;
        StateHasChanged(); // Ensure UI updates first
        await Task.Delay(100); // Give time for UI to render
        await _personalTimeNameTextBox.FocusAsync(); // Then focus
    }

    /// <summary>
    /// Picks the label for a section's action button. Suppose the course status starts with "A"
    /// (AS, AC or AL above). If no other section is pending or scheduled, the label is Unregister;
    /// otherwise it is Change. For any other status, a pending selected section gets Remove from
    /// calendar. If neither case applies, the label is Add to calendar when no other section is
    /// pending or scheduled, and Change when one is.
    /// </summary>
    private string GetRegistrationButtonLabel(StudentCourseModel studentCourse, TcsSummaryInfo selectedSection)
    {
        TcsSummaryInfo? anotherSelectedSection = null;
        if(studentCourse?.AvailableTermCourseSections == null)
        {
            Console.WriteLine("Hmmm - null");
        }
        else
        {
            // Only sections other than the selected one count, and they count only when pending or
            // scheduled. With a null section list, this stays null and the course is treated as
            // having no other selection.
            anotherSelectedSection = studentCourse.AvailableTermCourseSections.FirstOrDefault(w => w.Id != selectedSection.Id && (w.IsPendingRegistration || w.IsScheduled));
        }


        return studentCourse.Status != null && studentCourse.Status.StartsWith("A") ? (anotherSelectedSection == null ? _loc["UNREGISTER_COURSE"] : _loc["CHANGE_TO_THIS_SECTION"]) : selectedSection.IsPendingRegistration ? _loc["REMOVE_FROM_CALENDAR"] :  anotherSelectedSection == null ? _loc["ADD_TO_CALENDAR"] : _loc["CHANGE_TO_THIS_SECTION"];
    }
}
