/*
 * Signs an applicant in and routes them onward. Submitting posts the email and password. A result
 * with a non-empty token is stored as the login state, its InstitutionId becomes the
 * "default-institution" session setting, and the applicant record then decides between program
 * selection and the application. A null result or an empty token instead marks the data invalid
 * and restores the Submit button.
 */
using WelreVio.Sis.ApplicantPortal.SPA.Models;
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    [Route("/sign-in")]
    public partial class SignIn
    {
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject]
        private IApplicantService _applicantService { get; set; }
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [CascadingParameter]
        public LoginState LoginState { get; set; } = new LoginState();
        private SignInModel _model { get; set; } = new SignInModel();
        bool _submitting { get; set; }
        bool IsInvalidData { get; set; }
        string submitMessage { get; set; } = "Submit";

        async Task HandleSubmit()
        {
            // Cleared first, so a message from an earlier failed attempt does not show while this
            // one is sending.
            IsInvalidData = false;
            _submitting = true;
            submitMessage = "Sending...";

            LoginState s = await _applicantService.PostSignInRequestAsync(_model);
            // PostSignInRequestAsync gives null for any non-success status, so this one check
            // covers both a refused request and a reply without a token.
            if (!string.IsNullOrEmpty(s?.Token))
            {
                // GetByIdAsync below takes LoginState.Id rather than s.Id, so this call has to run
                // before it.
                await LoginState.SetLoginState(s);
                // Keeps the institution for the sign-up and institution pages, which read the same
                // setting.
                await _jsRuntime.InvokeAsync<string>("saveUserSessionSetting", "default-institution", s.InstitutionId.ToString());
                // Same routing as after setting a password: no program chosen yet goes to program
                // selection, otherwise to the application.
                var model = await _applicantService.GetByIdAsync(LoginState.Id);
                _navigationManager.NavigateTo(model.ProgramId == null ? "/program" : "/apply", false);
                // Returns with the busy state still on, because the page is being left.
                return;
            }

            IsInvalidData = true;
            submitMessage = "Submit";
            _submitting = false;
        }
    }
}
