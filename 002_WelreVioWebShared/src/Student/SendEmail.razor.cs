/*
 * Builds a Telerik form that sends one templated email to a student or, when StudentId is zero or
 * less, to an applicant. On initialization it loads all email definitions and, for a student, that
 * student's details. Picking a definition in the combo box copies its subject and message template
 * into the form model and fills in the name merge fields. An iframe then shows the resulting
 * message. A valid submit builds a SendEmailMessage from the chosen definition and the merged body
 * and posts it through the people service. On a 200 or 201 it returns to the recipient's email
 * list, and on any other status it shows the response body as an error. Cancel returns to the same
 * list without sending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using WelreVio.Sis.WebApp.Shared;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using Microsoft.AspNetCore.Components.Forms;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Web.Shared.Framework;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Student
{
    public class SendEmail : ComponentBase
    {
        /// <summary>
        /// Cascaded from an enclosing NotificationComponent and used only to report a failed send.
        /// </summary>
        [CascadingParameter] public NotificationComponent notifier { get; set; }
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
        [Inject] private NavigationManager _navigationManager { get; set; } = default!;
        [Inject] private IUserProfileService _userProfileService { get; set; }
        [Inject] private WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration.IUsersService _userService { get; set; } = default!;
        [Inject] private IStudentsService _studentService { get; set; } = default!;
        [Inject] private IPeopleService _peopleService { get; set; } = default!;
        [Inject] private IApplicantsService _applicantService { get; set; } = default!;
        [Inject] private IEmailDefinitionsService _emailDefinitionService { get; set; } = default!;
        [Parameter] public int StudentId { get; set; }
        [Parameter] public string EmailOrigin { get; set; } = default!;
        [Parameter] public string Area { get; set; } = default!;
        /// <summary>
        /// Holds the combo box selection apart from _entity. HandleSendEmail looks the definition
        /// up by this id, not through the form model.
        /// </summary>
        private int _emailDefinitionId { get; set; }

        /// <summary>
        /// The form model. DataAnnotations validation runs against it before OnValidSubmit, and its
        /// MessageTemplate holds the merged text that is sent.
        /// </summary>
        private EmailDefinitionEditModel _entity { get; set; } = new EmailDefinitionEditModel();
        private List<EmailDefinitionListModel> _emailDefinitionList { get; set; } = new List<EmailDefinitionListModel>();
        /// <summary>
        /// Copied from StudentId during initialization. Both return routes use it, so it identifies
        /// either the student or the applicant.
        /// </summary>
        private int _id { get; set; }
        private StudentDetailModel _student { get; set; } = new StudentDetailModel();
        /// <summary>
        /// Supplies the address, person id and merge names whenever StudentId is zero or less.
        /// </summary>
        private ApplicantEditModel _applicant { get; set; } = new ApplicantEditModel();
        private object _lock = new object();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers continue across the separate fragment methods and must stay fixed
            // per call site for render diffing. Any new call needs a number not used elsewhere in
            // the tree.
            builder.AddMarkupContent(0, "<style>\n    .preview-text {\n        height: 412px;\n        width: 100%;\n    }\n</style>\n");
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "p-4");
            builder.AddAttribute(3, "style", "height: calc(100vh - 6rem); overflow-y: scroll; scroll-behavior: auto;");
            builder.OpenComponent<TelerikForm>(4);
            builder.AddAttribute(5, "Model", _entity);
            builder.AddAttribute(6, "ColumnSpacing", "20px");
            // OnValidSubmit fires only after the validator in RenderFormValidation accepts
            // _entity, so HandleSendEmail never runs on a model that fails validation.
            builder.AddAttribute(7, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSendEmail));
            builder.AddAttribute(8, "FormValidation", (RenderFragment)RenderFormValidation);
            builder.AddAttribute(12, "FormItems", (RenderFragment)RenderFormItems);
            builder.AddAttribute(53, "FormButtons", (RenderFragment)RenderFormButtons);
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void RenderFormValidation(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DataAnnotationsValidator>(9);
            builder.CloseComponent();
            builder.AddMarkupContent(10, "\n            ");
            builder.OpenComponent<TelerikValidationSummary>(11);
            builder.CloseComponent();
        }

        private void RenderFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<FormGroup>(13);
            builder.AddAttribute(14, "LabelText", (string)_loc["SEND_EMAIL"]);
            builder.AddAttribute(15, "Columns", 1);
            builder.AddAttribute(16, "ColumnSpacing", "20px");
            builder.AddAttribute(17, "ChildContent", (RenderFragment)(items =>
            {
                items.OpenComponent<FormItem>(18);
                // A custom template lets the combo box bind to _emailDefinitionId and route
                // changes through HandleEmailDefinitionIdValueChanged, instead of binding a model
                // field directly.
                items.AddAttribute(19, "Field", "Id");
                items.AddAttribute(20, "Template", (RenderFragment)RenderEmailDefinitionItem);
                items.CloseComponent();
                items.AddMarkupContent(34, "\n                ");
                items.OpenComponent<FormItem>(35);
                items.AddAttribute(36, "Field", "SubjectLine");
                // Subject and message are read-only here and change only when a definition is
                // selected.
                items.AddAttribute(37, "Enabled", false);
                items.CloseComponent();
                items.AddMarkupContent(38, "\n                ");
                items.OpenComponent<FormItem>(39);
                items.AddAttribute(40, "Field", "MessageTemplate");
                items.AddAttribute(41, "Enabled", false);
                items.AddAttribute(42, "Template", (RenderFragment)RenderMessageItem);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderEmailDefinitionItem(RenderTreeBuilder builder)
        {
            builder.OpenElement(21, "label");
            builder.AddAttribute(22, "class", "k-label k-form-label");
            builder.AddAttribute(23, "for", "emaildefinition");
            builder.AddContent(24, (string)_loc["EMAIL_DEFINITION"]);
            builder.CloseElement();
            builder.AddMarkupContent(25, "\n                        ");
            builder.OpenComponent<TelerikComboBox<EmailDefinitionListModel, int>>(26);
            builder.AddAttribute(27, "Data", _emailDefinitionList);
            builder.AddAttribute(28, "Id", "emaildefinition");
            builder.AddAttribute(29, "TextField", "Name");
            builder.AddAttribute(30, "ValueField", "Id");
            // ValueExpression is supplied because Value and ValueChanged are set by hand. The
            // handler has to store the id and also fill in the subject and template.
            builder.AddAttribute(31, "ValueExpression", (Expression<Func<int>>)(() => _emailDefinitionId));
            builder.AddAttribute(32, "Value", _emailDefinitionId);
            builder.AddAttribute(33, "ValueChanged", EventCallback.Factory.Create<int>(this, HandleEmailDefinitionIdValueChanged));
            builder.CloseComponent();
        }

        private void RenderMessageItem(RenderTreeBuilder builder)
        {
            builder.OpenElement(43, "div");
            builder.OpenElement(44, "label");
            builder.AddAttribute(45, "for", "message");
            builder.AddAttribute(46, "class", "k-label k-form-label");
            builder.AddContent(47, $"{_loc["EMAIL_MESSAGE"]}:");
            builder.CloseElement();
            builder.AddMarkupContent(48, "\n                            ");
            builder.OpenElement(49, "iframe");
            builder.AddAttribute(50, "frameborder", "1");
            builder.AddAttribute(51, "class", "preview-text");
            // srcdoc renders the merged template as its own HTML document inside the iframe, so
            // the template's markup and styles don't mix with the page's.
            builder.AddAttribute(52, "srcdoc", _entity.MessageTemplate);
            builder.CloseElement();
            builder.CloseElement();
        }

        private void RenderFormButtons(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikButton>(54);
            builder.AddAttribute(55, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(56, "ThemeColor", "primary");
            builder.AddAttribute(57, "ChildContent", (RenderFragment)(content => content.AddContent(58, (string)_loc["SEND"])));
            builder.CloseComponent();
            builder.AddMarkupContent(59, "\n            ");
            builder.OpenComponent<TelerikButton>(60);
            builder.AddAttribute(61, "ButtonType", ButtonType.Button);
            // The plain Button type keeps Cancel from submitting the form and triggering
            // validation.
            builder.AddAttribute(62, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClear));
            builder.AddAttribute(63, "ChildContent", (RenderFragment)(content => content.AddContent(64, (string)_loc["CANCEL"])));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {

            // The student is fetched only for a positive id; otherwise _student stays the empty
            // instance it was created with.
            _id = StudentId;
            _emailDefinitionList = await _emailDefinitionService.GetListAsync();

            if (StudentId > 0)
            {
                _student = await _studentService.GetAsync(StudentId);
            }
        }
        private async Task HandleSendEmail()
        {
            var emailAddress = "";
            // This same positive-id test picks the address, the recipient person id and,
            // elsewhere, the merge names and the return route.
            if (StudentId > 0)
            {
                // The recipient address is the student's own, loaded with the student details.
                emailAddress = _student.EmailAddress;
            }
            else
            {
                emailAddress = _applicant.PersonalEmailAddress;
            }

            // Requires a selected definition that is present in the list, since its Id,
            // SubjectLine and Sender are read directly.
            var emailDefinition = _emailDefinitionList.FirstOrDefault(x => x.Id == _emailDefinitionId);
            // The subject is taken from the definition unmerged, while the body is the already
            // merged _entity.MessageTemplate. FromPersonId is fixed at 0, and an applicant with no
            // PersonId is addressed as person 0.
            SendEmailMessage sendEmailMessage = new SendEmailMessage()
            {
                FirstName = _student.FirstName,
                LastName = _student.LastName,
                EmailAddress = emailAddress,
                FromPersonId = 0,
                ToPersonId = StudentId > 0 ? _student.PersonId : _applicant.PersonId.GetValueOrDefault(),
                EmailDefinitionId = emailDefinition.Id,
                EmailOrigin = EmailOrigin,
                EmailSubject = emailDefinition.SubjectLine,
                EmailBody = _entity.MessageTemplate,
                Sender = emailDefinition.Sender
            };

            // The recipient's person id is passed both as the call argument and inside the
            // message.
            HttpResponseMessage response = await _peopleService.SendEmailAsync(sendEmailMessage.ToPersonId, sendEmailMessage);

            // Only 200 and 201 count as success. Any other status, including other 2xx codes, goes
            // to the error branch.
            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
            {
                // This is a Student and it returns to the email list page.
                if (StudentId > 0)
                {
                    // Example: Area "students" and _id 42 give students/42/emails, while the
                    // applicant branch gives admissions/students/42/emails. Neither call forces a
                    // reload or replaces the history entry.
                    _navigationManager.NavigateTo($"{Area}/{_id}/emails", false, false);
                }
                // This is an applicant and it returns to the email list page for the applicant
                else
                    _navigationManager.NavigateTo($"admissions/{Area}/{_id}/emails", false, false);
            }
            else
            {
                // The raw response body becomes the error detail under the title Save Failed.
                var errorMessage = await response.Content.ReadAsStringAsync();
                notifier.ShowError("Save Failed", errorMessage);
            }
        }

        /// <summary>
        /// Replace substitutes every occurrence of each placeholder. Example: "Dear {FullName}"
        /// with first name Jane and last name Doe gives "Dear Jane Doe" on the student path, which
        /// joins the two names with a space. The applicant path uses the applicant's FullName as it
        /// stands.
        /// </summary>
        private string ReplaceMergeFields()
        {
            if (StudentId > 0)
            {
                return _entity.MessageTemplate.Replace("{FirstName}", _student.FirstName).Replace("{LastName}", _student.LastName)
               .Replace("{FullName}", _student.FirstName + " " + _student.LastName);
            }
            else
            {
                return _entity.MessageTemplate.Replace("{FirstName}", _applicant.FirstName).Replace("{LastName}", _applicant.LastName)
               .Replace("{FullName}", _applicant.FullName);
            }
        }

        private void OnClear()
        {
            // Leaves without sending, by the same routes a successful send takes.
            if (StudentId > 0)
                _navigationManager.NavigateTo($"{Area}/{_id}/emails", false, false);
            else
                _navigationManager.NavigateTo($"admissions/{Area}/{_id}/emails", false, false);
        }

        private void HandleEmailDefinitionIdValueChanged(int value)
        {
            _emailDefinitionId = value;
            // A value with no matching definition updates the id but keeps the subject and message
            // from the previous selection.
            var emailDefinition = _emailDefinitionList.FirstOrDefault(x => x.Id == value);
            if (emailDefinition != null)
            {
                _entity.SubjectLine = emailDefinition.SubjectLine;
                _entity.MessageTemplate = emailDefinition.MessageTemplate;
                // The template is copied first because ReplaceMergeFields reads it back from
                // _entity. The merged result then overwrites the raw copy.
                _entity.MessageTemplate = ReplaceMergeFields();
                // Requests a re-render so the subject field and the iframe show the merged text.
                this.StateHasChanged();
            }
        }
    }
}
