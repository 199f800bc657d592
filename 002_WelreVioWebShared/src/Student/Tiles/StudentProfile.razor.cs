/*
 * Loads the profile shown in a student tile through the "StudentPortalAPI" HTTP client and decides
 * whether to offer a link to the student's detail page. OnParametersSetAsync calls RefreshData
 * only when the id parameter changes. RefreshData resets the tile, fetches the picture URL and
 * then the profile JSON, and ignores any failure. It then asks the cascading routing component for
 * an authorized detail route. The click handlers navigate to the profile editor or to that route.
 */
#nullable disable

using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;

namespace WelreVio.Web.Shared.Student.Tiles;

public partial class StudentProfile
{
    private const string detailRouteName = "detail";

    [Parameter]
    public int id
    {
        get;
        set;
    }

    [CascadingParameter]
    public RoutingAuthorizationComponent RoutingAuthRef
    {
        get;
        set;
    }

    private int _id
    {
        get;
        set;
    }

    private bool _loading
    {
        get;
        set;
    }

    private bool _showDetailLink
    {
        get;
        set;
    }

    protected override async Task OnParametersSetAsync()
    {
        // _id starts at 0, so a first id of 0 never triggers a load.
        if (id != _id)
        {
            _id = id;

            await RefreshData();
        }
    }

    private StudentProfileModel _data
    {
        get;
        set;
    }

    private string _profileImageSource
    {
        get;
        set;
    }

    private async Task RefreshData()
    {
        _loading = true;

        _profileImageSource = "";
        // Reset before the requests so a failed call leaves an empty model rather than the
        // previous student's data.
        _data = new();

        try
        {
            using (var client = _httpClientFactory.CreateClient("StudentPortalAPI"))
            {
                _profileImageSource = await client.GetStringAsync("Profile/ProfilePictureUrl");


                var d = await client.GetFromJsonAsync<StudentProfileModel>("Profile");

                _data = d;
            }
        }
        catch
        {
            // suppress
        }

        // Cleared on success and failure alike, because the catch swallows every exception.
        _loading = false;

        if (RoutingAuthRef != null)
        {
            // determine if there's an authorized route to the detail page

            var detailRouteCandidate = $"/students/{_id}/{detailRouteName}";

            var target = RoutingAuthRef.GetFirstValidStudentRoute(detailRouteCandidate);

            // The link shows only if the resolved route still ends in "detail". For example,
            // "/students/5/detail" shows it.
            _showDetailLink = target.EndsWith(detailRouteName);
        }
    }

    private void HandleEditButtonClick()
    {
        _navigationManager.NavigateTo("/profile", false);
    }

    private void HandleViewStudentItemEditClick(StudentProfileModel item)
    {
        // Resolved again at click time rather than reusing RefreshData's result.
        var target = RoutingAuthRef.GetFirstValidStudentRoute($"/students/{_id}/{detailRouteName}");

        _navigationManager.NavigateTo(target, false);
    }

    [Inject]
    private NavigationManager _navigationManager
    {
        get;
        set;
    }

    [Inject]
    private IHttpClientFactory _httpClientFactory
    {
        get;
        set;
    }

    [Inject]
    private Microsoft.Extensions.Localization.IStringLocalizer<Sis.WebApp.Shared.SharedResourceStrings> _loc
    {
        get;
        set;
    }
}
