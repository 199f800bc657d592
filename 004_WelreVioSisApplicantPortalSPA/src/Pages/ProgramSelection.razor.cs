/*
 * Lets a signed-in applicant pick a program and saves it on their applicant record. Initialization
 * sends anyone who is not signed in to /sign-in. Otherwise it loads every program application,
 * keeps those whose InstitutionId matches LoginState.InstitutionId, and flattens their Programs
 * into one option list. Submitting reads the applicant, sets ProgramId and puts the record back,
 * moving on to /apply only when the update succeeds.
 */
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    [Route("/program")]
    public partial class ProgramSelection
    {
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject]
        private IApplicantService _applicantService { get; set; }
        [Inject]
        private IProgramApplicationsService _programApplicationService { get; set; }
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [CascadingParameter]
        public LoginState LoginState { get; set; } = new LoginState();
        // The chosen program's id; the same required-id rule as the institution choice.
        private InstitutionSelectionModel _model { get; set; } = new InstitutionSelectionModel();
        private List<ReferenceItemModel> _programOptions { get; set; } = new List<ReferenceItemModel>();
        bool _submitting { get; set; }

        protected override async Task OnInitializedAsync()
        {
            if (!await LoginState.IsSignedIn())
            {
                // NavigateTo does not end the method, so the return below is what keeps the
                // program list from being fetched for a visitor who is not signed in.
                _navigationManager.NavigateTo("/sign-in", false);
                return;
            }
            // The programs of the institution's program applications.
            _programOptions = (await _programApplicationService.GetListAsync())
                .Where(x => x.InstitutionId == LoginState.InstitutionId)
                .SelectMany(x => x.Programs).ToList();
        }

        async Task HandleSubmit()
        {
            _submitting = true;
            // The record is read fresh and only ProgramId changes, so the PUT sends every other
            // field back as the server returned it.
            var applicant = await _applicantService.GetByIdAsync(LoginState.Id);
            applicant.ProgramId = _model.Id;
            var response = await _applicantService.PutAsync(applicant);
            // A failed update leaves the visitor on this page with no message; only the busy flag
            // is reset.
            if (response.IsSuccessStatusCode)
            {
                _navigationManager.NavigateTo("/apply", false);
            }
            // This line also runs after a successful NavigateTo, since navigation does not stop
            // the method.
            _submitting = false;
        }
    }
}
