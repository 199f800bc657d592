/*
 * Blazor tile that loads degree progress from the named StudentPortalAPI client when its id
 * parameter changes, and sends fixed view keys to the parent through OnShowDetailForm. The _id
 * field remembers the last loaded id so that re-renders with the same id skip the request.
 */
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using System.Net.Http.Json;

namespace WelreVio.Web.Shared.Student.Tiles;

public partial class DegreeProgressTile : ComponentBase
{
    [Parameter] public int id { get; set; }

    [Parameter]
    public EventCallback<string> OnShowDetailForm { get; set; }
    [Inject] NavigationManager _navigationManager { get; set; }
    [Inject] IHttpClientFactory _httpClientFactory { get; set; }
    [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

    int _id { get; set; }
    bool _loading { get; set; }

    DegreeProgressModel _data = new DegreeProgressModel();

    protected override async Task OnParametersSetAsync()
    {
        // Because _id starts at 0, a first id of 0 matches it, and no load happens until the id
        // changes.
        if (id != _id)
        {
            _id = id;

            await RefreshData();
        }
    }

    private async Task RefreshData()
    {
        _loading = true;

        // Clearing the model first keeps the previous id's figures off screen while the new
        // request runs.
        _data = new DegreeProgressModel();

        try
        {
            using (var client = _httpClientFactory.CreateClient("StudentPortalAPI"))
            {
                _data = await client.GetFromJsonAsync<DegreeProgressModel>("DegreeProgress");
            }
        }
        catch { }

        // This line also runs when the request throws, because the empty catch swallows the error;
        // _data then stays the empty model.
        _loading = false;
    }

    /// <summary>
    /// Each click handler forwards only a key string, and the parent decides which form that key
    /// opens.
    /// </summary>
    private async Task HandleProgressBarClick()
    {
        await OnShowDetailForm.InvokeAsync("degreeplanning");
    }

    private async Task HandleOverallGpaClick()
    {
        await OnShowDetailForm.InvokeAsync("grades");
    }
}
