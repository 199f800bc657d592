/*
 * Shows the institution's current login consent text on a card and asks the student to type their
 * name and draw a signature before accepting. OnInitializedAsync loads the profile, the consent
 * forms and the student's academic record into fields the render tree reads. The Accept button
 * runs Submit, which checks the typed name through ValidateSignature and posts the acceptance. A
 * failed check sets _textBoxClass to the wrong-name style emitted at the end of the render tree,
 * and a successful save forces a full reload of the profile page.
 */
using System.Linq.Expressions;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Pages
{
    [Route("/consent")]
    public class ConsentTextPage : ComponentBase
    {
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; }
        [Inject]
        private IInstitutionsService _institutionService { get; set; }
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [CascadingParameter]
        public NotificationComponent notifier { get; set; }

        private StudentProfileModel _data { get; set; } = new();
        private InstitutionModel _institution { get; set; } = new();
        private List<TermOfUseDetailModel> _termsOfUse { get; set; } = new();
        /// <summary>
        /// Set to the first unexpired LOGIN-scoped consent form. FirstOrDefault can leave it null,
        /// and both the header's null-conditional read and the guard at the top of Submit handle
        /// that.
        /// </summary>
        private TermOfUseDetailModel _loginTermOfUse { get; set; } = new();
        private StudentDetailModel _student { get; set; } = new();
        /// <summary>
        /// Holds the chosen form's Description, which is rendered as raw markup rather than encoded
        /// text. It stays null when no login form was found.
        /// </summary>
        private string? _institutionConsentText { get; set; }
        private string? _studentSignature { get; set; }
        private string? _studentSignatureImage { get; set; }
        /// <summary>
        /// Is either empty or "wrong-name", the class from the style block at the end of the render
        /// tree that gives the name box a red solid border.
        /// </summary>
        private string? _textBoxClass { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals so the renderer's diff can match each frame
            // across renders, and each must stay unique within its builder.
            builder.OpenComponent<TelerikCard>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(2);
                card.AddAttribute(3, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(4, "label");
                    header.AddContent(5, _loginTermOfUse?.Name);
                    header.CloseElement();
                }));
                card.CloseComponent();

                card.OpenComponent<CardBody>(6);
                card.AddAttribute(7, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenElement(8, "label");
                    body.AddContent(9, new MarkupString(_institutionConsentText));
                    body.CloseElement();
                }));
                card.CloseComponent();

                card.OpenComponent<CardFooter>(10);
                card.AddAttribute(11, "ChildContent", (RenderFragment)(footer =>
                {
                    // Passing these expressions along with Value and ValueChanged recreates what
                    // @bind-Value would generate, so each Telerik input knows which field it
                    // edits.
                    Expression<Func<string>> signatureExpression = () => _studentSignature;
                    Expression<Func<string>> signatureImageExpression = () => _studentSignatureImage;

                    footer.OpenElement(12, "label");
                    footer.AddContent(13, _loc["PLEASE_TYPE_YOUR_NAME"].Value);
                    footer.CloseElement();

                    footer.OpenComponent<TelerikTextBox>(14);
                    footer.AddComponentParameter(15, "Class", _textBoxClass);
                    footer.AddComponentParameter(16, "Width", "30%");
                    footer.AddComponentParameter(17, "Value", _studentSignature);
                    // Writes the typed name straight into _studentSignature. Because the callback
                    // is created with this as its receiver, the component re-renders after each
                    // change.
                    footer.AddComponentParameter(18, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _studentSignature = value));
                    footer.AddComponentParameter(19, "ValueExpression", signatureExpression);
                    footer.CloseComponent();

                    footer.AddMarkupContent(20, "<br>");

                    footer.OpenElement(21, "label");
                    footer.AddContent(22, _loc["PLEASE_SIGN_BELOW_USING_YOUR_MOUSE_OR_TOUCH_DEVICE"].Value);
                    footer.CloseElement();

                    footer.OpenComponent<TelerikSignature>(23);
                    footer.AddComponentParameter(24, "Width", "500px");
                    footer.AddComponentParameter(25, "Height", "200px");
                    footer.AddComponentParameter(26, "Value", _studentSignatureImage);
                    // The signature pad reports its drawing as a string, which is kept in
                    // _studentSignatureImage and sent unchanged in the acceptance model.
                    footer.AddComponentParameter(27, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _studentSignatureImage = value));
                    footer.AddComponentParameter(28, "ValueExpression", signatureImageExpression);
                    footer.CloseComponent();

                    footer.AddMarkupContent(29, "<br>");

                    footer.OpenComponent<TelerikButton>(30);
                    footer.AddComponentParameter(31, "ButtonType", ButtonType.Submit);
                    footer.AddComponentParameter(32, "ThemeColor", "primary");
                    footer.AddComponentParameter(33, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Submit));
                    footer.AddAttribute(34, "ChildContent", (RenderFragment)(button =>
                    {
                        button.AddContent(35, _loc["ACCEPT"].Value);
                    }));
                    footer.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();

            // Defines the wrong-name class that ValidateSignature assigns to the name box. It is
            // added after the card, at the root of this component's output.
            builder.AddMarkupContent(36, "<style>\n    .wrong-name {\n        border-color: red;\n        border-style: solid;\n    }\n</style>");
        }

        protected override async Task OnInitializedAsync()
        {
            using var client = _httpClientFactory.CreateClient("StudentPortalAPI");
            // The profile supplies the default enrollment's institution and the DefaultStudentId,
            // which is used for both the academic lookup and the acceptance post.
            _data = await client.GetFromJsonAsync<StudentProfileModel>("Profile");

            _institution = await _institutionService.GetAsync(_data.GetDefaultStudentEnrollment().InstitutionId);
            _termsOfUse = await _institutionService.GetConsentForms();
            // Picks the first LOGIN form that has no expiry or expires later than the current
            // local time. Because the comparison is strict, a form expiring at 09:00 is chosen at
            // 08:59 but skipped at 09:00.
            _loginTermOfUse = _termsOfUse.FirstOrDefault(x => x.Scope == "LOGIN" &&
                                                         (x.ExpirationDate == null || x.ExpirationDate > DateTime.Now));

            using var academicsClient = _httpClientFactory.CreateClient("AcademicsAPI");
            // The name fields from the academics service are what ValidateSignature compares the
            // typed name against.
            _student = await academicsClient.GetFromJsonAsync<StudentDetailModel>($"Students/{_data.DefaultStudentId}");

            if (_loginTermOfUse != null)
            {
                _institutionConsentText = _loginTermOfUse.Description;
            }
        }

        private async void Submit()
        {
            // Without a current login consent form there is nothing to accept, so the save is
            // refused with a generic error before any validation runs.
            if (_loginTermOfUse == null)
            {
                notifier.ShowError(_loc["SAVE_FAILED"]);
                return;
            }

            if (ValidateSignature())
            {
                // Clears the red border once the name matches, before the post is sent.
                _textBoxClass = "";

                // Records the form's Id, the student, the local acceptance time, the typed name
                // and the drawn signature, which is sent whatever its value, including null when
                // nothing was drawn.
                var acceptedTermOfUse = new AcceptedTermOfUseModel(_loginTermOfUse.Id, _data.DefaultStudentId, DateTime.Now, _studentSignature, _studentSignatureImage);

                using (var client = _httpClientFactory.CreateClient("StudentPortalAPI"))
                {
                    var response = await client.PostAsJsonAsync<AcceptedTermOfUseModel>($"Institutions/AcceptedTermsOfUse/{_data.DefaultStudentId}", acceptedTermOfUse);
                    // A forced reload to the profile page, so the app starts again from the server
                    // after the acceptance is stored; it only navigates when the response reports
                    // success, else the server's error is shown.
                    if (response.IsSuccessStatusCode)
                    {
                        _navigationManager.NavigateTo("/profile", true);
                    }
                    else
                    {
                        notifier.ShowError(_loc["SAVE_FAILED"], await response.Content.ReadAsStringAsync());
                    }
                }
            }
        }

        private bool ValidateSignature()
        {
            // An empty or whitespace-only name fails at once and marks the box, without consulting
            // the student record.
            if (string.IsNullOrWhiteSpace(_studentSignature))
            {
                _textBoxClass = "wrong-name";
                return false;
            }

            // Performs a case-insensitive match against any of the four name fields. For FirstName
            // "Alex" and LastName "Reed", typing "alex" or "REED" passes, while "Alex Reed" passes
            // only if Name holds that exact text. A null PreferredName yields null, which never
            // equals the non-empty input.
            bool isValid = (_studentSignature.ToUpper() == _student.FirstName.ToUpper() ||
                            _studentSignature.ToUpper() == _student.LastName.ToUpper() || 
                            _studentSignature.ToUpper() == _student.PreferredName?.ToUpper() ||
                            _studentSignature.ToUpper() == _student.Name.ToUpper());

            // Only a failure changes the class here, and a success leaves it for Submit to clear.
            if (!isValid)
            {
                _textBoxClass = "wrong-name";
            }

            return isValid;
        }
        
    }
}
