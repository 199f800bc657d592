/*
 * Registers a new applicant with the institution held in the "default-institution" session
 * setting. Initialization reads that setting through the getUserSessionSetting JavaScript
 * function. It either copies the value into the form or redirects to /institution, which saves a
 * value and comes back with history.back. Submitting posts the form: a success status goes to
 * /thankyou, and any other status shows the invalid-data state and re-enables the button.
 */
using WelreVio.Sis.ApplicantPortal.SPA.Models;
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.WebApp.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    [Route("/")]
    public partial class SignUp
    {
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject]
        private IApplicantService _applicantService { get; set; }
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        private SignUpModel _model { get; set; } = new SignUpModel();
        bool _submitting { get; set; }
        bool IsInvalidData { get; set; }
        string submitMessage { get; set; } = "Submit";

        protected override async Task OnInitializedAsync()
        {
            // Applicants sign up with one institution; without a stored one they choose it first.
            if (!int.TryParse(await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", "default-institution"), out int id) || id <= 0)
            {
                // Reached for a missing, non-numeric or non-positive setting: null and "abc" fail
                // TryParse, while "0" and "-3" parse but fail id <= 0.
                _navigationManager.NavigateTo("/institution", false, false);
                // Without this return, the method would go on to store the rejected id in the
                // form.
                return;
            }
            _model.InstitutionId = id;
        }

        async Task HandleSubmit()
        {
            IsInvalidData = false;
            _submitting = true;
            submitMessage = "Sending...";

            var response = await _applicantService.PostSignUpAsync(_model);
            // The response body is not read, so the form cannot show why sign-up was refused.
            if (response.IsSuccessStatusCode)
            {
                _navigationManager.NavigateTo("/thankyou", false, false);
                return;
            }

            IsInvalidData = true;
            submitMessage = "Submit";
            _submitting = false;
        }
    }
}
