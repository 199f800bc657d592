/*
 * Shows one student's course registration for a chosen term in a Blazor component, built with a
 * hand-written render tree around a splitter, a term combo box and a registration-hold notice or
 * confirm button. On first initialization it loads calendar items, the term list and the term
 * preference, then RefreshList reloads hold status, the student, the term's active sections, the
 * student's registrations, personal times and calendar entries into fields shared with the rest of
 * the partial class. A later change of StudentId repeats that reload. A .NET object reference is
 * handed to JavaScript so the page can call WindowResized. Adding or removing a personal time goes
 * through the student service and then rebuilds the calendar entries.
 */
using System.Net.Http.Json;
using System.Text.Json;
using WelreVio.Web.Shared.Framework;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.DataSource;
using Telerik.DataSource.Extensions;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.Academics;

public partial class StudentCourseRegistrationForm : ComponentBase
{
    /// <summary>
    /// Cascaded from an ancestor; when true, the confirm registration button is not rendered even
    /// if the student has no registration hold.
    /// </summary>
    [CascadingParameter]
    private bool isReadonly { get; set; }
    /// <summary>
    /// Called directly after saving a personal time, so an ancestor must cascade an instance.
    /// </summary>
    [CascadingParameter]
    private NotificationComponent notifier { get; set; }

    /// <summary>
    /// When this changes after initialization, OnParametersSetAsync reloads the whole page for the
    /// new student.
    /// </summary>
    [Parameter]
    public int StudentId { get; set; }

    /// <summary>
    /// When false, RefreshList keeps only sections whose PortalRegistrationOptionId is below 3;
    /// when true, every active section stays.
    /// </summary>
    [Parameter]
    public bool RegistrationFromAdminPortal { get; set; } = false;
    private bool showSearchBox { get; set; }

    private bool showAddCourseArea { get; set; }
    /// <summary>
    /// Loaded in RefreshList; its CampusId selects which term course sections are requested.
    /// </summary>
    private StudentDetailModel _student { get; set; }
    /// <summary>
    /// Null until the first hold check finishes, and the render tree shows nothing in that slot
    /// while null. True shows the hold notice; false shows the confirm button unless read-only.
    /// </summary>
    private bool? _onRegistrationHold { get; set; }

    private bool showPrerequisites { get; set; }
    /// <summary>
    /// Set true at the start of RefreshList and cleared in its finally block, so it is reset even
    /// when loading throws.
    /// </summary>
    private bool _loading { get; set; }

    public int? AddCourseId { get; set; }
    /// <summary>
    /// The StudentId last loaded, compared in OnParametersSetAsync to tell a real parameter change
    /// from a re-render.
    /// </summary>
    private int _studentId { get; set; }
    /// <summary>
    /// Looked up from _termList by _selectedTermId in RefreshList; null when no term matches, in
    /// which case the scheduler date falls back to now.
    /// </summary>
    private TermEditModel _selectedTerm { get; set; }
    /// <summary>
    /// The source of truth for the term. RefreshPage fills it from the preference or the date-based
    /// pick, and the combo box handlers overwrite it.
    /// </summary>
    private int _selectedTermId { get; set; }
    private bool _pageable { get; set; }
    /// <summary>
    /// Reset to 0 at the start of each RefreshList.
    /// </summary>
    private double _termCredits { get; set; }
    // for time blocking
    private bool _showAddPersonalTime { get; set; }
    private bool _showPersonalTimes { get; set; }
    /// <summary>
    /// These seven day flags are copied one-to-one into the On{Day} properties of a new
    /// PersonalTimeModel when it is saved.
    /// </summary>
    private bool _blockSun { get; set; }

    private bool _blockMon { get; set; }

    private bool _blockTue { get; set; }

    private bool _blockWed { get; set; }

    private bool _blockThu { get; set; }

    private bool _blockFri { get; set; }

    private bool _blockSat { get; set; }

    /// <summary>
    /// Sequence numbers are fixed constants, so the diff can match frames across renders. The two
    /// hold branches use separate ranges (13–15 and 16–19) so either can appear without confusing
    /// the other.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "pt-2");

