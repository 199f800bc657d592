/*
 * Displays one generated document, picked by the route id from the current student's documentation
 * requests, in a PDF viewer card. OnInitializedAsync loads the profile and the student's request
 * list, then records which request may be generated. OnParametersSetAsync runs after
 * initialization and calls LoadTheDocument for a processed request. That call posts generation
 * parameters, decodes the base64 PDF into bytes and sets _pdfReady. Until then, BuildRenderTree
 * shows a selection card whose body depends on the recorded request state. A loader overlay is
 * always in the tree and is toggled by loaderVisible.
 */
using System.Net.Http;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Pages;

[Route("/dynamicreport/{id:int}")]
public class DynamicReport : ComponentBase
{
    [Parameter]
    public int id { get; set; }

    [Inject]
    private IDocumentationRequestsService<DocumentationRequestModel> _documentRequestService { get; set; } = null!;
    [Inject]
    private IStudentsService _studentService { get; set; } = null!;
    [Inject]
    private NavigationManager _navigationManager { get; set; } = null!;
    [Inject]
    private IHttpClientFactory _httpClientFactory { get; set; } = null!;

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

    private StudentProfileModel _studentProfile { get; set; } = new StudentProfileModel();

    TelerikPdfViewer pdfViewer { get; set; }
    byte[] pdfDocumentData { get; set; }
    private bool loaderVisible { get; set; }
    private string errormessage { get; set; }
    /// <summary>
    /// Three states: null means no request with the route id exists for this student. Zero means
    /// none is ready, either still initial or found but not processed. A positive value is the id
    /// of a processed request to generate.
    /// </summary>
    private int? _selectedDocumentRequestId { get; set; } = 0;
    private DocumentationRequestModel _selectedDocument { get; set; }
    /// <summary>
    /// Set only after a successful generation, so when true _selectedDocument and pdfDocumentData
    /// are both populated.
    /// </summary>
    private bool _pdfReady { get; set; } = false;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikLoaderContainer>(0);
        builder.AddComponentParameter(1, "Size", "md");
        builder.AddComponentParameter(2, "Visible", loaderVisible);
        builder.AddComponentParameter(3, "ThemeColor", "primary");
        builder.AddComponentParameter(4, "OverlayThemeColor", "dark");
        builder.AddComponentParameter(5, "LoaderPosition", LoaderPosition.Start);
        builder.AddComponentParameter(6, "Text", "The document is loading");
        builder.AddComponentParameter(7, "LoaderType", LoaderType.InfiniteSpinner);
        builder.CloseComponent();

