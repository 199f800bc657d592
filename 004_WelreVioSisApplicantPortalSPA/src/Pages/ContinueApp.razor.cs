/*
 * Lets an applicant reached through /continue-app/{token} choose a password, then moves them on
 * into the application. On initialization the token is exchanged for a PasswordModel through the
 * applicant service, and sign-in status is read from the cascading LoginState; with an empty token
 * nothing is loaded and only the empty wrapper div and style block render. A valid submit stores
 * the institution id as a browser session setting through JavaScript, puts the credentials, and
 * signs in with the new password. It then routes to /program or /apply depending on whether the
 * applicant has a program. The handlers and render methods share _submitting and submitMessage,
 * which lock the form while a request runs.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Linq.Expressions;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.ApplicantPortal.SPA.Models;
using Microsoft.JSInterop;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
	[Route("/continue-app/{token}")]
	public class ContinueApp : ComponentBase
	{
		[Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;

		[Inject]
		private IJSRuntime _jsRuntime { get; set; } = default!;

        [Parameter]
		public string token { get; set; } = string.Empty;

		[CascadingParameter]
		public LoginState LoginState { get; set; } = new LoginState();

		[Inject]
		private IApplicantService _applicantService { get; set; } = default!;
		
		[Inject]
		private NavigationManager _navigationManager { get; set; } = default!;

		/// <summary>
		/// The empty instance gives the first render something to bind to before GetByTokenAsync
		/// returns. It is later replaced by a new object rather than filled in, so the form
		/// receives the loaded model on the next render.
		/// </summary>
		private PasswordModel _model { get; set; } = new PasswordModel();

		/// <summary>
		/// This value is used as a localizer key rather than as display text. "Submit" and
		/// "Sending..." are looked up in SharedResourceStrings, and IStringLocalizer returns the
		/// key itself when no entry exists.
		/// </summary>
		private string submitMessage { get; set; } = "Submit";
		private bool _submitting { get; set; } = false;

        /// <summary>
        /// This flag only controls whether the Cancel button is visible. It is read once during
        /// initialization and not refreshed afterwards.
        /// </summary>
        private bool IsSignedIn { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "k-card-deck signup-block");
            // When token is empty the whole card, form included, is skipped, but the wrapper div
            // and the style block after it still render.
            if (!string.IsNullOrEmpty(token))
            {
                builder.OpenComponent<TelerikCard>(2);
                builder.AddComponentParameter(3, "Class", "signup-card");
                builder.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<CardHeader>(5);
                    card.AddComponentParameter(6, "Class", "signup-header");
                    card.AddAttribute(7, "ChildContent", (RenderFragment)(header =>
                        header.AddContent(8, _loc["CONTINUE_YOUR_APPLICATION"].Value)));
                    card.CloseComponent();
                    card.AddMarkupContent(9, "\n\t\t\t");
                    card.OpenComponent<CardBody>(10);
                    card.AddAttribute(11, "ChildContent", (RenderFragment)(body =>
                    {
                        body.OpenElement(12, "div");
                        body.AddAttribute(13, "class", "p-4");
                        body.OpenElement(14, "div");
                        // The key itself contains the {0} placeholder, which the localizer fills
                        // with FirstName. Until loading finishes it shows whatever FirstName holds
                        // in the fresh PasswordModel.
                        body.AddContent(15, _loc["Hello {0}, please select a password for your account.", _model.FirstName].Value);
                        body.CloseElement();
                        body.AddMarkupContent(16, "\n\t\t\t\t\t");
                        body.OpenElement(17, "div");
                        body.AddContent(18, _loc["AFTER_SETTING_YOUR_PASSWORD_YOU_CAN_CONTINUE_YOUR_APPLICATION"].Value);
                        body.CloseElement();
                        body.CloseElement();
                        body.AddMarkupContent(19, "\n\t\t\t\t");
                        body.OpenComponent<TelerikForm>(20);
                        body.AddComponentParameter(21, "Model", _model);
                        // OnValidSubmit fires only after the DataAnnotationsValidator passes, so
                        // HandleSubmit is never reached while the model's data-annotation rules
                        // fail.
                        body.AddComponentParameter(22, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSubmit));
                        body.AddComponentParameter(23, "ValidationMessageType", FormValidationMessageType.Tooltip);
                        body.AddAttribute(24, "FormValidation", (RenderFragment)(validation =>
                        {
                            validation.OpenComponent<DataAnnotationsValidator>(25);
                            validation.CloseComponent();
                            validation.AddMarkupContent(26, "\n\t\t\t\t\t\t");
                            validation.OpenComponent<TelerikValidationSummary>(27);
                            validation.CloseComponent();
                        }));
                        // The numbers continue inside the item and button builders: items use 29
                        // to 82 and buttons use 84 to 103, which is why this call jumps to 83 and
                        // the style lines use 104 and 105.
                        body.AddAttribute(28, "FormItems", (RenderFragment)BuildFormItems);
                        body.AddAttribute(83, "FormButtons", (RenderFragment)BuildFormButtons);
                        body.CloseComponent();
                    }));
                    card.CloseComponent();
                }));
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.AddMarkupContent(104, "\n\n\n");
            // The Cancel button is always rendered and is hidden only through this class, so
            // !important lets it override other display rules on the button.
            builder.AddMarkupContent(105, "<style>\n\t.hidden {\n\t\tdisplay: none !important;\n\t}\n</style>");
        }

        private void BuildFormItems(RenderTreeBuilder items)
        {
            items.OpenComponent<FormItem>(29);
            items.AddComponentParameter(30, "Field", "PersonalEmailAddress");
            items.AddComponentParameter(31, "LabelText", "Email Address");
            // Each item's Enabled is recomputed from !_submitting on every render, so all fields
            // lock during a submit and unlock if it fails.
            items.AddComponentParameter(32, "Enabled", !_submitting);
            items.AddAttribute(33, "Template", (RenderFragment)(item =>
            {
                item.OpenElement(34, "label");
                item.AddAttribute(35, "class", "k-label k-form-label");
                item.AddAttribute(36, "for", "email");
                item.AddContent(37, _loc["EMAIL_ADDRESS"].Value);
                item.CloseElement();
                item.AddMarkupContent(38, "\n\t\t\t\t\t\t\t\t\t");
                item.OpenComponent<TelerikTextBox>(39);
                // The email box is always disabled because the address comes from the token lookup
                // and is shown only for reference.
                item.AddComponentParameter(40, "Enabled", false);
                item.AddComponentParameter(41, "Id", "email");
                item.AddComponentParameter(42, "Value", _model.PersonalEmailAddress);
                item.AddComponentParameter(43, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _model.PersonalEmailAddress = value; }));
                // The ValueExpression tells the form which model property this input edits, which
                // is how validation messages are tied to the field.
                item.AddComponentParameter(44, "ValueExpression", (Expression<Func<string>>)(() => _model.PersonalEmailAddress));
                item.CloseComponent();
            }));
            items.CloseComponent();
            items.AddMarkupContent(45, "\n\t\t\t\t\t\t");
            items.OpenComponent<FormItem>(46);
            items.AddComponentParameter(47, "Field", "Password");
            items.AddComponentParameter(48, "Enabled", !_submitting);
            items.AddAttribute(49, "Template", (RenderFragment)(item =>
            {
                item.OpenElement(50, "label");
                item.AddAttribute(51, "class", "k-label k-form-label");
                item.AddAttribute(52, "for", "pwd");
                item.AddContent(53, _loc["PASSWORD"].Value);
                item.CloseElement();
                item.AddMarkupContent(54, "\n\t\t\t\t\t\t\t\t\t");
                item.OpenComponent<TelerikTextBox>(55);
                item.AddComponentParameter(56, "Id", "pwd");
                item.AddComponentParameter(57, "Password", true);
                item.AddComponentParameter(58, "Value", _model.Password);
                item.AddComponentParameter(59, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _model.Password = value; }));
                item.AddComponentParameter(60, "ValueExpression", (Expression<Func<string>>)(() => _model.Password));
                item.CloseComponent();
                item.AddMarkupContent(61, "\n\t\t\t\t\t\t\t\t\t");
                // This call takes sequence numbers 62 and 63 for the message component and its For
                // parameter.
                AddValidationMessage(item, 62, () => _model.Password);
            }));
            items.CloseComponent();
            items.AddMarkupContent(64, "\n\t\t\t\t\t\t");
            items.OpenComponent<FormItem>(65);
            items.AddComponentParameter(66, "Field", "ConfirmPassword");
            items.AddComponentParameter(67, "Enabled", !_submitting);
            items.AddAttribute(68, "Template", (RenderFragment)(item =>
            {
                item.OpenElement(69, "label");
                item.AddAttribute(70, "class", "k-label k-form-label");
                item.AddAttribute(71, "for", "pwd2");
                item.AddContent(72, _loc["RE_ENTER_PASSWORD"].Value);
                item.CloseElement();
                item.AddMarkupContent(73, "\n\t\t\t\t\t\t\t\t\t");
                item.OpenComponent<TelerikTextBox>(74);
                item.AddComponentParameter(75, "Id", "pwd2");
                item.AddComponentParameter(76, "Password", true);
                item.AddComponentParameter(77, "Value", _model.ConfirmPassword);
                item.AddComponentParameter(78, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _model.ConfirmPassword = value; }));
                item.AddComponentParameter(79, "ValueExpression", (Expression<Func<string>>)(() => _model.ConfirmPassword));
                item.CloseComponent();
                item.AddMarkupContent(80, "\n\t\t\t\t\t\t\t\t\t");
                // This call takes 81 and 82, which leaves 83 for FormButtons in the caller.
                AddValidationMessage(item, 81, () => _model.ConfirmPassword);
            }));
            items.CloseComponent();
        }

        private void BuildFormButtons(RenderTreeBuilder buttons)
        {
            buttons.OpenElement(84, "div");
            buttons.AddAttribute(85, "class", "container p-0");
            buttons.OpenElement(86, "div");
            buttons.AddAttribute(87, "class", "row");
            buttons.OpenElement(88, "div");
            buttons.AddAttribute(89, "class", "col text-end");
            buttons.OpenComponent<TelerikButton>(90);
            buttons.AddComponentParameter(91, "ButtonType", ButtonType.Button);
            // ButtonType.Button stops Cancel from submitting the form. Outside a signed-in session
            // it stays in the markup but gets the hidden class.
            buttons.AddComponentParameter(92, "Class", IsSignedIn ? "" : "hidden");
            buttons.AddComponentParameter(93, "Enabled", !_submitting);
            buttons.AddComponentParameter(94, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCancel));
            buttons.AddAttribute(95, "ChildContent", (RenderFragment)(content =>
                content.AddContent(96, _loc["CANCEL"].Value)));
            buttons.CloseComponent();
            buttons.AddMarkupContent(97, "\n\t\t\t\t\t\t\t\t\t");
            buttons.OpenComponent<TelerikButton>(98);
            buttons.AddComponentParameter(99, "ButtonType", ButtonType.Submit);
            buttons.AddComponentParameter(100, "Enabled", !_submitting);
            buttons.AddComponentParameter(101, "ThemeColor", "primary");
            buttons.AddAttribute(102, "ChildContent", (RenderFragment)(content =>
                content.AddContent(103, _loc[submitMessage].Value)));
            buttons.CloseComponent();
            buttons.CloseElement();
            buttons.CloseElement();
            buttons.CloseElement();
        }

        /// <summary>
        /// The helper uses two consecutive sequence numbers: the component at sequence and its For
        /// at sequence + 1. For example, a call with 62 uses 62 and 63, so callers must leave the
        /// next number free.
        /// </summary>
        private static void AddValidationMessage(RenderTreeBuilder builder, int sequence, Expression<Func<string>> field)
        {
            builder.OpenComponent<TelerikValidationMessage<string>>(sequence);
            builder.AddComponentParameter(sequence + 1, "For", field);
            builder.CloseComponent();
        }

		protected override async Task OnInitializedAsync()
        {

            // Returning here leaves the empty model and IsSignedIn false, and the render then
            // shows no card.
            if (string.IsNullOrEmpty(token))
            {
                return;
            }

            // The loaded model supplies FirstName, the email address and the InstitutionId that
            // HandleSubmit later saves.
            _model = await _applicantService.GetByTokenAsync(token);

            IsSignedIn= await LoginState.IsSignedIn();

        }

        private async Task HandleCancel()
        {
            // Cancel is only visible when signed in, so LoginState.Id is expected to identify the
            // current applicant. A null ProgramId means no program has been chosen yet, which
            // sends the user to /program.
            var model = await _applicantService.GetByIdAsync(LoginState.Id);

            if (model.ProgramId == null)
            {
                _navigationManager.NavigateTo("/program", false);
            }
            else
            {
                _navigationManager.NavigateTo("/apply", false);
            }
        }
	

		private async Task HandleSubmit()
        {
            // Both values are set before the first await. Blazor re-renders when the handler first
            // yields, so the disabled fields and the "Sending..." label appear while the requests
            // are in flight.
            _submitting = true;
            submitMessage = "Sending...";

			// The institution id is stored under the key default-institution through the
			// JavaScript function saveUserSessionSetting, before the credentials are sent. The
			// returned string is not used.
			await _jsRuntime.InvokeAsync<string>("saveUserSessionSetting", "default-institution", _model.InstitutionId.ToString());

			var resp = await _applicantService.PutCredentialsAsync(_model);
            // Only a 200 OK counts as success. Any other status, for example 400 or 204,
            // re-enables the form so the user can retry.
            if (resp.StatusCode == System.Net.HttpStatusCode.OK)
            {
                //login
                SignInModel sim = new SignInModel()
                {
                    Password = _model.Password,
                    PersonalEmailAddress = _model.PersonalEmailAddress
                };
                // Signs in with the email from the token lookup and the password just saved, so
                // the user does not have to type them again.
                LoginState s = await _applicantService.PostSignInRequestAsync(sim);
                // The null-conditional means both a null response and an empty token fall through
                // to the manual sign-in page.
                if (!string.IsNullOrEmpty(s?.Token))
                {
                    // The new state is stored first because the following lookup reads
                    // LoginState.Id.
                    await LoginState.SetLoginState(s);
                    var model = await _applicantService.GetByIdAsync(LoginState.Id);

                    if (model.ProgramId == null)
                    {
                        _navigationManager.NavigateTo("/program", false);
                    }
                    else
                    {
                        _navigationManager.NavigateTo("/apply", false);
                    }
                }
                else
                {
                    // The credentials are already saved at this point, so the user can sign in
                    // manually. The submitting flags are not reset on these navigation paths,
                    // since the page is being left.
                    _navigationManager.NavigateTo("/sign-in", false);
                }

            }
            else
            {
                // Restores the localizer key and re-enables the fields and buttons on the render
                // that follows this handler.
                submitMessage = "Submit";
                _submitting = false;
            }
        }

    }
}
