/*
 * Shows certifications in a Telerik grid: every certification when StudentId is 0, otherwise only
 * those for that student, loaded through the certifications service into _data. The grid offers
 * paging, sorting, Excel export of all pages, a search box and an add button that is hidden when
 * read-only. Clicking a name or the add button either navigates to a certification page (no
 * student) or, inside a student view, sets ViewDetails and CertificationId and raises their change
 * callbacks so the parent can switch to details. Data loads once on initialization and again only
 * when StudentId changes, tracked through _studentId.
 */
using WelreVio.Web.Shared.Framework;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.CareerServices;
using WelreVio.Sis.WebApp.Shared.Services.CareerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.CareerServices;

public partial class CertificationListGrid : ComponentBase
{
    /// <summary>
    /// Zero selects the all-certifications mode with URL navigation; any other value scopes the
    /// list to that student and uses the bound callbacks instead of navigation.
    /// </summary>
    [Parameter] public int StudentId { get; set; }
    /// <summary>
    /// Two-way bindable with ViewDetailsChanged; this component only ever sets it to true, leaving
    /// the parent to reset it.
    /// </summary>
    [Parameter] public bool ViewDetails { get; set; }
    [Parameter] public EventCallback<bool> ViewDetailsChanged { get; set; }

    [Parameter] public int CertificationId { get; set; }
    [Parameter] public EventCallback<int> CertificationIdChanged { get; set; }

    /// <summary>
    /// Cascaded read-only flag; when true the toolbar omits the add-new button.
    /// </summary>
    [CascadingParameter] private bool isReadonly { get; set; }

    private TelerikGrid<CertificationListModel> _certificationsGrid { get; set; } = null!;


    [Inject] private NavigationManager _navigationManager { get; set; } = null!;
    [Inject] private IJSRuntime _jsRuntime { get; set; } = null!;
    [Inject] private ICertificationsService _service { get; set; } = null!;
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

    private GridSettingsComponent<CertificationListModel> _employersGridSettings = null!;

    /// <summary>
    /// Replaced as a whole by RefreshList and passed to the grid as its Data.
    /// </summary>
    private List<CertificationListModel> _data = new();

    private int _currentPage { get; set; } = 1;

    /// <summary>
    /// StudentId of the last load, compared in OnParametersSetAsync so unchanged parameters do not
    /// trigger a reload.
    /// </summary>
    private int _studentId { get; set; }

    /// <summary>
    /// Sequence numbers are fixed literals, as Blazor's diffing expects; keep each one unique and
    /// stable when adding or moving parameters.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikGrid<CertificationListModel>>(0);
        builder.AddComponentParameter(1, "Data", _data);
        builder.AddComponentParameter(2, "Pageable", true);
        builder.AddComponentParameter(3, "Sortable", true);
        builder.AddComponentParameter(4, "Resizable", true);
        builder.AddComponentParameter(5, "Reorderable", true);
        builder.AddComponentParameter(6, "ShowColumnMenu", true);

        // Export covers all pages, not only the visible one, under a fixed file name.
        builder.AddComponentParameter(7, "GridExport", (RenderFragment)(export =>
        {
            export.OpenComponent<GridExcelExport>(8);
            export.AddComponentParameter(9, "FileName", "quasalix-certifications-export");
            export.AddComponentParameter(10, "AllPages", true);
            export.CloseComponent();
        }));