        // The early return below keeps the PDF card and the selection card mutually exclusive.
        if (_pdfReady)
        {
            builder.OpenComponent<TelerikCard>(8);
            builder.AddAttribute(9, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(10);
                // Safe to dereference here because _pdfReady is only true after a matching request
                // was found.
                card.AddAttribute(11, "ChildContent", RenderHeader(_selectedDocument.DocumentationRequestDefinitionName));
                card.CloseComponent();

                card.OpenComponent<CardBody>(12);
                card.AddAttribute(13, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenComponent<TelerikPdfViewer>(14);
                    body.AddComponentParameter(15, "Width", "100%");
                    body.AddComponentParameter(16, "Height", "800px");
                    body.AddComponentParameter(17, "Zoom", 1m);
                    body.AddComponentParameter(18, "Data", pdfDocumentData);
                    body.AddAttribute(19, "ChildContent", (RenderFragment)(viewer =>
                    {
                        viewer.OpenComponent<PdfViewerToolBar>(20);
                        viewer.AddAttribute(21, "ChildContent", (RenderFragment)(toolbar =>
                        {
                            toolbar.OpenComponent<PdfViewerToolBarDownloadTool>(22);
                            toolbar.CloseComponent();
                            toolbar.OpenComponent<PdfViewerToolBarPrintTool>(23);
                            toolbar.CloseComponent();
                            toolbar.OpenComponent<PdfViewerToolBarSpacer>(24);
                            toolbar.CloseComponent();
                            toolbar.OpenComponent<PdfViewerToolBarPagerTool>(25);
                            toolbar.CloseComponent();
                            toolbar.OpenComponent<PdfViewerToolBarSpacer>(26);
                            toolbar.CloseComponent();
                            toolbar.OpenComponent<PdfViewerToolBarZoomTool>(27);
                            toolbar.CloseComponent();
                        }));
                        viewer.CloseComponent();
                    }));
                    // Keeps a reference to the rendered viewer instance in pdfViewer once the
                    // component is created.
                    body.AddComponentReferenceCapture(28, value => pdfViewer = (TelerikPdfViewer)value);
                    body.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<TelerikCard>(29);
        builder.AddAttribute(30, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<CardHeader>(31);
            card.AddAttribute(32, "ChildContent", RenderHeader(_loc["DOCUMENT_SELECTION"].Value));
            card.CloseComponent();

            card.OpenComponent<CardBody>(33);
            card.AddAttribute(34, "ChildContent", (RenderFragment)(body =>
            {
                // The request was not found in the student's list, so a fixed "not yet available"
                // message is shown.
                if (!_selectedDocumentRequestId.HasValue)
                {
                    body.OpenElement(35, "div");
                    body.AddAttribute(36, "class", "p-4");
                    body.AddContent(37, _loc["THE_REQUESTED_DOCUMENT_IS_NOT_YET_AVAILABLE_CANNOT_VIEW"].Value);
                    body.CloseElement();
                }
                else if (_selectedDocumentRequestId > 0)
                {
                    // For a processed request, this shows errormessage, which is empty while
                    // loading and reads "Error: <status>" after a failed generation. A value of
                    // zero falls through and leaves the body empty.
                    body.OpenElement(38, "div");
                    body.AddContent(39, errormessage);
                    body.CloseElement();
                }
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds the header used by both cards: a close button that returns to the requests list, then
    /// the student name and the given title.
    /// </summary>
    private RenderFragment RenderHeader(string title) => header =>
    {
        header.OpenElement(0, "div");
        header.AddAttribute(1, "style", "float: right;");
        header.OpenElement(2, "button");
        header.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleReturnButtonClick));
        header.AddAttribute(4, "class", "btn btn-link");
        header.AddAttribute(5, "title", _loc["CLOSE"].Value);
        // Raw markup for the icon, inserted without encoding.
        header.AddMarkupContent(6, "<i class=\"fa fa-close\"></i>");
        header.CloseElement();
        header.CloseElement();

        header.OpenElement(7, "span");
        header.AddAttribute(8, "class", "h5");
        header.AddContent(9, _studentProfile.Name);
        header.AddContent(10, " - ");
        header.AddContent(11, title);
        header.CloseElement();
    };

    protected override async Task OnInitializedAsync()
    {
        HttpClient client = _httpClientFactory.CreateClient("StudentPortalAPI");

        try
        {
            _studentProfile = await client.GetFromJsonAsync<StudentProfileModel>("Profile");

            // The list is fetched for SelectedStudentId from the profile, not DefaultStudentId.
            List<DocumentationRequestModel> myDocuments = await _documentRequestService.GetListByIdAsync(_studentProfile.SelectedStudentId);

            // Matches on the route id; if it is absent from the list, _selectedDocument becomes
            // null.
            _selectedDocument = myDocuments.FirstOrDefault(w => w.Id == id);

            if (_selectedDocument != null)
            {
                // A found request that is not Processed leaves the id at 0, so nothing is
                // generated and the body stays empty.
                if (_selectedDocument.StatusId == DocumentRequestStatusEnum.Processed)
                {
                    _selectedDocumentRequestId = _selectedDocument.Id;
                }
            }
            else
            {
                _selectedDocumentRequestId = null;
            }
        }
        finally
        {
            client.Dispose();
        }
    }

    protected override async Task OnParametersSetAsync()
    {
        // A null id compares false here, so only a positive id triggers loading.
        if (_selectedDocumentRequestId > 0)
        {
            // Skips starting another generation while loaderVisible is already true.
            if (loaderVisible == false)
            {
                loaderVisible = true;
                await LoadTheDocument();
            }
        }
    }

    private async Task HandlePutReportRequest()
    {
        await LoadTheDocument();
    }

    private async Task LoadTheDocument()
    {
        loaderVisible = true;
        errormessage = "";

        Dictionary<string, string> parameters = new();

        // A missing term is sent as "0", because GetValueOrDefault on a null int? yields 0.
        parameters.Add("TermId", _selectedDocument.TermId.GetValueOrDefault().ToString());

        HttpResponseMessage response = await
            _documentRequestService.GenerateRequestedDocumentationAsync(_selectedDocumentRequestId.Value, parameters);

        // The loader is hidden before the status is checked, so both success and failure stop the
        // spinner.
        loaderVisible = false;
        if (response.IsSuccessStatusCode)
        {
            GenerateDocumentationCommandResponse r = await response.Content.ReadFromJsonAsync<GenerateDocumentationCommandResponse>();
            // OutputDocument carries the PDF as base64 text; a value that is not valid base64
            // makes FromBase64String throw.
            byte[] bytes = Convert.FromBase64String(r.OutputDocument);

            pdfDocumentData = bytes;
            _pdfReady = true;

            // Forces a re-render so the PDF card replaces the selection card without waiting for
            // the lifecycle method to finish.
            StateHasChanged();
        }
        else
        {
            // HttpStatusCode.ToString gives the enum name, for example "Error: NotFound" for a
            // 404. It appears on the next render after the lifecycle method completes.
            errormessage = "Error: " + response.StatusCode.ToString();
        }
    }

    private void HandleReturnButtonClick()
    {
        // Closing returns to the document requests list instead of the portal home.
        _navigationManager.NavigateTo("/documents/requests", false, false);
    }
}
