/*
 * Code-behind for a Blazor component that sends a chosen email template to a set of recipients. On
 * initialization it loads email types and definitions, then builds the recipient list from
 * whichever id lists were passed in (students, applicants, people or leads). Each recipient
 * becomes a StudentDetailModel, which is used to look up student ids and to fill merge-field
 * previews. Picking a definition fills the subject, checks the template for header and body
 * placeholders, renders email and SMS previews for the first recipient, and loads any attached
 * documentation requests. Sending posts one message per loaded person, counts the accepted
 * responses and reports the result through the cascaded notifier.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Net;
using System.Text.Json;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Common;
public partial class SendEmailManually
{
    [Inject]
    private IDocumentationRequestDefinitionsService _documentRequestService { get; set; } = default!;
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
    [Inject] private NavigationManager _navigationManager { get; set; } = default!;
    [Inject] private IUsersService _userService { get; set; } = default!;
    [Inject] private IStudentsService _studentService { get; set; } = default!;
    [Inject] private Sis.WebApp.Shared.Services.SystemConfiguration.IPeopleService _configPeopleService { get; set; } = default!;
    [Inject] private Sis.WebApp.Shared.Services.Communication.IPeopleService _peopleService { get; set; } = default!;
    [Inject] private ILeadsService _leadService { get; set; } = default!;
    [Inject] private IApplicantsService _applicantService { get; set; } = default!;
    [Inject] private IEmailDefinitionsService _emailDefinitionService { get; set; } = default!;
    [Parameter]
    public string EmailOrigin { get; set; } = default!;
    [Parameter]
    public string Area { get; set; } = default!;
    [Parameter]
    public bool ViewEmailPage { get; set; }
    [Parameter]
    public EventCallback<bool> ViewEmailPageChanged { get; set; }
    [Parameter]
    public EventCallback OnSendEmail { get; set; }
    [CascadingParameter]
    public NotificationComponent notifier { get; set; } = default!;
    [Parameter]
    public List<int> StudentIds { get; set; } = new();
    [Parameter]
    public List<int> ApplicantIds { get; set; } = new();
    [Parameter]
    public List<int> PersonIds { get; set; } = new();
    [Parameter]
    public List<int> LeadIds { get; set; } = new();
    [Parameter]
    public bool IsSingleUser { get; set; }
    private bool _saveClicked { get; set; }
    private TelerikForm EmailTemplateForm { get; set; } = default!;
    private TelerikAnimationContainer PreviewWindow { get; set; } = default!;
    private TelerikAnimationContainer SmsPreviewWindow { get; set; } = default!;
    private bool _templateHasMessageHeader { get; set; }
    private string? _messageHeader { get; set; }
 
    private bool _templateHasMessageBody { get; set; }
    private string? _messageBody { get; set; }
   
    private string? _editorDisplayClass { get; set; }
  
    private int _emailDefinitionId { get; set; }
    
    /// <summary>
    /// Holds the subject of the selected definition and its template with the typed body put in
    /// place of {EmailNoteBody}.
    /// </summary>
    private EmailDefinitionEditModel _entity = new();

    private List<EmailTypeModel> _emailTypesData = new();

    /// <summary>
    /// Set to "none" to hide the preview area; the empty string shows it, and it always holds the
    /// opposite value to _editorDisplayClass.
    /// </summary>
    private string _previewDisplayClass { get; set; } = "none";
    /// <summary>
    /// Only "edit" and "preview" are used; ToggleEmailTemplate flips between them.
    /// </summary>
    private string _templateMode { get; set; } = "edit";

    private bool _editorVisible { get; set; }

    /// <summary>
    /// Filled during initialization, and its count is the number of expected sends when
    /// HandleSendEmail reports success or failure.
    /// </summary>
    public List<int> PeopleIds { get; set; } = new();
    private string EmailTextPreviewValue { get; set; } = default!;
    private string SmsTextPreviewValue { get; set; } = default!;
    private List<EmailDefinitionListModel> _emailDefinitionList { get; set; } = new();
    private List<StudentDetailModel> _students { get; set; } = new();
    private List<ApplicantEditModel> _applicants { get; set; } = new();
    private List<PersonListModel> _people { get; set; } = new();
    private EmailDefinitionListModel _selectedDefinition { get; set; } = default!;
    private List<DocumentationRequestDefinitionListModel> _documentationRequests { get; set; } = new();

    /// <summary>
    /// The branches run in order, and each later one overwrites PeopleIds, so explicit PersonIds
    /// win over ids taken from students or applicants, and LeadIds win over everything. For
    /// example, StudentIds {5} with PersonIds {9} ends with PeopleIds {9}, while _students keeps
    /// its student entries.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        _emailTypesData = await _emailDefinitionService.GetEmailTypesAsync();
        _emailDefinitionList = await _emailDefinitionService.GetListAsync(true);

        if (StudentIds?.Count > 0)
        {
            _students = await _studentService.GetListAsync(StudentIds!);
            PeopleIds = GetPersonIds(_students);
        }
        if (ApplicantIds?.Count > 0)
        {
            _applicants = await _applicantService.GetListByIdsAsync(ApplicantIds);
            // Applicants are added with their applicant id as Id; each must have a PersonId,
            // because calling .Value on a null one throws.
            foreach(var applicant in _applicants)
            {
                _students.Add(new StudentDetailModel 
                { 
                    FirstName = applicant.FirstName,
                    LastName = applicant.LastName,
                    Id = applicant.Id,
                    PersonId = applicant.PersonId!.Value
                });
            }
            // The StudentIds parameter is overwritten here, so from this point it holds the
            // applicant ids.
            StudentIds = ApplicantIds;
            PeopleIds = GetPersonIds(_students);
        }

        if (PersonIds?.Count > 0)
        {
            PeopleIds = PersonIds;
        }

        // Without lead ids, people are fetched by PeopleIds; with lead ids, the lead service
        // supplies them and PeopleIds becomes the lead ids.
        if(LeadIds.Count == 0)
        {
            _people = await _configPeopleService.GetListByIdAsync(PeopleIds);
        }
        else
        {
            _people = await _leadService.GetListByIdAsync(LeadIds);
            PeopleIds = LeadIds;
        }

        // Only explicit person or lead lists are copied into _students, with Id and PersonId both
        // set to the person id, so lookups by PersonId later find them.
        if (PersonIds?.Count > 0 || LeadIds.Count > 0)
        {
            foreach (var p in _people)
            {
                _students.Add(new StudentDetailModel
                {
                    FirstName = p.FirstName,
                    LastName = p.LastName,
                    Id = p.Id,
                    PersonId = p.Id,
                });
            }
        }
        base.OnInitialized();
    }

    /// <summary>
    /// Keeps the input order and any duplicates; an empty list gives an empty result.
    /// </summary>
    private List<int> GetPersonIds(List<StudentDetailModel> students)
    {
        var peopleIds = new List<int>();
        foreach (var item in students)
        {
            peopleIds.Add(item.PersonId);
        }
        return peopleIds;
    }

    /// <summary>
    /// Does nothing when no people were loaded. A person with neither address is skipped but still
    /// counts in PeopleIds, so it is reported as a failure. For example, 3 ids with one skipped and
    /// two accepted gives 2 &lt; 3, so the error names 1 recipient.
    /// </summary>
    private async Task HandleSendEmail()
    {
        var okResponses = 0;
        if (_people?.Count() > 0)
        {
            _saveClicked = true;
            foreach (var person in _people)
            {
                if (person.EmailAddress.IsNotEmpty() || person.PersonalEmailAddress.IsNotEmpty())
                {
                    // A match gives the message its StudentId; people with no matching entry send
                    // null.
                    var student = _students.FirstOrDefault(x => x.PersonId == person.Id);
                    // The personal address is preferred over the main one, and the SMS number is
                    // blank unless SMS is allowed. The sender and recipient person ids are both
                    // the recipient. Subject and sender come from _selectedDefinition, so a
                    // definition must have been picked before sending.
                    SendEmailMessage model = new SendEmailMessage
                    {
                        FirstName = person.FirstName,
                        LastName = person.LastName,
                        PreferredName = person.PreferredName,
                        EmailAddress = person.PersonalEmailAddress.IsEmpty() ? person.EmailAddress : person.PersonalEmailAddress,
                        SmsPhoneNumber = person.AllowSms ? person.SmsPhoneNumber : "",
                        AllowSms = person.AllowSms,
                        FromPersonId = person.Id,
                        ToPersonId = person.Id,
                        EmailDefinitionId = _selectedDefinition.Id,
                        EmailOrigin = EmailOrigin,
                        EmailSubject = _selectedDefinition.SubjectLine,
                        EmailBody = _messageBody,
                        Sender = _selectedDefinition.Sender,
                        StudentId = student?.Id
                    };
                    
                    HttpResponseMessage response = await _peopleService.SendEmailAsync(person.Id, model);
                    // Only 200 and 201 count as delivered; any other status is treated as a
                    // failure without stopping the loop.
                    if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
                    {
                        okResponses++;
                    }
                }
            }

            if (okResponses < PeopleIds.Count())
            {
                // The whole sentence, including the count, is used as the localization key.
                var displayMessage = IsSingleUser ? "It has not been possible to send the email the student/applicant "
                    : $"It has not been possible to send the email to {PeopleIds.Count() - okResponses} students/applicants/staff members ";
                notifier.ShowError(string.Format(_loc[displayMessage]));
            }
            else
            {
                var displayMessage = IsSingleUser ? "Email sent successfully" : $"Email sent successfully to {okResponses} students/applicants/staff members";
                notifier.ShowSuccess(string.Format(_loc[displayMessage]));
            }
            // The parent callback runs whenever at least one send worked, even when the error
            // message was shown.
            if (okResponses > 0)
            {
                await OnSendEmail.InvokeAsync();
            }
            _saveClicked = false;
        }
    }

    /// <summary>
    /// Each placeholder is replaced with an HTML-encoded value; {FullName} joins the two names with
    /// a space, so "Ann" and "Lee" give "Ann Lee". The email address comes from the loaded person
    /// whose id matches the student's PersonId. A null message returns null.
    /// </summary>
    private string? ReplaceMergeFields(StudentDetailModel student, string? message)
    {
        
        var person = _people.FirstOrDefault(x => x.Id == student.PersonId);
        var x = message?.Replace("{FirstName}", WebUtility.HtmlEncode(student.FirstName))
            .Replace("{LastName}", WebUtility.HtmlEncode(student.LastName))
            .Replace("{FullName}", WebUtility.HtmlEncode(student.FirstName + " " + student.LastName))
            .Replace("{EmailAddress}", WebUtility.HtmlEncode(person?.EmailAddress))
            .Replace("{EmailNoteBody}", WebUtility.HtmlEncode(_messageBody))
            .Replace("{EmailNoteHeader}", WebUtility.HtmlEncode(_messageHeader));
        return x;
    }

    /// <summary>
    /// Tells the parent, through the two-way bound ViewEmailPage, to close this page.
    /// </summary>
    private async Task OnClear()
    {
        await ViewEmailPageChanged.InvokeAsync(false);
    }

    /// <summary>
    /// Previews are always rendered for the first entry in _students.
    /// </summary>
    private async Task HandleDocumentDefinitionIdValueChanged(int value)
    {
        _emailDefinitionId = value;
        _selectedDefinition = _emailDefinitionList.FirstOrDefault(x => x.Id == value);
        var student = _students.FirstOrDefault();
        if (_selectedDefinition is not null)
        {
            // These flags record whether the template has header and body placeholders that the
            // user is meant to fill.
            _templateHasMessageHeader = _selectedDefinition.MessageTemplate.Contains(@"{EmailNoteHeader}");
            _templateHasMessageBody = _selectedDefinition.MessageTemplate.Contains(@"{EmailNoteBody}");

            _entity.SubjectLine = _selectedDefinition.SubjectLine;

            // Here the body is inserted without encoding, while the previews below go through
            // ReplaceMergeFields, which encodes it.
            _entity.MessageTemplate = _selectedDefinition.MessageTemplate.Replace(@"{EmailNoteBody}", _messageBody);
            EmailTextPreviewValue = ReplaceMergeFields(student!, _selectedDefinition.MessageTemplate);
            SmsTextPreviewValue = ReplaceMergeFields(student!, _selectedDefinition.SmsMessageTemplate);
            // The SMS preview window is shown only for definitions marked to send as SMS, and
            // hidden otherwise.
            if (SmsPreviewWindow is not null && !_selectedDefinition.SendAsSmsWhenAvailable)
            {
                await SmsPreviewWindow.HideAsync();
            }
            if (SmsPreviewWindow is not null && _selectedDefinition.SendAsSmsWhenAvailable)
            {
                await SmsPreviewWindow.ShowAsync();
            }

            // Reset first so attachments from a previously chosen definition do not remain.
            _documentationRequests = new();
            if (!string.IsNullOrEmpty(_selectedDefinition.AttachDocumentationRequests))
            {
                // The field holds a JSON array of request ids; for example, "[3,7]" keeps only
                // requests 3 and 7 from the full list.
                var docrequestIds = JsonSerializer.Deserialize<List<int>>(_selectedDefinition.AttachDocumentationRequests);
                var drequests = await _documentRequestService.GetListAsync();
                _documentationRequests = drequests.Where(w => docrequestIds.Contains(w.Id)).ToList();
            }

            // Re-renders once after all the fields set above have changed.
            StateHasChanged();
        }

    }


    /// <summary>
    /// Hides both preview windows and returns to edit mode with the editor shown.
    /// </summary>
    private async Task HandleCloseMenuClick()
    {

        if (PreviewWindow is not null)
        {
            await PreviewWindow.HideAsync();
        }
        if (SmsPreviewWindow is not null)
        {
            await SmsPreviewWindow.HideAsync();
        }
        _editorDisplayClass = "";
        _previewDisplayClass = "none";
        _templateMode = "edit";
        _editorVisible = false;
    }
    /// <summary>
    /// Both windows are hidden before the mode flips, so in edit mode neither preview stays open.
    /// </summary>
    private async Task ToggleEmailTemplate()
    {

        if (PreviewWindow is not null)
        {
            await PreviewWindow.HideAsync();
        }
        if (SmsPreviewWindow is not null)
        {
            await SmsPreviewWindow.HideAsync();
        }
        _templateMode = _templateMode == "edit" ? "preview" : "edit";
        _editorDisplayClass = _templateMode == "edit" ? "" : "none";
        _previewDisplayClass = _templateMode == "preview" ? "" : "none";
        if (_templateMode == "preview")
        {
            // Re-renders first so the preview area is displayed before its window is shown.
            StateHasChanged();
            await PreviewWindow.ShowAsync();
            if (_selectedDefinition.SendAsSmsWhenAvailable)
            {
                await SmsPreviewWindow.ShowAsync();
            }
            // Here the stored template is HTML-decoded before merging, unlike the selection
            // handler, which merges the raw template; the merged values are still encoded.
            var newMessage = ReplaceMergeFields(_students.FirstOrDefault()!, System.Web.HttpUtility.HtmlDecode(_selectedDefinition.MessageTemplate));
            var newSmsMessage = ReplaceMergeFields(_students.FirstOrDefault()!, System.Web.HttpUtility.HtmlDecode(_selectedDefinition.SmsMessageTemplate));
            
            EmailTextPreviewValue = newMessage!;
            SmsTextPreviewValue = newSmsMessage!;
        }
        StateHasChanged();
    }
}
