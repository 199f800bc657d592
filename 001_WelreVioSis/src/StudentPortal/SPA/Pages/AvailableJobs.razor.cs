/*
 * Shows open employer job postings in a Telerik card holding a pageable, sortable, searchable
 * grid. The list comes from IEmployerJobsService when the component initializes. Column headers
 * are localized through the shared resource strings. The render tree is built by hand with
 * RenderTreeBuilder instead of Razor markup.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.CareerServices;
using WelreVio.Sis.WebApp.Shared.Services.CareerServices;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Pages;

[Route("/availablejobs")]
public class AvailableJobs : ComponentBase
{
    [Parameter] public int StudentId { get; set; }

    [Inject] NavigationManager _navigationManager { get; set; }

    [Inject] IHttpClientFactory _httpClientFactory { get; set; }

    [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    [Inject] IEmployerJobsService _service { get; set; }

    /// <summary>
    /// Set by the reference capture when the grid renders, so it is null until the first render
    /// completes.
    /// </summary>
    TelerikGrid<EmployerJobListModel> _employerJobsGrid { get; set; }

    EmployerJobListModel _selectedItem { get; set; }

    /// <summary>
    /// Starts as an empty list so the grid can render before the awaited load in OnInitializedAsync
    /// finishes.
    /// </summary>
    List<EmployerJobListModel> _data = new();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are hard-coded literals so the renderer's diff can match frames across
        // renders; gaps in the numbering are harmless, but computing them at run time would break
        // diffing.
        builder.OpenComponent<TelerikCard>(0);
        builder.AddAttribute(1, "ChildContent", new RenderFragment(card =>
        {
            card.OpenComponent<CardHeader>(2);
            card.AddAttribute(3, "ChildContent", new RenderFragment(header =>
            {
                header.OpenElement(4, "span");
                header.AddAttribute(5, "class", "h5");
                header.AddContent(6, _loc["AVAILABLE_JOBS"].Value);
                header.CloseElement();
            }));
            card.CloseComponent();

            card.OpenComponent<CardBody>(8);
            card.AddAttribute(9, "ChildContent", new RenderFragment(body =>
            {
                body.OpenComponent<TelerikGrid<EmployerJobListModel>>(10);
                // Passes the current list reference; after OnInitializedAsync replaces _data, the
                // next render hands the grid the new list.
                body.AddComponentParameter(11, "Data", _data);
                body.AddComponentParameter(12, "Pageable", true);
                body.AddComponentParameter(13, "Sortable", true);
                body.AddComponentParameter(14, "Resizable", true);
                body.AddComponentParameter(15, "Reorderable", true);
                body.AddComponentParameter(16, "Height", "100%");
                body.AddComponentParameter(17, "Width", "100%");
                body.AddComponentParameter(18, "Navigable", true);
                // The spacer pushes the search box to the right edge of the toolbar; DebounceDelay
                // waits 200 ms after the last keystroke before filtering, so typing "nurse"
                // triggers one search rather than five.
                body.AddComponentParameter(19, "GridToolBarTemplate", new RenderFragment(toolbar =>
                {
                    toolbar.AddMarkupContent(20, "<span class=\"k-toolbar-spacer\"></span>");
                    toolbar.OpenComponent<GridSearchBox>(21);
                    toolbar.AddComponentParameter(22, "DebounceDelay", 200);
                    toolbar.CloseComponent();
                }));
                // Each Field string must match a property name on EmployerJobListModel; a typo
                // still compiles and only fails when the grid runs.
                body.AddComponentParameter(23, "GridColumns", new RenderFragment(columns =>
                {
                    columns.OpenComponent<GridColumn>(24);
                    columns.AddComponentParameter(25, "Width", "120px");
                    columns.AddComponentParameter(26, "Field", "JobTitle");
                    columns.AddComponentParameter(27, "Title", _loc["JOBTITLE"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(29);
                    columns.AddComponentParameter(30, "Width", "120px");
                    columns.AddComponentParameter(31, "Field", "DateAvailable");
                    // "{0:d}" is the short-date pattern of the current culture, so 2024-03-05
                    // shows as 3/5/2024 under en-US.
                    columns.AddComponentParameter(32, "DisplayFormat", "{0:d}");
                    columns.AddComponentParameter(33, "Title", _loc["DATE_AVAILABLE"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(35);
                    columns.AddComponentParameter(36, "Width", "120px");
                    columns.AddComponentParameter(37, "Field", "DateClosed");
                    columns.AddComponentParameter(38, "DisplayFormat", "{0:d}");
                    columns.AddComponentParameter(39, "Title", _loc["DATE_CLOSED"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(41);
                    columns.AddComponentParameter(42, "Width", "120px");
                    columns.AddComponentParameter(43, "Field", "JobStatus");
                    columns.AddComponentParameter(44, "Title", _loc["STATUS"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(46);
                    columns.AddComponentParameter(47, "Width", "120px");
                    columns.AddComponentParameter(48, "Field", "JobType");
                    columns.AddComponentParameter(49, "Title", _loc["TYPE"].Value);
                    columns.CloseComponent();

                    columns.OpenComponent<GridColumn>(51);
                    columns.AddComponentParameter(52, "Width", "200px");
                    columns.AddComponentParameter(53, "Field", "ApplicationInstructions");
                    columns.AddComponentParameter(54, "Title", _loc["INSTRUCTIONS"].Value);
                    columns.CloseComponent();
                }));
                // Runs after the grid instance exists, storing it so code can call grid methods
                // directly.
                body.AddComponentReferenceCapture(55, grid => _employerJobsGrid = (TelerikGrid<EmployerJobListModel>)grid);
                body.CloseComponent();
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        // Blazor renders once while this await is pending and again after it completes, which is
        // when the jobs appear.
        _data = await _service.GetOpenPositionsAsync();
    }
}
