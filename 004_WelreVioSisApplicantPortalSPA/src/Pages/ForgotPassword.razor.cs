/*
 * Lets a user ask for password recovery, guarded by a Google reCAPTCHA. On initialization it reads
 * the institution id from a script session setting and redirects to the institution page when that
 * value is unusable. After the first render it asks script code to draw the captcha and hands it a
 * reference to this component. Script then calls back on success or expiry, which turns the submit
 * button on or off. Submit posts the model with the captcha token and shows success or an error
 * depending on the HTTP status.
 */
using WelreVio.Sis.ApplicantPortal.SPA.Models;
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.ComponentModel;
using System.Net;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    [Route("/forgotpassword")]
    public partial class ForgotPassword
    {
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }
        [Inject]
        private IApplicantService _applicantService { get; set; }
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [Inject]
        private IConfiguration _configuration { get; set; }
        [CascadingParameter]
        public LoginState LoginState { get; set; } = new LoginState();
        private ForgotPasswordModel _model { get; set; } = new ForgotPasswordModel();
        bool _submitEnabled { get; set; }
        bool _submitting { get; set; }
        bool IsInvalidData { get; set; }
        bool IsSubmited { get; set; }

        string submitMessage { get; set; } = "Submit";
        string captchaResponse { get; set; } = string.Empty;

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Runs only on the first render so the widget is created once. The site key comes
                // from the ReCaptchaSiteKey configuration entry, and the object reference lets the
                // script call CallbackOnSuccess and CallbackOnExpired.
                await _jsRuntime.InvokeAsync<int>("googleRecaptcha", DotNetObjectReference.Create(this), "google_recaptcha", _configuration["ReCaptchaSiteKey"]);
            }
            await base.OnAfterRenderAsync(firstRender);
        }
        protected override async Task OnInitializedAsync()
        {
            string insitutionId = await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", "default-institution");
            // Empty, non-numeric or non-positive values such as "abc" or "0" redirect to
            // /institution and leave InstitutionId unset.
            if (!int.TryParse(insitutionId, out int id) || id <= 0)
            {
                _navigationManager.NavigateTo("/institution", false, false);

                return;
            }
            _model.InstitutionId = id;
        }

        [JSInvokable, EditorBrowsable(EditorBrowsableState.Never)]
        public void CallbackOnSuccess(string? response)
        {
            captchaResponse = response;
            // Submit becomes enabled only when both an email and a token are present, so a solved
            // captcha with an empty email keeps it disabled.
            _submitEnabled = IsValid();
            StateHasChanged();
        }

        [JSInvokable, EditorBrowsable(EditorBrowsableState.Never)]
        public void CallbackOnExpired(string? response)
        {
            _submitEnabled = false;
            StateHasChanged();
        }

        bool IsValid()
        {
            return !string.IsNullOrEmpty(_model.Email) && !string.IsNullOrEmpty(captchaResponse);
        }

        async Task HandleSubmit()
        {
            IsInvalidData = false;
            _submitting = true;
            submitMessage = "Sending...";
            // The captcha token goes with the request, so the server can verify it.
            _model.CaptchaResponse = captchaResponse;

            var response = await _applicantService.PostRecoverPasswordAsync(_model);

            // Any status other than 200 OK, including other 2xx codes, is treated as invalid data.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                IsSubmited = true;
            }
            else
            {
                IsInvalidData = true;
            }

            submitMessage = "Submit";
            _submitting = false;
        }
    }
}