        builder.AddComponentParameter(11, "GridToolBarTemplate", (RenderFragment)(toolbar =>
        {
            // Only the add button depends on read-only; the spacer, export button and search box
            // are always rendered.
            if (!isReadonly)
            {
                toolbar.OpenComponent<GridCommandButton>(12);
                toolbar.AddComponentParameter(13, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleAddNewClick));
                toolbar.AddComponentParameter(14, "ChildContent", (RenderFragment)(content => content.AddContent(15, (string)_loc["ADDNEW"])));
                toolbar.CloseComponent();
            }

            // Kendo toolbar spacer that takes the free width so the following controls sit after
            // it.
            toolbar.AddMarkupContent(16, "<span class=\"k-toolbar-spacer\"></span>");

            toolbar.OpenComponent<GridCommandButton>(17);
            // The "ExcelExport" command runs the GridExport configured above.
            toolbar.AddComponentParameter(18, "Command", "ExcelExport");
            toolbar.AddComponentParameter(19, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(20, "<i style=\"color: green;\" class=\"far fa-file-excel\"></i>")));
            toolbar.CloseComponent();

            toolbar.OpenComponent<GridSearchBox>(21);
            // Search filters 200 ms after the last keystroke rather than on every key.
            toolbar.AddComponentParameter(22, "DebounceDelay", 200);
            toolbar.CloseComponent();
        }));

        builder.AddComponentParameter(23, "GridColumns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<GridColumn>(24);
            columns.AddComponentParameter(25, "Width", "120px");
            columns.AddComponentParameter(26, "Field", "CertificationSubject");
            columns.AddComponentParameter(27, "Title", (string)_loc["CERTIFICATIONS_NAME"]);
            // Field stays CertificationSubject for sorting and searching, while the cell renders
            // the subject as a link-styled button, falling back to the localized NO_SUBJECT text
            // when the subject is null.
            columns.AddComponentParameter(28, "Template", (RenderFragment<object>)(context => template =>
            {
                var item = context as CertificationListModel;

                template.OpenElement(29, "button");
                template.AddAttribute(30, "style", "white-space: nowrap;");
                template.AddAttribute(31, "class", "btn-link");
                // The lambda captures this row's item, so each button opens its own certification.
                template.AddAttribute(32, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleNameClick(item!)));
                template.AddContent(33, item!.CertificationSubject ?? (string)_loc["NO_SUBJECT"]);
                template.CloseElement();
            }));
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(34);
            columns.AddComponentParameter(35, "Width", "120px");
            columns.AddComponentParameter(36, "Field", "Student");
            columns.AddComponentParameter(37, "Title", (string)_loc["STUDENT"]);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(38);
            columns.AddComponentParameter(39, "Width", "120px");
            columns.AddComponentParameter(40, "Field", "Grade");
            columns.AddComponentParameter(41, "Title", (string)_loc["GRADE"]);
            columns.CloseComponent();
        }));

        // Keeps a reference to the rendered grid instance in _certificationsGrid.
        builder.AddComponentReferenceCapture(42, grid => _certificationsGrid = (TelerikGrid<CertificationListModel>)grid);
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        // Recording the id before loading means the OnParametersSetAsync call that follows
        // initialization sees no change and does not load the list a second time.
        _studentId = StudentId;

        await RefreshList();
    }

    protected override async Task OnParametersSetAsync()
    {
        // Example: StudentId changes from 5 to 7, so the list reloads for student 7; a re-render
        // that sets 7 again skips the service call.
        if (StudentId != _studentId)
        {
            _studentId = StudentId;

            await RefreshList();
        }

    }

    /// <summary>
    /// Picks the service call by StudentId; the new list replaces _data, and the grid shows it on
    /// the render that follows the lifecycle method.
    /// </summary>
    private async Task RefreshList()
    {
        if (StudentId == 0)
        {
            _data = await _service.GetListAsync();
        }
        else
        {
            _data = await _service.GetListByStudentIdAsync(StudentId);
        }
    }

    private async Task HandleNameClick(CertificationListModel item)
    {
        if (StudentId == 0)
        {
            // Example: item.Id 12 navigates to /careerservices/certifications/12.
            _navigationManager.NavigateTo($"/careerservices/certifications/{item.Id}");
        }
        else
        {
            ViewDetails = true;
            CertificationId = item.Id;

            // ViewDetailsChanged is raised before CertificationIdChanged, so the parent learns of
            // the mode switch before the selected id.
            await ViewDetailsChanged.InvokeAsync(ViewDetails);
            await CertificationIdChanged.InvokeAsync(CertificationId);
        }

    }

    private async Task HandleGridStateInit(GridStateEventArgs<CertificationListModel> args)
    {
        await _employersGridSettings.OpenDefaultView(args);
    }

    private async Task HandleAddNewClick()
    {
        if (StudentId == 0)
        {
            // The add page is reached with id 0 in the route.
            _navigationManager.NavigateTo($"/careerservices/certifications/{0}");
        }
        else
        {
            // Only the details flag is raised here; CertificationId keeps whatever value it
            // already had.
            ViewDetails = true;
            await ViewDetailsChanged.InvokeAsync(ViewDetails);
        }
    }
}
