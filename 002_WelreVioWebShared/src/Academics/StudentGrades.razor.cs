/*
 * Shows one student's registered courses and grades in a Telerik grid grouped by term start date.
 * The course list loads on initialization and reloads on refresh or when the StudentId parameter
 * changes. `_id` records the last loaded student so repeated parameter sets skip the service call.
 * After the first render, the "admin" host measures a container through JavaScript and fixes the
 * grid width in pixels.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Telerik.Blazor.Components;


namespace WelreVio.Web.Shared.Academics;

public partial class StudentGrades : ComponentBase
{
    [Parameter]
    public int StudentId { get; set; } = -1;

    [Parameter]
    public string Host{ get; set; }
    private bool viewExamCodes = false;

    [Inject]
    private NavigationManager _navigationManager { get; set; }

    [Inject]
    private IJSRuntime _jsRuntime { get; set; }

    [Inject]
    private IUserProfileService _userProfileService { get; set; }

    [Inject]
    private IStudentsService _studentService { get; set; }

    [Inject]
    private IInstitutionsService _institutionService { get; set; }

    [Inject]
    private ITermCourseSectionsService _termCourseSectionService { get; set; }
    private List<StudentCourseModel> _data = new List<StudentCourseModel>();

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    TelerikGrid<StudentCourseModel> _gradesGridRef { get; set; }

    private string gridWidth = "100%";

    private bool XSmall { get; set; }

    private bool Small { get; set; }

    private bool Medium { get; set; }

    private bool Large { get; set; }

    private ParentSize parentSize { get; set; } = new ParentSize();

    /// <summary>
    /// Student whose courses are in `_data`; compared with StudentId to detect a new student.
    /// </summary>
    private int _id { get; set; }
    protected override async Task OnInitializedAsync()
    {
        _id = StudentId;
        await RefreshList();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // Runs only after the first render, when the measured element exists in the DOM.
            await ResizeGrid();
        }
    }

    private async Task ResizeGrid()
    {
        // Other hosts keep gridWidth at "100%".
        if (Host == "admin"){
            parentSize = await _jsRuntime.InvokeAsync<ParentSize>("getElementSize", "student-layout-div");
            gridWidth = $"{parentSize.Width}px";
        }
    }

    /// <summary>
    /// Replaces any grouping in the grid state with a single group by TermStartDate, newest term
    /// first.
    /// </summary>
    void SetGridGroup(GridStateEventArgs<StudentCourseModel> args)
    {
        var interimState = args.GridState;

        interimState.GroupDescriptors = new List<Telerik.DataSource.GroupDescriptor>(){
            new Telerik.DataSource.GroupDescriptor(){
            Member = "TermStartDate",
            SortDirection =  Telerik.DataSource.ListSortDirection.Descending
        }};
        args.GridState = interimState;
    }

   protected override async Task OnParametersSetAsync()
    {
        // Unchanged ids skip reloading, including the first call after OnInitializedAsync has
        // already loaded.
        if (StudentId != _id)
        {
            _id = StudentId;
            await RefreshList();
        }
    }

    private async Task RefreshList()
    {
        var courses = await _studentService.GetCourseListAsync(_id);
        // Courses with no registered term are left out of the grid.
        _data = courses.Where(w => w.RegisteredTermId != null).ToList();
        // No letter grade plus a numeric grade of 0 counts as ungraded and becomes null; "F" with
        // 0 keeps 0.
        foreach (var course in _data.Where(w => String.IsNullOrEmpty(w.LetterGrade) && w.NumericGrade == 0))
        {
            course.NumericGrade = null;
        }
    }

    private async Task HandleRefreshClick()
    {
        await RefreshList();
    }

    /// <summary>
    /// Unknown codes give an empty label.
    /// </summary>
    private string GetCourseStatusName(string statusCode) => statusCode switch
    {
        "AS" => "Scheduled",
        "AC" => "Current",
        "AL" => "LOA",
        "ID" or "IW" => "Dropped",
        "CN" or "CG" => "Completed",
        "PC" => "Pending Confirmation",
        _ => String.Empty,
    };

    private string FormatGroupHeader (GridGroupHeaderTemplateContext context)
    {
        // The "/" in the format takes the current culture's date separator.
        return Convert.ToDateTime(context.Value).ToString("MM/dd/yyyy");
    }

    private void HandleViewExamCodes()
    {
        viewExamCodes = true;
    }

    private void HandleViewAssociations()
    {
        _navigationManager.NavigateTo($"students/{_id}/grades/course-associations");
    }

    /// <summary>
    /// Receives the JavaScript size result; Width sets gridWidth.
    /// </summary>
    private class ParentSize
    {
        public int Height { get; set; }

        public int Width { get; set; }
    }
}
