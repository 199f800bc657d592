/*
 * Code-behind for a Blazor form that shows a student's document requests and lets the user create,
 * download or pay for one. Once a nonzero StudentId arrives, RefreshList loads the student's term
 * usage and requests, and the request types the student qualifies for. It then adds hold notes to
 * an open official-transcript request. Creating a request runs through three handlers in order:
 * NewDocumentRequestHandler starts a draft, HandleDocumentDefinitionChange picks the type and term
 * choices, and SaveNewDocumentRequestHandler validates, sets the status, posts and reloads.
 * Download and payment handlers act on rows of the loaded list.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Models.ConstantLists;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Web.Shared.Framework;
using Microsoft.JSInterop;
using Telerik.FontIcons;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using Telerik.Blazor;
using System.Net.Http;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

namespace WelreVio.Web.Shared.DocumentManagement;
public partial class DocumentRequestsForm
{
    /// <summary>
    /// Zero means no student is chosen, and OnParametersSetAsync loads nothing until a nonzero id
    /// is supplied.
    /// </summary>
    [Parameter] public int StudentId { get; set; } = 0;

    [Inject] WelreVio.Sis.WebApp.Shared.Services.Academics.IStudentsService _studentService { get; set; }
    [Inject] NavigationManager navigationManager { get; set; }
    [Inject] IJSRuntime jsRuntime { get; set; }
    [Inject] IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; }
    [Inject] IUserProfileService _userProfileService { get; set; }

    [Inject] IPeopleService _peopleService { get; set; }
    [Inject] IDocumentationRequestsService<DocumentationRequestModel> _documentRequestService { get; set; }
    [Inject] ITransactionsService _transactionsService { get; set; }
    [Inject] IDocumentsService _documentService { get; set; }
    [Inject] IDocumentationRequestDefinitionsService _documentDefinitionService { get; set; }

    [Inject] private IHttpClientFactory _httpClientFactory { get; set; }
    [CascadingParameter] public NotificationComponent notifier { get; set; }


    private List<StudentTermUsageModel> _terms { get; set; } = new List<StudentTermUsageModel>();
    private List<StudentTermUsageModel> _allTerms { get; set; } = new List<StudentTermUsageModel>();

    private bool XSmall { get; set; }
    private bool Small { get; set; }
    private bool Medium { get; set; }
    private bool Large { get; set; }

    int _pageSize { get; set; } = 15;
    bool _pageable { get; set; }
    private List<int?> _gridPageSizes
    {
        get
        {
            return new List<int?>() { 15, 30, 50, 100 };
        }
    }

    /// <summary>
    /// Holds localized labels for only five statuses; other status values have no entry here.
    /// </summary>
    private Dictionary<DocumentRequestStatusEnum, string> statuses = new Dictionary<DocumentRequestStatusEnum, string>();

    DocumentationRequestModel Model { get; set; } = new DocumentationRequestModel();
    DocumentationRequestModel _newDocumentRequest { get; set; } = new DocumentationRequestModel();
    DocumentationRequestDefinitionListModel _selectedDocumentDefinition { get; set; } = new DocumentationRequestDefinitionListModel();
    private bool _showNewRequest { get; set; } = false;
    string[] validationMessages = Array.Empty<string>();
    private List<DocumentationRequestModel> _documents { get; set; } = new List<DocumentationRequestModel>();
    private List<DocumentationRequestDefinitionListModel> _documentDefinitions { get; set; } = new List<DocumentationRequestDefinitionListModel>();
    DocumentationRequestModel _payingDocument { get; set; }
    private bool _showPaymentIFrame { get; set; } = false;
    /// <summary>
    /// Set before the first load so later parameter updates do not fetch the list again; further
    /// reloads go through RefreshList directly.
    /// </summary>
    private bool IsPageLoaded { get; set; } = false;

    const int StudentRequestedDocument = 6;

    protected override async Task OnParametersSetAsync()
    {
        statuses = new Dictionary<DocumentRequestStatusEnum, string>
        {
            { DocumentRequestStatusEnum.PendingPayment, _loc["PENDING_PAYMENT"] },
            { DocumentRequestStatusEnum.Payment_Confirmation, _loc["PENDING_PAYMENT_CONFIRMATION"] },
            { DocumentRequestStatusEnum.PaymentConfirmed, _loc["PAYMENT_CONFIRMED"] },
            { DocumentRequestStatusEnum.OnHold, _loc["ON_HOLD"] },
            { DocumentRequestStatusEnum.Denied, _loc["REQUEST_DENIED"] }
        };

        // Both checks are needed: a zero id has no data, and the flag keeps repeated parameter
        // sets from reloading.
        if (StudentId != 0 && !IsPageLoaded)
        {
            IsPageLoaded = true;
            await RefreshList();
        }
    }

    private void NewDocumentRequestHandler()
    {
        validationMessages = new List<string>().ToArray();
        _showNewRequest = true;
        // The draft starts as Received; SaveNewDocumentRequestHandler may replace this status
        // according to the chosen definition's flags.
        _newDocumentRequest = new DocumentationRequestModel()
        {
            StudentId = this.StudentId,
            DateRequested = DateTimeOffset.Now,
            StatusId = DocumentRequestStatusEnum.Received,
        };
    }

    async private Task RefreshList()
    {
        // A term can appear in several rows, one per usage, which is why the term picker later
        // removes duplicates by TermId.
        _allTerms = await _studentService.GetTermUsageListAsync(StudentId);

        _documents = await _documentRequestService.GetListByIdAsync(StudentId);
        //filter the external documents to the student.
        _documents = _documents.Where(x => x.StatusId != DocumentRequestStatusEnum.ExternalDocument).ToList();

        // Counts usage rows marked "REG", for example two registered terms and one other usage row
        // give 2.
        int termsRegisteredCount = _allTerms.Count(w => w.WhereUsed == "REG");

        //filter request types based on terms available for student.
        var allDocDefs = await _documentDefinitionService.GetListAsync();

        // A definition stays if the registered count reaches its MinimumNumberOfTerms and, when it
        // needs registration, the count is above zero; with a count of 2, a definition needing 3
        // terms is dropped. Definitions whose Code contains any of the three listed codes as a
        // substring are also dropped.
        _documentDefinitions = allDocDefs
        .Where(w => termsRegisteredCount >= w.MinimumNumberOfTerms && (!w.TermRegistrationRequired || termsRegisteredCount > 0))
        .Where(w => new[] { "T2202", "1098-T", "T4A" }
        .All(code => !w.Code.Contains(code)))
        .ToList();

        // Must run after _documents and _documentDefinitions are set, because GetStudentHolds
        // searches both.
        await GetStudentHolds();
    }

    private async Task HandleRefreshClick()
    {
        await RefreshList();
    }

    private void HandleDocumentDefinitionChange(object value)
    {
        validationMessages = new List<string>().ToArray();
        // The selected value is cast straight to int, so a value of any other type throws here.
        var id = (int)value;
        // Falls back to an empty definition when the id is not in the filtered list, so later
        // reads of DocumentScope do not hit null.
        _selectedDocumentDefinition = _documentDefinitions.FirstOrDefault(w => w.Id == id) ?? new DocumentationRequestDefinitionListModel();
        // Clears any earlier term choice so it cannot carry over to a different document type.
        _newDocumentRequest.TermId = null;
        _terms = new List<StudentTermUsageModel>();
        // Only term-scoped definitions ("T") get term choices; any other scope leaves the list
        // empty.
        if (_selectedDocumentDefinition != null && _selectedDocumentDefinition.DocumentScope == "T")
        {
            if (_selectedDocumentDefinition.TermRegistrationRequired)
            {
                _terms.AddRange(_allTerms.Where(w => w.WhereUsed == "REG"));
            }
            else
            {
                //make term list distinct
                _terms.AddRange(
                    _allTerms.Select(s => new StudentTermUsageModel { Code = s.Code, Name = s.Name, TermId = s.TermId, StartDate = s.StartDate, EndDate = s.EndDate })
                   .DistinctBy(d => d.TermId)
                );
            }
        }
        _terms = _terms.ToArray().ToList();
    }

    private async Task HandleDownloadDocument(DocumentationRequestModel item)
    {
        // Unsaved rows (Id of zero or less) open nothing, but the list is still reloaded below.
        if (item.Id > 0)
        {
            if (item.IsDynamic)
            {
                // Dynamic documents go to the in-app report route for that request id, without a
                // full page reload.
                this.navigationManager.NavigateTo($"/dynamicreport/{item.Id}",forceLoad:false,replace:false);
            }
            else
            {
                if (!string.IsNullOrEmpty(item.StorageIdentifier))
                {
                    // Calls the browser's window.open with the storage identifier as the address,
                    // in a new tab.
                    await this.jsRuntime.InvokeVoidAsync("open", new object[] { item.StorageIdentifier, "_blank" });
                }
            }
        }

        await RefreshList();
    }

    private void OnClearHandler()
    {
        _newDocumentRequest = new DocumentationRequestModel();
        _showNewRequest = false;
    }

    private async Task SaveNewDocumentRequestHandler()
    {
        List<string> errors = new List<string>();
        if (_newDocumentRequest.DocumentationRequestDefinitionId <= 0)
        {
            errors.Add(_loc["PLEASE_SELECT_A_DOCUMENT_TYPE"]);
        }

        // Relies on _selectedDocumentDefinition set by HandleDocumentDefinitionChange; a null or
        // zero TermId counts as missing.
        if (_selectedDocumentDefinition.DocumentScope == "T")
        {
            if (_newDocumentRequest.TermId.GetValueOrDefault() == 0)
            {
                errors.Add(_loc["TERM_SELECTION_IS_REQUIRED_FOR_THIS_DOCUMENT"]);
            }
        }

        validationMessages = errors.ToArray();
        // All messages are collected before returning so the user sees every problem at once.
        if (errors.Any()) return;

        if (_newDocumentRequest.DocumentationRequestDefinitionId > 0)
        {
            var currentRequestDoc = _documentDefinitions.FirstOrDefault(x => x.Id == _newDocumentRequest.DocumentationRequestDefinitionId);

            // Chargeable types always start as PendingPayment; free dynamic types become InProcess
            // when staff review is needed, else ReadyForDownload; free static types keep Received
            // from the draft.
            if (currentRequestDoc.IsChargeable)
            {
                _newDocumentRequest.StatusId = DocumentRequestStatusEnum.PendingPayment;
            }
            else
            {
                if (currentRequestDoc.IsDynamic)
                {
                    _newDocumentRequest.StatusId = currentRequestDoc.RequiresStaffReview ? DocumentRequestStatusEnum.InProcess : DocumentRequestStatusEnum.ReadyForDownload;
                }
            }

            // The student record is fetched to fill PersonId before the request is posted.
            var currentStudent = await _studentService.GetAsync(_newDocumentRequest.StudentId);
            _newDocumentRequest.PersonId = currentStudent.PersonId;

            // The single draft is sent as a one-item list.
            var result = await _documentRequestService.AddDocumentationRequests(new List<DocumentationRequestModel>() { _newDocumentRequest });
            if (result.IsSuccessStatusCode)
            {
                notifier.ShowSuccess(_loc["DOCUMENT_REQUEST_SAVED"]);
                // Clearing hides the form and drops the draft before the list reloads.
                OnClearHandler();
                await RefreshList();
            }
            else
            {
                // The body of the failed response is shown as the error detail.
                string errorDescription = await result.Content.ReadAsStringAsync();
                notifier.ShowError(_loc["ERROR_SAVING_DOCUMENT_REQUEST"], errorDescription);
            }
        }
    }

    private void HandlePayDocument(DocumentationRequestModel item)
    {
        // Remembers which request the payment frame is for.
        _payingDocument = item;
        _showPaymentIFrame = true;
    }

    private void HandleClosePayment()
    {
        _showPaymentIFrame = false;
    }

    private async Task GetStudentHolds()
    {
        try
        {
            // Matches the first definition whose ReportSource, uppercased with spaces removed,
            // contains the official transcript hold-process code.
            var docDefinition = _documentDefinitions.FirstOrDefault(x => x.ReportSource != null && x.ReportSource.ToUpper().Replace(" ", "").Contains(AcademicsConstantListsValues.HoldProcesses_Code_OfficialTranscript));

            if (docDefinition == null)
            {
                return;
            }

            // Requests in these statuses are treated as finished and get no hold note.
            int[] invalidStatuses = { (int)DocumentRequestStatusEnum.Completed, (int)DocumentRequestStatusEnum.ReadyForDownload, (int)DocumentRequestStatusEnum.Denied };

            // Only the first open request for that definition is annotated.
            var docOfficialTranscript = _documents.FirstOrDefault(x =>
                                                                        x.DocumentationRequestDefinitionId == docDefinition.Id &&
                                                                        !invalidStatuses.Contains((int)x.StatusId));

            if (docOfficialTranscript == null)
            {
                return;
            }

            var currentHolds = await _studentService.GetHoldListAsync(StudentId);
            // Keeps holds not yet released whose HoldProcesses include the official transcript
            // code.
            var holdsAffecting = currentHolds.Where(x => !x.DateReleased.HasValue
                                        && x.HoldProcesses != null
                                        && x.HoldProcesses.Contains(AcademicsConstantListsValues.HoldProcesses_Code_OfficialTranscript))
                                    .ToList();

            if (holdsAffecting == null || holdsAffecting.Count == 0)
            {
                return;
            }

            // Text is appended to the request object held in _documents; RefreshList loads a fresh
            // list before each call.
            docOfficialTranscript.StudentPortalComment += _loc["YOUR_ACCOUNT_HAS_A_HOLD_THAT_DOES_NOT_ALLOW_THIS_DOCUMENT_TO_BE_PROCESSED_ONCE_YOUR_HOLD_S_HAVE_BEEN_LIFTED_THE_DOCUMENT_WILL_BE_PROCESSED_BY_SOMEONE_AT_YOUR_ORGANIZATION"] + ". ";
            foreach (var hold in holdsAffecting)
            {
                // Each affecting hold adds its reason name and comment.
                docOfficialTranscript.StudentPortalComment += _loc["Hold Name"] + " : " + hold.HoldReasonName + ". " + _loc["COMMENT"] + " : " + hold.Comment;
            }
        }
        catch (Exception ex)
        {
            // Errors are written to the console and swallowed, so the page still re-renders below.
            Console.WriteLine(ex);
        }

        // Re-renders so the appended comments show in the list.
        StateHasChanged();
    }
}
