/*
 * Shows a student's holds in a Blazor tile and decides whether to offer a link to the full holds
 * page. Initialization and any parameter pass that changes StudentId both call RefreshData.
 * RefreshData resets the list, the loading flag and the button flag, then fetches through the
 * student service.
 */
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;
using Telerik.Blazor.Components;
using System.Text.Json;
using WelreVio.Sis.WebApp.Shared;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Localization;
using WelreVio.Web.Shared.Framework;
using System.Net.Http.Json;

namespace WelreVio.Web.Shared.Student.Tiles
{
    public partial class Holds : ComponentBase
    {
        [CascadingParameter] public RoutingAuthorizationComponent? RoutingAuthRef { get; set; }

        [Inject] private NavigationManager _navigationManager { get; set; } = null!;
        [Inject] private IStudentsService _studentService { get; set; } = null!;
        [Inject] private IHttpClientFactory _httpClientFactory { get; set; } = null!;
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

        /// <summary>
        /// -1 means no student, and RefreshData then leaves the view-all button hidden.
        /// </summary>
        [Parameter] public int StudentId { get; set; } = -1;

        private int _id { get; set; }
        private bool _loading { get; set; } = false;
        private List<StudentHoldListModel> _data { get; set; } = new List<StudentHoldListModel>();
        private bool showViewAllButton { get; set; } = false;



        protected override async Task OnInitializedAsync()
        {
            await RefreshData();
        }

        protected override async Task OnParametersSetAsync()
        {
            // _id starts at 0, so the first parameter pass usually loads again after
            // OnInitializedAsync; for example, StudentId 42 differs from 0.
            if (StudentId != _id)
            {
                _id = StudentId;

                await RefreshData();
            }
        }

        private async Task RefreshData()
        {
            _loading = true;
            // Cleared before the fetch so that a failed call shows an empty list rather than the
            // previous student's holds.
            _data = new List<StudentHoldListModel>();
            showViewAllButton = false;

            try
            {
                _data = await _studentService.GetHoldListAsync(StudentId);
                if (StudentId > -1 && (RoutingAuthRef != null))
                {
                    // The button shows only when the routing component resolves
                    // "/students/42/holds" (for StudentId 42) to that same path, not to some other
                    // route.
                    showViewAllButton = RoutingAuthRef.GetFirstValidStudentRoute($"/students/{StudentId}/holds") == $"/students/{StudentId}/holds";
                }
                else
                {
                    showViewAllButton = false;
                }
            }
            catch { }

            // Reached whether or not the fetch threw, so the loading state always ends.
            _loading = false;
        }

        private void HandleMoreHoldsClick()
        {
            _navigationManager.NavigateTo($"/students/{StudentId}/holds", false);
        }
    }
}
