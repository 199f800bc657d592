/*
 * Fetches the student profile from the "StudentPortalAPI" named client into _data, once on
 * initialization and again whenever the id parameter changes, raising _loading while a request
 * runs.
 */
using WelreVio.Sis.WebApp.Shared.Models.Student;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using System.Security.Claims;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared;
using Microsoft.Extensions.Localization;

namespace WelreVio.Web.Shared.Student.Tiles
{
    public partial class StudentEnrollments
    {


        [Parameter]
        public int id { get; set; }
        /// <summary>
        /// Last id seen; it starts at 0, so an incoming id of 0 never triggers a reload.
        /// </summary>
        private int _id { get; set; }

        bool _loading { get; set; } = false;

        StudentProfileModel _data { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await RefreshData();
        }

        private async Task RefreshData()
        {
            _loading = true;
            // Reset to an empty model first, so a failed request leaves _data empty rather than
            // stale.
            _data = new();
            try
            {
                using var client = _httpClientFactory.CreateClient("StudentPortalAPI");

                var content = await client.GetFromJsonAsync<StudentProfileModel>("Profile");
                _data = content;
            }
            catch (Exception)
            {
            }
            // Every exception is caught above, so the flag always clears.
            _loading = false;
        }
        protected override async Task OnParametersSetAsync()
        {
            if (id != _id)
            {
                _id = id;
                await RefreshData();
            }
        }
    }
}
