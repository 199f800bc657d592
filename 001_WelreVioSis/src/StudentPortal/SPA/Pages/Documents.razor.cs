/*
 * Builds the student's document page: a heading with the student's name, an upload card for
 * required documents, and an always-present card for document requests. The upload card is shown
 * only when the person has listed documents. OnInitializedAsync loads the profile and stores the
 * default enrollment's institution in a browser session setting through JavaScript. It then
 * fetches the person's document list, and the render tree reads the fields these steps fill. Both
 * routes show the same page.
 */
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using WelreVio.Web.Shared.Admissions;
using WelreVio.Web.Shared.DocumentManagement;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Pages
{
    [Route("/documents")]
    [Route("/documents/requests")]
    public class Documents : ComponentBase
    {
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }
        [Inject]
        private IPeopleService _personService { get; set; }
        [Inject]
        private IDocumentDefinitionsService _documentDefinitionService { get; set; }
        [Inject]
        private IDocumentsService _documentService { get; set; }
        [Inject]
        private ISelectListService _selectListService { get; set; }
        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; }
        [Inject]
        private IStringLocalizer<SharedResourceStrings>? _loc { get; set; }

        /// <summary>
        /// These fields start as empty instances so the first render, which Blazor runs while
        /// OnInitializedAsync is still awaiting, reads an empty name and empty lists instead of
        /// null.
        /// </summary>
        private StudentProfileModel? _studentProfile { get; set; } = new StudentProfileModel();
        private List<DocumentModel>? _downloadDocuments { get; set; } = new List<DocumentModel>();
        private List<DocumentViewModel>? _filesToUpload { get; set; } = new List<DocumentViewModel>();
        private List<SelectOptionModel>? _institutionOptions { get; set; } = new List<SelectOptionModel>();
        private List<DocumentDefinitionListModel>? _documentDefinitionDetails { get; set; } = new List<DocumentDefinitionListModel>();
        private const string IconValid = "fa-check";
        private const string IconFailed = "fa-x";
        private const string IconSpinner = "fa-spinner";
        /// <summary>
        /// Passed unchanged to RequiredDocumentsForm as IsSubmitEnabled, and nothing in this class
        /// changes it from true.
        /// </summary>
        private bool _submitEnabled { get; set; } = true;

        [CascadingParameter]
        public LoginState LoginState { get; set; }

        private bool _uploadEnabled { get; set; }
        /// <summary>
        /// Taken from the profile's default enrollment and mirrored to the browser by
        /// UpdateInstitutionId.
        /// </summary>
        private int _institutionId { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h5");
            builder.AddContent(1, _studentProfile.Name);
            builder.AddContent(2, " - ");
            builder.AddContent(3, _loc["DOCUMENT_MANAGEMENT"].Value);
            builder.CloseElement();

            // The upload card needs at least one listed document. The list is empty before
            // loading, so the card can only appear on the re-render after OnInitializedAsync
            // completes.
            if (_downloadDocuments.Any())
            {
                builder.OpenComponent<TelerikCard>(4);
                builder.AddAttribute(5, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<CardHeader>(6);
                    card.AddAttribute(7, "ChildContent", (RenderFragment)(header =>
                    {
                        header.OpenElement(8, "span");
                        header.AddAttribute(9, "class", "h5");
                        header.AddContent(10, _loc["REQUIRED_DOCUMENTS_UPLOAD"].Value);
                        header.CloseElement();
                    }));
                    card.CloseComponent();

                    card.OpenComponent<CardBody>(11);
                    card.AddAttribute(12, "ChildContent", (RenderFragment)(body =>
                    {
                        body.OpenComponent<RequiredDocumentsForm>(13);
                        body.AddComponentParameter(14, "Documents", _downloadDocuments);
                        body.AddComponentParameter(15, "IsSubmitEnabled", _submitEnabled);
                        body.CloseComponent();
                    }));
                    card.CloseComponent();
                }));
                builder.CloseComponent();
            }

            // The pt-2 wrapper adds top padding so the requests card keeps a gap below whatever
            // precedes it.
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "pt-2");
            builder.OpenComponent<TelerikCard>(18);
            builder.AddAttribute(19, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(20);
                card.AddAttribute(21, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenElement(22, "span");
                    header.AddAttribute(23, "class", "h5");
                    header.AddContent(24, _loc["DOCUMENTATION_REQUESTS_DOWNLOAD"].Value);
                    header.CloseElement();
                }));
                card.CloseComponent();

                card.OpenComponent<CardBody>(25);
                card.AddAttribute(26, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenComponent<DocumentRequestsForm>(27);
                    // Until the profile arrives, this is whatever a fresh StudentProfileModel
                    // holds for SelectedStudentId.
                    body.AddComponentParameter(28, "StudentId", _studentProfile.SelectedStudentId);
                    body.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            using (var client = _httpClientFactory.CreateClient("StudentPortalAPI"))
            {
                _studentProfile = await client.GetFromJsonAsync<StudentProfileModel>("Profile");

                int personId = _studentProfile.PersonId;
                // The institution id is set and stored before the document list is requested,
                // because UpdateInstitutionId is awaited first.
                _institutionId = _studentProfile.GetDefaultStudentEnrollment().InstitutionId;
                await UpdateInstitutionId();

                // The list is keyed by the profile's PersonId. When OnInitializedAsync completes,
                // the component re-renders and shows the upload card if this list has entries.
                _downloadDocuments = await _personService.GetDocumentListAsync(personId);
            }
        }

        private async Task UpdateInstitutionId()
        {
            // Calls the JavaScript function saveUserSessionSetting with the key
            // "default-institution" and the id as a string, for example "12" for 12. The string it
            // returns is ignored.
            await _jsRuntime.InvokeAsync<string>("saveUserSessionSetting", "default-institution", _institutionId.ToString());
        }
    }
}
