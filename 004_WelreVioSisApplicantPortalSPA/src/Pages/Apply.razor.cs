/*
 * Runs the applicant's application page. On load it sends users who aren't signed in to sign-in
 * and applicants with no program to program selection. It then makes sure every document the
 * program requires exists for the applicant and looks up the program's application id.
 * HandleSubmit stamps the submission date and saves the applicant. It then either moves to the
 * completion page or undoes the stamp so the user can try again.
 */
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    [Route("/apply")]
    public partial class Apply
    {
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject]
        private IApplicantService _applicantService { get; set; }
        [Inject]
        private IProgramApplicationsService _programApplicationService { get; set; }
        [Inject]
        private IProgramsService _programService { get; set; }
        [Inject]
        private WelreVio.Sis.WebApp.Shared.Services.DocumentManagement.IPeopleService _peopleService { get; set; }
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        /// <summary>
        /// Defaulting to a new LoginState keeps the property non-null when no cascading value is
        /// supplied.
        /// </summary>
        [CascadingParameter]
        public LoginState LoginState { get; set; } = new LoginState();
        private ApplicantModel _applicant { get; set; } = new ApplicantModel();
        private int _programApplicationId { get; set; }
        private List<DocumentModel> _documents { get; set; } = new List<DocumentModel>();
        private int _highSchoolId { get; set; }
        bool _submitEnabled { get; set; }
        bool _submitting { get; set; }

        protected override async Task OnInitializedAsync()
        {
            if (!await LoginState.IsSignedIn())
            {
                // The early return after navigating stops the rest of the setup from loading data
                // for a signed-out user.
                _navigationManager.NavigateTo("/sign-in", false);
                return;
            }
            _applicant = await _applicantService.GetByIdAsync(LoginState.Id);
            if (_applicant.ProgramId == null)
            {
                _navigationManager.NavigateTo("/program", false);
                return;
            }
            // FirstOrDefault gives 0 for an applicant with no high school; HandleSubmit turns 0
            // back into an empty list.
            _highSchoolId = _applicant.HighSchoolIds.FirstOrDefault();

            // Each document the program asks for gets a pending document of the applicant's to upload to.
            _documents = await _peopleService.GetDocumentListAsync(_applicant.PersonId);
            foreach (var definition in await _programService.GetProgramDocumentDefinitionsAsync(_applicant.ProgramId.Value))
            {
                if (!_documents.Any(x => x.DocumentDefinitionId == definition.DocumentDefinitionId))
                {
                    // Documents are added one at a time, each awaited in order. The Any check
                    // skips definitions the applicant already has, so loading the page again adds
                    // no duplicates.
                    await _peopleService.AddDocumentAsync(_applicant.PersonId, new DocumentModel { PersonId = _applicant.PersonId, DocumentDefinitionId = definition.DocumentDefinitionId });
                }
            }
            // Reloaded so _documents also holds the documents just added, in the form the service
            // returns them.
            _documents = await _peopleService.GetDocumentListAsync(_applicant.PersonId);

            _programApplicationId = (await _programApplicationService.GetApplicationByProgramIdAsync(_applicant.ProgramId.Value)).Id;
        }

        async Task HandleSubmit()
        {
            _submitting = true;
            // For example, a _highSchoolId of 12 saves [12], while 0 saves an empty list.
            _applicant.HighSchoolIds = _highSchoolId > 0 ? [_highSchoolId] : [];
            _applicant.DateSubmitted = DateTimeOffset.Now;
            // A request that throws is a failure too, so the button is enabled again.
            try
            {
                var response = await _applicantService.PutAsync(_applicant);
                if (response.IsSuccessStatusCode)
                {
                    _navigationManager.NavigateTo("/complete", false);
                    return;
                }
            }
            catch (HttpRequestException)
            {
            }
            // Also reached on a non-success status. Clearing DateSubmitted keeps a failed attempt
            // from leaving the applicant marked as submitted.
            _applicant.DateSubmitted = null;
            _submitting = false;
        }
    }
}