        builder.OpenComponent<TelerikContextMenu<MenuItem>>(2);
        builder.AddComponentParameter(3, "Data", MenuItems);
        builder.AddComponentParameter(4, "Template", new RenderFragment<IEnumerable<MenuItem>>(ContextMenuTemplate));
        builder.AddComponentReferenceCapture(5, value => CaptureContextMenu((TelerikContextMenu<MenuItem>)value));
        builder.CloseComponent();

        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "p-2");

        builder.OpenElement(8, "span");
        builder.AddAttribute(9, "style", "float: right;");

        builder.OpenComponent<TelerikButton>(10);
        builder.AddComponentParameter(11, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnMoreButtonClick));
        builder.AddAttribute(12, "ChildContent", new RenderFragment(MoreButtonContent));
        builder.CloseComponent();

        // Three outcomes: hold text when true, confirm button when false and not read-only, and
        // nothing while the hold status is still unknown.
        if (_onRegistrationHold.HasValue)
        {
            if (_onRegistrationHold.Value)
            {
                builder.OpenElement(13, "span");
                builder.AddAttribute(14, "class", "hold-notification large");
                builder.AddContent(15, _loc["REGISTRATION_HOLD"].Value);
                builder.CloseElement();
            }
            else if (!isReadonly)
            {
                builder.OpenComponent<TelerikButton>(16);
                builder.AddComponentParameter(17, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleConfirmRegistrationClick));
                builder.AddComponentParameter(18, "ThemeColor", "primary");
                builder.AddAttribute(19, "ChildContent", new RenderFragment(ConfirmRegistrationButtonContent));
                builder.CloseComponent();
            }
        }
        // Closes the right-floated span opened for the more button and hold area.
        builder.CloseElement();

        builder.OpenElement(20, "span");
        builder.AddContent(21, _loc["TERM"].Value);
        builder.AddContent(22, ": ");
        builder.CloseElement();

        builder.OpenComponent<TermRequiredComboBox>(23);
        // The explicit Func<TermListModel, Task> picks the TermListModel overload of
        // HandleTermDropDownChange rather than the int overload.
        builder.AddComponentParameter(24, "SelectedItemChanged", EventCallback.Factory.Create<TermListModel>(this, new Func<TermListModel, Task>(HandleTermDropDownChange)));
        builder.AddComponentParameter(25, "SelectedValue", _selectedTermId);
        builder.AddComponentParameter(26, "Width", "50%");
        builder.CloseComponent();
        // Closes the "p-2" div, so the splitter below sits directly in the outer "pt-2" div.
        builder.CloseElement();

        builder.OpenComponent<TelerikSplitter>(27);
        builder.AddComponentParameter(28, "Orientation", SplitterOrientation.Horizontal);
        builder.AddAttribute(29, "SplitterPanes", new RenderFragment(SplitterPanes));
        builder.CloseComponent();

        builder.CloseElement();

        // The style block is emitted after the outer div closes, as a sibling in the component's
        // output.
        builder.AddMarkupContent(30, RegistrationStyles);
    }

    /// <summary>
    /// Called from JavaScript after registration in OnInitializedAsync. Copying _schedulerData into
    /// a new array keeps the same items but gives the field a new reference, then awaits briefly
    /// before returning.
    /// </summary>
    [JSInvokable]
    public async Task WindowResized(int WindowWidth, int WindowHeight)
    {
        List<SchedulerDataModel> clone = _schedulerData.ToList();
        _schedulerData = clone.ToArray();
        await Task.Delay(1);
    }

    protected override async Task OnInitializedAsync()
    {
        // Stored before loading, so the OnParametersSetAsync call that follows initialization sees
        // no change and does not load a second time.
        _studentId = StudentId;
        await RefreshPage();
        var objRef = DotNetObjectReference.Create(this);
        // Passes this component's reference to the page script, which is how WindowResized becomes
        // callable.
        await _jsRuntime.InvokeVoidAsync("RegisterMyPage", objRef);
    }

    protected override async Task OnParametersSetAsync()
    {
        if (StudentId != _studentId)
        {
            _studentId = StudentId;
            await RefreshPage();
        }
    }

    /// <summary>
    /// The stored "Term" preference wins when non-zero. Otherwise, excluding type "A" terms, it
    /// picks the earliest-starting term running today, then the earliest-starting term that has not
    /// yet ended. For example, with terms Jan–May and Sep–Dec and today in July, the first query
    /// finds nothing and the second picks Sep–Dec. If neither matches, the Id is 0.
    /// </summary>
    private async Task RefreshPage()
    {
        _calendarItems = await _institutionService.GetCalendarItemsAsync();
        _termList = await _termService.GetEditItemListAsync();

        var pref = await _userProfileService.GetPreferenceAsync("Term", "0");
        _selectedTermId = pref.GetIntValue() ?? 0;
        if (_selectedTermId == 0)
        {
            _selectedTerm = _termList.OrderBy(o => o.StartDate).Where(w => w.TermType != "A" && w.StartDate <= DateTime.Now && w.EndDate >= DateTime.Now).FirstOrDefault();
            if (_selectedTerm == null)
            {
                _selectedTerm = _termList.OrderBy(o => o.StartDate).Where(w => w.TermType != "A" && w.EndDate >= DateTime.Now).FirstOrDefault();
            }

            // Only _selectedTermId is kept here; RefreshList resolves the term object again from
            // the list.
            _selectedTermId = _selectedTerm == null ? 0 : _selectedTerm.Id;
        }

        await RefreshList();
    }

    /// <summary>
    /// On HTTP 200 the item is removed locally, without a reload. Any other status tries to read
    /// ValidationProblemDetails and builds a message like "Error deleting: detail &gt;&gt; first
    /// &gt;&gt; second".
    /// </summary>
    private async Task RemovePersonalTime(PersonalTimeModel item)
    {
        var response = await _studentService.DeletePersonalTime(StudentId, item.Id);
        if (response.StatusCode == System.Net.HttpStatusCode.OK)
        {
            _ptErrorMessage = string.Empty;
            _personalTimes.Remove(item);
            // Copying into a new list gives _personalTimes a new reference while keeping the
            // remaining items.
            var ptClone = _personalTimes.ToArray();
            _personalTimes = ptClone.ToList();
            AddPersonalTimesToCalendar();
        }
        else
        {
            var response_string = await response.Content.ReadAsStringAsync();
            // A failed response whose body is not JSON leaves errorResult null and falls through
            // to the general server error message.
            ValidationProblemDetails errorResult = null;
            try { errorResult = JsonSerializer.Deserialize<ValidationProblemDetails>(response_string); } catch (JsonException) { }
            // Only a parsed body with an Errors dictionary counts as a validation failure; a null
            // body or missing Errors falls to the generic message.
            if (errorResult is not null && errorResult.Errors is not null)
            {
                _ptErrorMessage = "Error deleting: " + errorResult?.Detail;
                foreach (var error in errorResult.Errors)
                {
                    foreach (var description in error.Value)
                    {
                        _ptErrorMessage += " >> " + description;
                    }
                }
            }
            else
            {  // a true server error (not from business validation)
                _ptErrorMessage = "A server error has occurred.  Please retry.";
            }
        }
    }

    /// <summary>
    /// Builds the model from the calendar edit item and the day flags; a missing start or end time
    /// becomes its type's default value. On failure, the raw response body goes to the notifier and
    /// a parsed message to _ptErrorMessage.
    /// </summary>
    private async Task HandleSaveNewPersonalTime()
    {
        PersonalTimeModel newPersonalTime = new PersonalTimeModel()
        {
            Name = _studentCalendarItem.Name,
            OnSunday = _blockSun,
            OnMonday = _blockMon,
            OnTuesday = _blockTue,
            OnWednesday = _blockWed,
            OnThursday = _blockThu,
            OnFriday = _blockFri,
            OnSaturday = _blockSat,
            StartTime = _studentCalendarItem.StartTime.GetValueOrDefault(),
            EndTime = _studentCalendarItem.EndTime.GetValueOrDefault()
        };
        var response = await _studentService.AddPersonalTime(StudentId, newPersonalTime);
        if (response.StatusCode == System.Net.HttpStatusCode.OK)
        {
            _ptErrorMessage = string.Empty;
            // The list is reloaded from the server so the new item carries its server-assigned Id.
            _personalTimes = await _studentService.GetPersonalTimesAsync(StudentId);
            // Closes the add form only on success, so after a failed save the entered values stay
            // for another try.
            _showAddPersonalTime = false;
            AddPersonalTimesToCalendar();

            notifier.ShowSuccess(_loc["PERSONAL_TIME_SAVED"]);
        }
        else
        {
            var response_string = await response.Content.ReadAsStringAsync();
            // The raw body is shown whether or not it parses as validation details below.
            notifier.ShowError(_loc["SAVE_FAILED"], response_string);

            ValidationProblemDetails errorResult = null;
            try { errorResult = JsonSerializer.Deserialize<ValidationProblemDetails>(response_string); } catch (JsonException) { }
            if (errorResult is not null && errorResult.Errors is not null)
            {
                _ptErrorMessage = "Error saving: " + errorResult?.Detail;
                foreach (var error in errorResult.Errors)
                {
                    foreach (var description in error.Value)
                    {
                        _ptErrorMessage += " >> " + description;
                    }
                }
            }
            else
            {  // a true server error (not from business validation)
                _ptErrorMessage = "A server error has occurred.  Please retry.";
            }
        }
    }

    private bool _slotButtonsVisible { get; set; }
    /// <summary>
    /// Sets the scheduler slot length to 60 minutes; Handle30Click below sets 30.
    /// </summary>
    private void Handle60Click()
    {
        _slotDuration = 60;
    }
    private void Handle30Click()
    {
        _slotDuration = 30;
    }
    /// <summary>
    /// Any view change hides the slot-length buttons.
    /// </summary>
    private void HandleViewChanged(SchedulerView nextView)
    {
        _slotButtonsVisible = false;
    }

    /// <summary>
    /// Re-runs the term change with the current term id, which reloads the list for the same term.
    /// </summary>
    async Task HandleCourseLabelClick()
    {
        await HandleTermDropDownChange(_selectedTermId);
    }

    /// <summary>
    /// Reloads for the given term id, then renders again after a short pause.
    /// </summary>
    private async Task HandleTermDropDownChange(int value)
    {
        _selectedTermId = value;
        await RefreshList();
        await Task.Delay(100);
        this.StateHasChanged();
    }
    private async Task HandleTermDropDownChange(TermListModel selectedTerm)
    {
        // A null selection is ignored, so clearing the combo box keeps the previous term loaded.
        if (selectedTerm != null)
        {
            await HandleTermDropDownChange(selectedTerm.Id);
        }
    }

    /// <summary>
    /// Empties the scheduler and course arrays and renders first, so stale rows vanish and the
    /// loading state shows while the awaits below run. Exceptions from the hold check and student
    /// load happen before the try and are not caught here.
    /// </summary>
    private async Task RefreshList()
    {
        _selectedTerm = _termList.FirstOrDefault(w => w.Id == _selectedTermId);

        _loading = true;
        _schedulerData = new SchedulerDataModel[0];
        _filteredData = new StudentCourseModel[0];
        this.StateHasChanged();

        bool onHold = await _studentService.IsProcessOnHold(StudentId, "Registration");
        _onRegistrationHold = onHold;

        _student = await _studentService.GetAsync(StudentId);
        try
        {
            _termCredits = 0;

            // only get the (possibly cross-campus) semester class sections
            _courseSectionList = await _termCourseSectionService.GetByTermAsync(_selectedTermId, _student.CampusId, true, true, checkHolds: false, crossCampusLogic: true);
            // for implementation simplicity, only work with active course sections
            _courseSectionList = (from p in _courseSectionList
                                  where p.TermCourseSectionStatusId == TermCourseSectionActiveStatus
                                  select p).ToList();
            // filter out the sections that have blocked registration, unless admin registration
            if (!RegistrationFromAdminPortal)
            {
                // Sections with PortalRegistrationOptionId 3 or higher are dropped for non-admin
                // registration; for example, 1 and 2 stay and 3 goes.
                _courseSectionList = (from w in _courseSectionList
                                      where w.PortalRegistrationOptionId < 3
                                      select w).ToList();
            }
            _data = await _studentService.GetCourseRegistrationsListAsync(StudentId);
            // now attach the equivalentCourseCode properties
            foreach (var equiv in _data.Where(w=>w.EquivalentCourseId.HasValue))
            {
                var db_course = _data.Where(w => w.CourseId == equiv.EquivalentCourseId).FirstOrDefault();
                if (db_course != null)
                {
                    equiv.EquivalentCourseCode = db_course.CourseCode;
                }
            }
            ApplyCategoryFilters();

            // With no selected term this is now; with a term whose StartDate is null,
            // GetValueOrDefault gives DateTime.MinValue.
            _schedulerDate = _selectedTerm == null ? DateTime.Now : _selectedTerm.StartDate.GetValueOrDefault();
            BuildCourseSectionsButtonText();

            // Courses with at least one available section come first, then by name within each
            // group. For example, "Zoology" with sections sorts before "Algebra" without any.
            _filteredData = (from o in _filteredData
                             orderby (o.AvailableTermCourseSections.Any() ? 0 : 1)
                            , o.CourseName
                             select o).ToArray();

            AddTermEvents();
            _personalTimes = await _studentService.GetPersonalTimesAsync(StudentId);
            AddPersonalTimesToCalendar();

            // add in calendar student (non-course) items
            AddCalendarItems();
            SetRegisteredClassesProperties();
            _schedulerDate = _selectedTerm == null ? DateTime.Now : _selectedTerm.StartDate.GetValueOrDefault();
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
        finally
        {
            _loading = false;
        }
    }

    private void HandleNameClick(StudentCourseModel item)
    {
        var testValue = item.Id;
    }

    /// <summary>
    /// CSS for the scheduler event classes (pending, scheduled, personal time, term dates) and the
    /// course category and section chips, emitted by BuildRenderTree as a raw string literal.
    /// </summary>
    private const string RegistrationStyles = """
<style>
    .calendar-pending-course-section {
        background-color: lightblue;
        color: black;
        font-weight: 300;
    }

    .calendar-scheduled-course-section {
        background-color: #255698;
        color: white;
    }

    .personal-time {
        background-color: #edbe71;
        color: black;
    }

    .calendar-term-start {
        background-color: green;
        color: white;
    }

    .calendar-term-end {
        background-color: red;
        color: white;
    }

    .calendar-term-add-drop {
        background-color: orangered;
        color: white;
    }

    .calendar-term-registration {
        background-color: lightcyan;
        color: black;
    }

    .k-icon.k-i-reload {
        content: "";
        display: none;
    }

    .full-bar {
        width: 100%;
        height: 14px;
        border-color: blue;
        border-radius: 2px;
    }

    .course-cat-wrapper {
        border: 1px solid rgba(0, 0, 0, 0.5);
        padding: 0.3rem;
        border-radius: 3px;
        font-size: 16px;
    }

        .course-cat-wrapper.cat-disabled {
            padding: 0.3rem;
            font-size: 16px;
        }


        .course-cat-wrapper:hover {
            cursor: pointer;
            border-radius: 3px;
            box-shadow: 3px 3px 5px grey;
        }



    .x-course-cat-indicator {
        height: 0.6rem;
        width: 0.6rem;
        line-height: 1rem;
        display: inline-block;
        margin: 0 0.25rem;
    }

    .course-cat-indicator.cat-planned {
        color: #1B696F;
    }


    .course-cat-indicator.cat-required {
        color: #b0493e;
    }

    .course-cat-indicator.cat-recommended {
        color: #7fba00;
    }

    .course-cat-indicator.cat-outside {
        color: #F8C0B0;
    }

    .course-cat-indicator.cat-disabled {
        border: 1px solid silver;
    }

    .course-cat-description {
        font-weight: 700;
    }

        .course-cat-description.cat-disabled {
            font-weight: 200;
        }

    .available-course-section {
        cursor: pointer;
        border-radius: 1rem;
        white-space: nowrap;
        border: 1px solid silver;
        box-shadow: 3px 3px 5px white;
    }

        .available-course-section.is-selected {
            border-color: #edbe71;
            background-color: #11C8F2;
            border-width: 3px;
        }

        .available-course-section:hover {
            box-shadow: 3px 3px 5px grey;
        }

    .scheduled-course-section {
        border-radius: 1rem;
        white-space: nowrap;
        border: 1px solid #4557E8;
        background-color: #255698;
        color: white;
        box-shadow: 1px 1px inset white;
    }

    .pending-course-section {
        background-color: lightblue;
        color: black;
        border: 1px solid #4557E8;
        cursor: pointer;
        border-radius: 1rem;
        white-space: nowrap;
        border: 1px solid silver;
        box-shadow: 1px 1px inset white;
    }

        .pending-course-section.is-selected {
            border-color: #edbe71;
            border-width: 3px;
        }

        .pending-course-section:hover {
            box-shadow: 1px 1px 5px grey;
        }

    .modify-scheduled-course-header {
        background-color: #2e75b6;
        color: white;
    }

    .course-action-button {
        border-radius: 1rem;
        background-color: lightsteelblue;
        font-size: 12.5px;
        width: 100%;
    }

    .no-businesshours .k-scheduler-footer {
        display: none;
    }

    .registration-card {
        border-radius: 1rem;
    }

</style>
""";
}
