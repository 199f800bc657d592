/*
 * Lets a student send a question to one of their academic advisors. OnInitializedAsync loads the
 * profile, then that student's advisors from AcademicsAPI, decides which advisor to address and
 * fills the read-only name and number fields. BuildRenderTree then shows either the message form
 * or an unassigned-advisor card, depending on selectedAdvisorId. A valid submit runs
 * HandleAdvisorContactSubmit. It builds a SendWebRequestMessage from the profile, the chosen
 * advisor and the typed text, sends it through IPeopleService and reports the outcome through the
 * cascaded notifier.
 */
using System.Net.Http.Json;
using System.ComponentModel.DataAnnotations; 
using System.Linq.Expressions;
using System.Net.Http;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

using Telerik.Blazor;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.StudentPortal.SPA.Pages;
[Route("/contactadvisor")]
[Route("/contactadvisor/{advisorId:int}")]
public class AdvisorContact : ComponentBase
{
    /// <summary>
    /// Form model bound to the TelerikForm. Only IssueText is edited; StudentName and StudentNumber
    /// are filled from the profile and shown disabled.
    /// </summary>
    class AdvisorContactModel
    {
        /// <summary>
        /// With AllowEmptyStrings false, a null, empty or whitespace-only IssueText fails
        /// validation. That blocks OnValidSubmit and lists this message in the validation summary.
        /// </summary>
        [Required(AllowEmptyStrings = false, ErrorMessage = "Please enter a comment or issue")]
        public string? IssueText { get; set; }
        public string? StudentName { get; set; }
        public string? StudentNumber { get; set; }
    }
    /// <summary>
    /// Supplied by an ancestor as a cascading value. It is used only for the success and error
    /// messages after a submit.
    /// </summary>
    [CascadingParameter] public NotificationComponent notifier { get; set; }
    [Inject] IPeopleService _personService { get; set; } = default!;
    [Inject] NavigationManager _navigationManager { get; set; } = default!;
    [Inject] IHttpClientFactory _httpClientFactory { get; set; } = default!;
    [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
    AdvisorContactModel Model { get; set; } = new AdvisorContactModel();
    StudentProfileModel _studentProfile { get; set; } = new StudentProfileModel();

    /// <summary>
    /// Filled from the second route template. On the plain /contactadvisor route it keeps 0, which
    /// tells OnInitializedAsync to choose an advisor itself.
    /// </summary>
    [Parameter]
    public int advisorId { get; set; } = 0;
    /// <summary>
    /// Id of the advisor list entry actually addressed, also sent as RecipientEntityId. It stays 0
    /// when no advisor could be chosen, which switches the page to the unassigned card.
    /// </summary>
    int selectedAdvisorId { get; set; }

    private string AdvisorName { get; set; } = default!;

    /// <summary>
    /// Person id of the chosen advisor, used as the message recipient. It stays null when
    /// selectedAdvisorId matches no entry in the student's advisor list, and that blocks sending.
    /// </summary>
    private int? AdvisorPersonId { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h6");
        builder.AddContent(1, _studentProfile.Name);
        builder.AddContent(2, " - ");
        builder.AddContent(3, _loc["CONTACT_ADVISOR"].Value);
        builder.CloseElement();

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "p-0");
        // Until OnInitializedAsync finishes, selectedAdvisorId is 0, so the first render shows the
        // unassigned card. A route id above 0 shows the form even if it matched no advisor; the
        // header then carries the localized unknown-advisor text.
        if (selectedAdvisorId > 0)
        {
            builder.OpenComponent<TelerikCard>(6);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(8);
                card.AddAttribute(9, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(10, "span");
                    header.AddAttribute(11, "class", "h6");
                    header.AddContent(12, _loc["ADVISOR"].Value);
                    header.AddContent(13, " - ");
                    header.AddContent(14, AdvisorName);
                    header.CloseElement();
                }));
                card.CloseComponent();

