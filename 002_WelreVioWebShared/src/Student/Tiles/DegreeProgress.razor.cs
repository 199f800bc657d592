/*
 * Fetches a degree-progress model from the "StudentPortalAPI" client, refetching whenever the id
 * parameter changes, and forwards div clicks to the parent through OnShowDegreePlanning.
 */
using System.Net.Http.Json;
using Microsoft.AspNetCore.Components;
using WelreVio.Sis.WebApp.Shared.Models.Student;

namespace WelreVio.Web.Shared.Student.Tiles
{
    public partial class DegreeProgress
    {
        private DegreeProgressModel _data = new();
        [Parameter]
        public int id { get; set; }
        private int _id { get; set; }
        private bool _loading { get; set; }
        [Parameter]
        public EventCallback OnShowDegreePlanning { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await RefreshData();
        }

        protected override async Task OnParametersSetAsync()
        {
            // _id starts at 0, so an id of 5 causes a second fetch right after
            // OnInitializedAsync's; later passes fetch only on change.
            if (id != _id)
            {
                _id = id;
                await RefreshData();
            }
        }

        private async Task RefreshData()
        {
            _loading = true;
            // Cleared first, so a failed request leaves an empty model rather than earlier data.
            _data = new DegreeProgressModel();

            try
            {
                using var client = _httpClientFactory.CreateClient("StudentPortalAPI");
                // The request path does not include the id.
                var res = await client.GetFromJsonAsync<DegreeProgressModel>("DegreeProgress");
                _data = res;
            }
            catch
            {
            }
            _loading = false;
        }

        private async Task HandleDivClick()
        {
            await this.OnShowDegreePlanning.InvokeAsync();
        }
    }
}
