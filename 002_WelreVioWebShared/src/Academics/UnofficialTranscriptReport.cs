/*
 * Shows the unofficial transcript through the shared report viewer, passing it a fixed report
 * file, the Reports API service name and a single report parameter named Id. The component's id
 * parameter supplies that value.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using System.Net.Http;

using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

using WelreVio.Web.Shared.Framework;

namespace WelreVio.Web.Shared.Academics;

public class UnofficialTranscriptReport : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<QuasaLixReportViewerComponent>(0);
        builder.AddComponentParameter(1, "ReportName", "academics/UnofficialTranscriptCourses.trdp");
        builder.AddComponentParameter(2, "ApiServiceName", "Reports");
        builder.AddComponentParameter(3, "ReportParameterName", "Id");
        builder.AddComponentParameter(4, "ReportParameterValue", id);
        builder.CloseComponent();
    }

    /// <summary>
    /// Passed unchanged as the report's Id parameter; -1 remains when the parent sets no value.
    /// </summary>
    [Parameter]
    public int id { get; set; } = -1;

    [Inject]
    NavigationManager _navigationManager { get; set; }
    [Inject]
    IHttpClientFactory _httpClientFactory { get; set; }
    [Inject]
    IStringLocalizer<SharedResourceStrings> _loc { get; set; }
}
