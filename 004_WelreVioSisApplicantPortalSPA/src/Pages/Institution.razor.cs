/*
 * Lets the applicant choose an institution and remembers the choice in the browser. The options
 * load once when the page initializes. On submit, the chosen id is stored as the
 * "default-institution" session setting through the saveUserSessionSetting JavaScript function,
 * and the page then goes back in history. SignUp reads the same setting and sends the visitor here
 * whenever it does not hold a positive number.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    [Route("/institution")]
    public partial class Institution
    {
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject]
        private ISelectListService _selectListService { get; set; }
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }
        private InstitutionSelectionModel _model { get; set; } = new InstitutionSelectionModel();
        private List<SelectOptionModel> _institutionOptions { get; set; } = new List<SelectOptionModel>();

        protected override async Task OnInitializedAsync()
        {
            // In this portal, GetCrudList sends GET OnlineApplicants/SelectLists/Institutions
            // through the AdmissionsAPI client.
            _institutionOptions = await _selectListService.GetCrudList("Institutions");
        }

        async Task HandleSubmit()
        {
            // The id is stored as text. SignUp parses it with int.TryParse and accepts only ids
            // above zero, so any other value brings the visitor back to this page.
            await _jsRuntime.InvokeAsync<string>("saveUserSessionSetting", "default-institution", _model.Id.ToString());
            // Back to the page that asked for an institution (sign-up or password recovery).
            await _jsRuntime.InvokeVoidAsync("history.back");
        }
    }
}