                card.OpenComponent<CardBody>(15);
                card.AddAttribute(16, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenComponent<TelerikForm>(17);
                    body.AddComponentParameter(18, "Model", Model);
                    // OnValidSubmit runs only after the DataAnnotationsValidator accepts the
                    // model, so the handler can rely on IssueText being filled.
                    body.AddComponentParameter(19, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleAdvisorContactSubmit));
                    body.AddAttribute(20, "FormValidation", (RenderFragment)(validation =>
                    {
                        validation.OpenComponent<DataAnnotationsValidator>(21);
                        validation.CloseComponent();
                        validation.OpenComponent<TelerikValidationSummary>(22);
                        validation.CloseComponent();
                    }));
                    body.AddAttribute(23, "FormItems", (RenderFragment)(items =>
                    {
                        items.OpenComponent<FormItem>(24);
                        // Name and number are shown for context but disabled, so only the question
                        // text can be changed.
                        items.AddComponentParameter(25, "Enabled", false);
                        items.AddComponentParameter(26, "Field", nameof(AdvisorContactModel.StudentName));
                        items.AddComponentParameter(27, "LabelText", _loc["YOUR_NAME"].Value);
                        items.CloseComponent();

                        items.OpenComponent<FormItem>(28);
                        items.AddComponentParameter(29, "Enabled", false);
                        items.AddComponentParameter(30, "Field", nameof(AdvisorContactModel.StudentNumber));
                        items.AddComponentParameter(31, "LabelText", _loc["STUDENT_NUMBER"].Value);
                        items.CloseComponent();

                        items.OpenComponent<FormItem>(32);
                        items.AddComponentParameter(33, "Field", nameof(AdvisorContactModel.IssueText));
                        items.AddComponentParameter(34, "LabelText", _loc["QUESTION_OR_ISSUE"].Value);
                        // The Template replaces the item's default editor, which is why the label
                        // is rendered here by hand next to the text area.
                        items.AddAttribute(35, "Template", (RenderFragment)(template =>
                        {
                            template.OpenElement(36, "label");
                            template.AddAttribute(37, "class", "k-label k-form-label");
                            template.AddContent(38, _loc["QUESTION_OR_ISSUE"].Value);
                            template.CloseElement();

                            template.OpenComponent<TelerikTextArea>(39);
                            template.AddComponentParameter(40, "ResizeMode", (TextAreaResizeMode?)TextAreaResizeMode.Vertical);
                            template.AddComponentParameter(41, "Title", _loc["ENTER_YOUR_QUESTIONS_OR_ISSUES_HERE"].Value);
                            template.AddComponentParameter(42, "Value", Model.IssueText);
                            // Value and ValueChanged give two-way binding to Model.IssueText.
                            // ValueExpression tells the form's validation which field the text
                            // area edits, so the Required error is tied to it.
                            template.AddComponentParameter(43, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => Model.IssueText = value));
                            template.AddComponentParameter(44, "ValueExpression", (Expression<Func<string>>)(() => Model.IssueText));
                            template.CloseComponent();
                        }));
                        items.CloseComponent();
                    }));
                    body.AddAttribute(45, "FormButtons", (RenderFragment)(buttons =>
                    {
                        buttons.OpenComponent<TelerikButton>(46);
                        buttons.AddComponentParameter(47, "ButtonType", ButtonType.Submit);
                        buttons.AddComponentParameter(48, "ThemeColor", "primary");
                        buttons.AddAttribute(49, "ChildContent", (RenderFragment)(content => content.AddContent(50, _loc["SEND"].Value)));
                        buttons.CloseComponent();

                        buttons.OpenComponent<TelerikButton>(51);
                        // ButtonType.Button keeps Cancel from submitting, so it leaves for the
                        // home page without running validation.
                        buttons.AddComponentParameter(52, "ButtonType", ButtonType.Button);
                        buttons.AddComponentParameter(53, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCancelClick));
                        buttons.AddAttribute(54, "ChildContent", (RenderFragment)(content => content.AddContent(55, _loc["CANCEL"].Value)));
                        buttons.CloseComponent();
                    }));
                    body.CloseComponent();

                    body.OpenElement(56, "div");
                    body.AddAttribute(57, "class", "pt-4");
                    body.OpenComponent<TelerikCard>(58);
                    body.AddAttribute(59, "ChildContent", (RenderFragment)(infoCard =>
                    {
                        infoCard.OpenComponent<CardBody>(60);
                        infoCard.AddAttribute(61, "ChildContent", (RenderFragment)(infoBody =>
                        {
                            infoBody.OpenElement(62, "span");
                            // AddMarkupContent inserts this string as raw HTML rather than escaped
                            // text, so only constant markup belongs here.
                            infoBody.AddMarkupContent(63, "<i style=\"color: royalblue;\" class=\"fas fa-2x fa-info\"></i> &nbsp; ");
                            infoBody.AddContent(64, _loc["MESSAGES_POSTED_HERE_CAN_BE_READ_AND_REPLIES_MAY_BE_SENT_BY_YOUR_ADVISOR_OR_OTHER_AUTHORIZED_STAFF_OR_FACULTY_MEMBER"].Value);
                            infoBody.CloseElement();
                        }));
                        infoCard.CloseComponent();
                    }));
                    body.CloseComponent();
                    body.CloseElement();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }
        else
        {
            builder.OpenComponent<TelerikCard>(65);
            builder.AddAttribute(66, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(67);
                card.AddAttribute(68, "ChildContent", (RenderFragment)(header => header.AddContent(69, _loc["ADVISOR_UNASSIGNED"].Value)));
                card.CloseComponent();

                card.OpenComponent<CardBody>(70);
                card.AddAttribute(71, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenElement(72, "span");
                    body.AddContent(73, _loc["ADVISOR_ASSIGNMENT_IS_PENDING_PLEASE_CHECK_BACK_LATER"].Value);
                    body.CloseElement();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }
        builder.CloseElement();
    }

    /// <summary>
    /// The two requests run in order because the advisor URL needs the DefaultStudentId from the
    /// profile. A non-success status makes GetFromJsonAsync throw.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        using var httpClient = _httpClientFactory.CreateClient("StudentPortalAPI");
        _studentProfile = await httpClient.GetFromJsonAsync<StudentProfileModel>("Profile");

        using var acadclient = _httpClientFactory.CreateClient("AcademicsAPI");
        var advisorList = await acadclient.GetFromJsonAsync<List<AdvisorListModel>>($"Students/{_studentProfile.DefaultStudentId}/Advisors");

        // An advisor given in the route is used first, then the one flagged IsPrimary, then the
        // lowest Id. For example, advisors with Id 7 and Id 3, neither primary, give 3; if 7 were
        // primary it would be chosen. An empty list leaves 0.
        selectedAdvisorId = advisorId;
        if (selectedAdvisorId == 0)
        {
            // If several advisors are flagged primary, the first one in list order is taken.
            var primaryAdvisor = advisorList.FirstOrDefault(w => w.IsPrimary == true);
            if (primaryAdvisor == null)
            {
                primaryAdvisor = advisorList.OrderBy(o => o.Id).FirstOrDefault();
            }

            if (primaryAdvisor != null)
                selectedAdvisorId = primaryAdvisor.Id;
        }

        // The id is looked up again in the student's own list so that a route-supplied id is
        // checked too. An id not in the list leaves AdvisorPersonId null and the name at the
        // unknown-advisor text.
        var selectedAdvisor = advisorList.FirstOrDefault(x => x.Id == selectedAdvisorId);
        AdvisorName = _loc["ADVISOR_UNKNOWN"];

        if (selectedAdvisor != null)
        {
            AdvisorPersonId = selectedAdvisor.AdvisorPersonId;
            AdvisorName = selectedAdvisor.Name;
        }

        // These values fill the disabled form fields, so the student sees the name and
        // StudentIdentifier the message will be sent under.
        Model.StudentName = _studentProfile.Name;
        Model.StudentNumber = _studentProfile.StudentIdentifier;
    }

    /// <summary>
    /// Form Handler
    /// </summary>
    async Task HandleAdvisorContactSubmit()
    {
        // Without a recipient person id no message can be addressed, so sending stops with an
        // error. Otherwise the message names the student as sender (PersonId, Student role,
        // DefaultStudentId as entity) and the advisor as recipient (AdvisorPersonId,
        // AcademicsAdvisor role, selectedAdvisorId as entity).
        if (AdvisorPersonId == null)
        {
            notifier.ShowError(_loc["FAILED_TO_SEND"], _loc["ADVISOR_UNKNOWN"].Value);
            return;
        }

        // Populate Send Request Model
        var sendRequest = new SendWebRequestMessage
        {
            SenderId = _studentProfile.PersonId,
            SenderRoleTypeId = (int)RoleTypeCommunication.Student,
            SenderEntityId = _studentProfile.DefaultStudentId,
            RecipientId = AdvisorPersonId.Value,
            RecipientRoleTypeId = (int)RoleTypeCommunication.AcademicsAdvisor,
            RecipientEntityId = selectedAdvisorId,
            Text = Model.IssueText
        };

        //Call the advisor request async method
        var response = await _personService.SendWebRequestAsync(_studentProfile.PersonId, sendRequest);

        // The service returns the raw HTTP response, so success is decided by its status code
        // alone.
        if (response.IsSuccessStatusCode)
        {
            notifier.ShowSuccess(_loc["YOUR_REQUEST_HAS_BEEN_SUBMITTED"]);
            // Leaving the page after a successful send also discards the filled form.
            _navigationManager.NavigateTo("/", forceLoad: false);
        }
        else
        {
            // On failure the response body is read as text and shown unchanged as the error
            // detail.
            var result = await response.Content.ReadAsStringAsync();
            notifier.ShowError(_loc["FAILED_TO_SEND"], result);
        }
    }

    private void HandleCancelClick()
    {
        // Cancel discards the typed text and returns to the home page inside the running app.
        _navigationManager.NavigateTo("/", forceLoad: false);
    }
}
