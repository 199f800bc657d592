/*
 * Backs a form that places one hold on a group of students at once. On init it loads the hold
 * reason options and stamps the new hold with the current time. Submitting sends the student ids
 * and the form model through the student groups service in one call. A 200 or 201 response shows a
 * localized success notice and raises OnSaveEvent, while any other status shows the response body
 * as an error.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

using WelreVio.Web.Shared.Framework;
using System.Net;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentGroupHolds
    {
        [Inject] private IHoldReasonsService _holdReasonService { get; set; }
        [Inject] IStudentGroupsService _service { get; set; }
        [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject] NavigationManager _navigationManager { get; set; }
        [Inject] IHttpClientFactory _httpClientFactory { get; set; }
        [CascadingParameter] bool isReadonly { get;  set; }
        /// <summary>
        /// Bound to the form and shared by every id in StudentIds, so one reason and one date apply
        /// to the whole group.
        /// </summary>
        private StudentHoldAddNewModel _newStudentHoldModel { get; set; } = new StudentHoldAddNewModel();
        private List<HoldReasonListModel> _holdReasonList { get; set; } = new List<HoldReasonListModel>();
        [CascadingParameter] public NotificationComponent notifier { get; set; }
        [Parameter] public List<int> StudentIds { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> OnSaveEvent { get; set; }
        protected override async Task OnInitializedAsync()
        {
            // Runs before the date is set; the reason id passed is whatever value the new model
            // starts with.
            _holdReasonList = await _holdReasonService.GetListAsync(true, _newStudentHoldModel.HoldReasonId);
            _newStudentHoldModel.DatePlacedOnHold = System.DateTime.Now;
        }
        private async Task HandleSubmitHoldForm()
        {

            var response = await _service.AddGroupHold(StudentIds, _newStudentHoldModel);

 
            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
            {
                notifier.ShowSuccess(_loc["HOLDS_APPLIED"]);
                await OnSaveEvent.InvokeAsync();
            }
            else
            {
                // The raw response body becomes the error detail shown to the user.
                var error = await response.Content.ReadAsStringAsync();
                notifier.ShowError("Holds Applying Failed", error);
            }
        }
        private async Task HandleCancelButtonClick()
        {
            // Cancel raises the same event as a successful save without calling the service, so
            // the parent gets the same callback either way.
            await OnSaveEvent.InvokeAsync();
        }
    }
}
