/*
 * A Blazor component lists a person's required documents, removes a stored file after
 * confirmation, and uploads a file for a document definition. OnParametersSetAsync builds
 * FilesToUpload once from Documents, with one entry per uploadable definition. A definition can be
 * picked in the combo box or with a row's upload icon; either way _selectedDocumentId is set and
 * the accepted extensions are loaded, which reveals the file input. A chosen file's extension is
 * checked, then SaveFile updates the document record, posts pending reviews, sends the file as
 * multipart content and stores the returned file name. The submit flag is pushed to the parent
 * through IsSubmitEnabledChanged whenever the stored-file state changes.
 */
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Web.Shared.Framework;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using System.Drawing;
using System.Text.Json;
using System.Web;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace WelreVio.Web.Shared.DocumentManagement
{
    /// <summary>
    /// Builds its markup in code rather than a template, and keeps the selection, delete and
    /// input-reset state in the fields below between renders.
    /// </summary>
    public class RequiredDocumentsForm : ComponentBase
    {
        /// <summary>
        /// Icon classes written to DocumentViewModel.Icon to show an entry's upload state:
        /// uploading, saved or failed.
        /// </summary>
        const string IconValid = "fa-check";
        const string IconFailed = "fa-times";
        const string IconUpload = "fa-upload";
        const string IconSpinner = "fa-spinner";
        /// <summary>
        /// Written to an entry's Name in place of the file name when the extension is rejected.
        /// </summary>
        const string InvalidFormat = "Invalid Format";
        /// <summary>
        /// Names longer than this are cut by ShortenFileName when GetUploadName is called.
        /// </summary>
        const int MaxFileNameLength = 24;

        [Inject]
        IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject] IPeopleService _peopleService { get; set; }
        [Inject] IDocumentsService _documentService { get; set; }
        [Inject] IDocumentDefinitionsService _documentDefinitionService { get; set; }
        /// <summary>
        /// Written only by UpdateSubmitEnabledParam. The paired callback below lets the parent bind
        /// to it two-way.
        /// </summary>
        [Parameter] public bool IsSubmitEnabled { get; set; } = false;
        [Parameter] public EventCallback<bool> IsSubmitEnabledChanged {  get; set; }
        /// <summary>
        /// Entries are changed in place on removal and upload: StorageIdentifier, OriginalFileName,
        /// status and DateReceived.
        /// </summary>
        [Parameter] public List<DocumentModel> Documents { get; set; } = new List<DocumentModel>();
        /// <summary>
        /// Shows the error messages for a failed record update or file upload.
        /// </summary>
        [CascadingParameter] public NotificationComponent notifier { get; set; }
        /// <summary>
        /// Bound to the TelerikForm for data-annotation validation. None of its fields are edited
        /// by this component.
        /// </summary>
        DocumentModel Model { get; set; } = new DocumentModel();
        List<DocumentDefinitionListModel> _documentDefinitionDetails { get; set; } = new List<DocumentDefinitionListModel>();
        /// <summary>
        /// Holds the reviews fetched for the last document saved by SaveFile.
        /// </summary>
        List<DocumentReviewModel> _documentReviews { get; set; } = new List<DocumentReviewModel>();
        /// <summary>
        /// A value of 0 means no definition is selected, which hides the file input and the cancel
        /// button. The combo box, the upload icon and the cancel button all set it.
        /// </summary>
        int _selectedDocumentId { get; set; }
        /// <summary>
        /// Stays null until the first parameter set with a non-null Documents. That null check
        /// keeps the list from being rebuilt later.
        /// </summary>
        List<DocumentViewModel> FilesToUpload { get; set; }
        /// <summary>
        /// An empty list makes IsValidFormat accept every extension.
        /// </summary>
        List<string> _acceptedFormats { get; set; } = new List<string>();
        /// <summary>
        /// The accepted extensions joined with ", ", for example "pdf, jpg". It is null until a
        /// definition is first selected.
        /// </summary>
        string _allFormats { get; set; }
        InputFile _inputFile { get; set; }
        /// <summary>
        /// While true, RenderFileInput leaves the InputFile out of the tree.
        /// </summary>
        bool bClearInputFile { get; set; }
        /// <summary>
        /// The document Id chosen with a trash icon. It is read by HandleRemoveFileConfirm.
        /// </summary>
        int deletingId { get; set; } = -1;
        /// <summary>
        /// When true, the confirmation group is shown instead of hidden by CSS.
        /// </summary>
        bool isDeletingFile { get; set; }

        /// <summary>
        /// The sequence numbers passed to the builder are fixed per call site, and Blazor's diffing
        /// relies on them. Keep them constant and distinct when changing this tree.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikForm>(0);
            builder.AddAttribute(1, "Model", Model);
            builder.AddAttribute(2, "ColumnSpacing", "20px");
            // Validation runs against Model's data annotations, and the summary lists any
            // failures.
            builder.AddAttribute(3, "FormValidation", (RenderFragment)(validation =>
            {
                validation.OpenComponent<DataAnnotationsValidator>(4);
                validation.CloseComponent();
                validation.OpenComponent<TelerikValidationSummary>(6);
                validation.CloseComponent();
            }));
            builder.AddAttribute(7, "FormItems", (RenderFragment)(items =>
            {
                items.OpenComponent<FormGroup>(8);
                items.AddAttribute(9, "LabelText", _loc["REQUIRED_DOCUMENTS"].Value);
                items.AddAttribute(10, "ChildContent", (RenderFragment)(group =>
                {
                    group.OpenComponent<FormItem>(11);
                    group.AddAttribute(12, "Class", "float-left");
                    group.AddAttribute(13, "Template", (RenderFragment)RenderRequiredDocuments);
                    group.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<FormGroup>(53);
                // The confirmation group always stays in the render tree. Only the "hidden" class
                // from the style block below toggles its display.
                items.AddAttribute(54, "Class", isDeletingFile ? "" : "hidden");
                items.AddAttribute(55, "ChildContent", (RenderFragment)(group =>
                {
                    group.OpenComponent<FormItem>(56);
                    group.AddAttribute(57, "Class", "float-left");
                    group.AddAttribute(58, "Template", (RenderFragment)RenderDeleteConfirmation);
                    group.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<FormGroup>(77);
                items.AddAttribute(78, "LabelText", _loc["UPLOAD_FILES"].Value);
                items.AddAttribute(79, "ColumnSpacing", "20px");
                items.AddAttribute(80, "ChildContent", (RenderFragment)(group =>
                {
                    group.OpenComponent<FormItem>(81);
                    group.AddAttribute(82, "Template", (RenderFragment)RenderDocumentSelector);
                    group.CloseComponent();

                    group.OpenComponent<FormItem>(93);
                    group.AddAttribute(94, "Template", (RenderFragment)RenderFileInput);
                    group.CloseComponent();

                    group.OpenComponent<FormItem>(114);
                    group.AddAttribute(115, "Template", (RenderFragment)RenderCancelUpload);
                    group.CloseComponent();
                }));
                items.CloseComponent();
            }));
            // An empty FormButtons fragment replaces the form's default buttons, so the form shows
            // no submit button of its own.
            builder.AddAttribute(124, "FormButtons", (RenderFragment)(buttons => { }));
            builder.CloseComponent();
            // Defines the classes used above: the input padding, the red remove and orange upload
            // links, and "hidden" for the confirmation group.
            builder.AddMarkupContent(126, "<style>\n    .custom-file-input {\n        opacity: inherit;\n        padding-top: 8px;\n    }\n\n    .remove-file {\n        color: red;\n        text-decoration: underline;\n        cursor: pointer;\n    }\n\n    .upload-file {\n        color: orange;\n        text-decoration: underline;\n        cursor: pointer;\n    }\n    .hidden {\n        display: none;\n    }\n</style>");
        }
        /// <summary>
        /// Renders the list of documents with their status and the view, remove and upload actions
        /// </summary>
        private void RenderRequiredDocuments(RenderTreeBuilder builder)
        {
            builder.OpenElement(14, "ul");
            // The rows are sorted by name on each render. The Documents list itself is not
            // reordered.
            foreach (DocumentModel doc in Documents.OrderBy(x => x.DocumentName))
            {
                builder.OpenElement(15, "li");
                builder.OpenElement(16, "div");
                builder.OpenElement(17, "span");
                builder.AddAttribute(18, "style", "padding-right: 5px");
                builder.AddContent(19, doc.DocumentName);
                builder.AddContent(20, ":");
                builder.CloseElement();
                // A document with no stored file shows its status in red. DocumentStatusName is
                // used as the localization key.
                if (string.IsNullOrWhiteSpace(doc.StorageIdentifier))
                {
                    builder.OpenElement(21, "span");
                    builder.AddAttribute(22, "style", "color: red");
                    builder.AddContent(23, "\u00A0");
                    builder.AddContent(24, _loc[doc.DocumentStatusName].Value);
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(25, "span");
                    builder.AddContent(26, "[");
                    builder.AddContent(27, doc.OriginalFileName);
                    builder.AddContent(28, "]");
                    builder.CloseElement();
                }
                // && binds tighter than ||, so the dash appears when a view link follows or when
                // the document is uploadable.
                if (doc.CanBeViewedFromPortal && !string.IsNullOrWhiteSpace(doc.StorageIdentifier) || doc.CanBeUploadedFromPortal)
                {
                    builder.AddMarkupContent(29, "<span> - </span>");
                }
                if (doc.CanBeViewedFromPortal && !string.IsNullOrWhiteSpace(doc.StorageIdentifier))
                {
                    builder.OpenElement(30, "a");
                    // The stored identifier itself is the link target, and it opens in a new tab.
                    builder.AddAttribute(31, "href", doc.StorageIdentifier);
                    builder.AddAttribute(32, "target", "_blank");
                    builder.AddAttribute(33, "class", "ml-4");
                    builder.OpenElement(34, "span");
                    builder.AddAttribute(35, "class", "fas fa-eye");
                    builder.AddAttribute(36, "title", _loc["VIEW"].Value);
                    builder.AddContent(37, "\u00A0");
                    builder.CloseElement();
                    builder.CloseElement();
                }
                // The trash icon needs both a stored file and upload rights. Clicking it only
                // opens the confirmation; nothing is deleted yet.
                if (doc.CanBeUploadedFromPortal && !string.IsNullOrWhiteSpace(doc.StorageIdentifier))
                {
                    builder.OpenElement(38, "i");
                    // Since C# 5 the foreach variable is a new one on each iteration, so every
                    // icon captures its own doc.Id.
                    builder.AddAttribute(39, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleRemoveFile(doc.Id)));
                    builder.AddAttribute(40, "class", "remove-file ml-4");
                    builder.OpenElement(41, "span");
                    builder.AddAttribute(42, "class", "fas fa-trash");
                    builder.AddAttribute(43, "title", _loc["REMOVE"].Value + " " + doc.Id.ToString());
                    builder.AddContent(44, "\u00A0");
                    builder.CloseElement();
                    builder.CloseElement();
                }
                // The upload icon is shown even when a file is already stored, so it also offers a
                // replacement.
                if (doc.CanBeUploadedFromPortal)
                {
                    builder.OpenElement(45, "i");
                    // This selects the definition as the drop-down does, loading its accepted formats,
                    // which reveals the file input and the cancel button.
                    builder.AddAttribute(46, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleDocumentDropDownChange(doc.DocumentDefinitionId)));
                    builder.AddAttribute(47, "class", "upload-file ml-4");
                    builder.OpenElement(48, "span");
                    builder.AddAttribute(49, "class", "fas fa-upload");
                    builder.AddAttribute(50, "title", _loc["UPLOAD"].Value);
                    builder.AddContent(51, "\u00A0");
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        /// <summary>
        /// Renders the confirmation shown before a file is removed
        /// </summary>
        private void RenderDeleteConfirmation(RenderTreeBuilder builder)
        {
            builder.OpenElement(59, "div");
            builder.AddContent(60, _loc["ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_FILE"].Value);
            builder.CloseElement();
            builder.OpenElement(62, "div");
            builder.OpenComponent<TelerikButton>(63);
            builder.AddAttribute(64, "ButtonType", ButtonType.Button);
            builder.AddAttribute(65, "ThemeColor", "Warning");
            // Yes runs the removal for the Id saved in deletingId.
            builder.AddAttribute(66, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(HandleRemoveFileConfirm)));
            builder.AddAttribute(67, "ChildContent", (RenderFragment)(content => content.AddContent(68, _loc["YES"].Value)));
            builder.CloseComponent();
            builder.OpenComponent<TelerikButton>(70);
            builder.AddAttribute(71, "ButtonType", ButtonType.Button);
            builder.AddAttribute(72, "ThemeColor", "Secondary");
            // Cancel only hides the confirmation. deletingId keeps its value until the next trash
            // click overwrites it.
            builder.AddAttribute(73, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { isDeletingFile = false; }));
            builder.AddAttribute(74, "ChildContent", (RenderFragment)(content => content.AddContent(75, _loc["CANCEL"].Value)));
            builder.CloseComponent();
            builder.CloseElement();
        }
        /// <summary>
        /// Renders the dropdown of documents that can be uploaded
        /// </summary>
        private void RenderDocumentSelector(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikComboBox<DocumentViewModel, int>>(83);
            // The options are the FilesToUpload entries, with the definition name shown and the
            // definition Id as the value.
            builder.AddAttribute(84, "Data", FilesToUpload);
            builder.AddAttribute(85, "TextField", "Name");
            builder.AddAttribute(86, "ValueField", "Id");
            // OnChange passes the value as object, so the handler parses it to an int before
            // loading formats.
            builder.AddAttribute(87, "OnChange", EventCallback.Factory.Create<object>(this, new Action<object>(HandleDocumentDropDownChange)));
            builder.AddAttribute(88, "Class", "float-left");
            builder.AddAttribute(89, "Value", _selectedDocumentId);
            // ValueChanged writes the field directly, so the input can appear before OnChange has
            // loaded the formats.
            builder.AddAttribute(90, "ValueChanged", EventCallback.Factory.Create<int>(this, value => { _selectedDocumentId = value; }));
            builder.AddAttribute(91, "ValueExpression", (Expression<Func<int>>)(() => _selectedDocumentId));
            builder.CloseComponent();
        }
        /// <summary>
        /// Renders the file input and the accepted formats
        /// </summary>
        private void RenderFileInput(RenderTreeBuilder builder)
        {
            builder.OpenElement(95, "div");
            // The input is hidden, not removed, while no definition is selected.
            builder.AddAttribute(96, "style", _selectedDocumentId > 0 ? "" : "display: none;");
            builder.OpenElement(97, "div");
            // Leaving the InputFile out for one render disposes it. The next render adds a fresh
            // one with no file chosen.
            if (!bClearInputFile)
            {
                builder.OpenComponent<InputFile>(98);
                // The lambda reads _selectedDocumentId when the change fires, so the file goes to
                // the definition selected at that moment.
                builder.AddAttribute(99, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, args => HandleInputFileChange(args, _selectedDocumentId)));
                builder.AddAttribute(100, "class", "float-left custom-file-input");
                builder.AddComponentReferenceCapture(101, value => _inputFile = (InputFile)value);
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.OpenElement(103, "div");
            // Only an empty string hides the hint, so a null _allFormats still renders it. The
            // outer div hides it anyway while nothing is selected.
            builder.AddAttribute(104, "style", _allFormats != string.Empty ? "" : "display: none;");
            builder.OpenElement(105, "i");
            builder.AddAttribute(106, "class", "float-left");
            builder.AddContent(107, _loc["YOU_CAN_ONLY_UPLOAD"].Value);
            builder.AddContent(108, " ");
            builder.AddContent(109, _allFormats);
            builder.AddContent(110, " (");
            builder.AddContent(111, _loc["MAXIMUM_SIZE"].Value);
            // This 15MB matches maxAllowedSize in SaveFile.
            builder.AddContent(112, " 15MB)");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        /// <summary>
        /// Renders the button that cancels the document selection
        /// </summary>
        private void RenderCancelUpload(RenderTreeBuilder builder)
        {
            builder.OpenElement(116, "div");
            builder.AddAttribute(117, "style", _selectedDocumentId > 0 ? "" : "display: none;");
            builder.OpenComponent<TelerikButton>(118);
            builder.AddAttribute(119, "ButtonType", ButtonType.Button);
            builder.AddAttribute(120, "ThemeColor", "Secondary");
            // Resetting to 0 hides the input and this button. _acceptedFormats keeps the last
            // values until the next selection.
            builder.AddAttribute(121, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { _selectedDocumentId = 0; }));
            builder.AddAttribute(122, "ChildContent", (RenderFragment)(content => content.AddContent(123, _loc["CANCEL"].Value)));
            builder.CloseComponent();
            builder.CloseElement();
        }
        protected override async Task OnParametersSetAsync()
        {
            // Blazor calls this on every parameter set, but the list is built only the first time
            // Documents is present. Later changes to Documents do not rebuild it.
            if (FilesToUpload == null && Documents != null)
            {
                // DistinctBy keeps the first document of each definition. Color comes from that
                // document, while IsValid checks every document of the definition. For example,
                // definition 7 with an empty first document and a stored second one gets Yellow
                // and IsValid true.
                FilesToUpload = Documents.Where(x => x.CanBeUploadedFromPortal).DistinctBy(x => x.DocumentDefinitionId).Select(x => new DocumentViewModel
                {
                    Name = x.DocumentName,
                    Id = x.DocumentDefinitionId,
                    Color = !string.IsNullOrWhiteSpace(x.StorageIdentifier) ? Color.Green.Name : Color.Yellow.Name,
                    IsRequired = true,
                    IsValid = Documents.Any(y => !string.IsNullOrWhiteSpace(y.StorageIdentifier) && y.DocumentDefinitionId == x.DocumentDefinitionId)
                }).ToList();
                // Any is false on an empty list, so submit is enabled when no document lacks a
                // stored file, including when there are no documents. This method never sets it
                // back to false.
                if (!Documents.Any(x => string.IsNullOrWhiteSpace(x.StorageIdentifier)))
                    await UpdateSubmitEnabledParam(true);
            }
        }
        private void ClearInputFile()
        {
            // The flag is set, a render is requested, then the flag is cleared and another render
            // is requested. A render that sees the flag set drops the InputFile, and the following
            // one recreates it.
            bClearInputFile = true;
            StateHasChanged();

            bClearInputFile = false;
            StateHasChanged();
        }
        /// <summary>
        /// Updates whether the submit button is enabled and notifies the parent
        /// </summary>
        /// <param name="value">Submit is enabled flag</param>
        /// <returns></returns>
        private async Task UpdateSubmitEnabledParam(bool value)
        {
            // The local value is set first so this component's own renders see it. The callback
            // then hands it to the parent, and an unbound callback completes without effect.
            IsSubmitEnabled = value;
            await IsSubmitEnabledChanged.InvokeAsync(IsSubmitEnabled);
        }
        /// <summary>
        /// Checks if the document is uploaded in the front end.
        /// </summary>
        /// <param name="id">DocumentDefinition's Id</param>
        /// <returns>bool</returns>
        private bool IsFileUploaded(int id)
        {
            // Looks up the entry by definition Id. The result is true when the entry's Name is
            // neither null nor empty.
            var item = FilesToUpload.FirstOrDefault(x => x.Id == id);
            return (item.Name != string.Empty && item.Name != null);
        }
        /// <summary>
        /// Gets the Name of the document uploaded
        /// </summary>
        /// <param name="id">DocumentDefinition's Id</param>
        /// <returns>string</returns>
        private string GetUploadName(int id)
        {

            var item = FilesToUpload.FirstOrDefault(x => x.Id == id);
            // The shortened name is written back into item.Name, so it stays shortened after the
            // call. A missing entry gives null.
            if (item?.Name.Length > MaxFileNameLength)
                item.Name = ShortenFileName(item.Name);
            return item?.Name;
        }
        /// <summary>
        /// Shortens the document name to fit the fixed column width
        /// </summary>
        /// <param name="name">string</param>
        /// <returns></returns>
        private string ShortenFileName(string name)
        {
            // Keeps the first 12 and the last 12 characters with "..." between them. A
            // 30-character name loses characters 12 to 17 and becomes 27 characters long.
            return name.Remove(12, name.Length - MaxFileNameLength).Insert(12, "...");
        }
        private void HandleRemoveFile(int id)
        {
            // Only records the target and shows the confirmation. HandleRemoveFileConfirm does the
            // work.
            isDeletingFile = true;
            deletingId = id;
        }
        /// <summary>
        /// Fires up when the confirm button from the alert to delete files is clicked. This function blanks out new properties and sets the Status id back to 0 (pending)
        /// </summary>
        private async void HandleRemoveFileConfirm()
        {
            // The file fields and status are cleared on the local entity before the server call,
            // which sends them, and are put back when the update does not return OK.
            int id = deletingId;
            DocumentModel? entity = Documents.FirstOrDefault(x => x.Id == id);
            // Saves the three values so they can be restored if the server rejects the update.
            var (originalFileName, storageIdentifier, documentStatusId) = (entity.OriginalFileName, entity.StorageIdentifier, entity.DocumentStatusId);
            entity.OriginalFileName = null;
            entity.StorageIdentifier = null;
            entity.DocumentStatusId = 0;
            // The entry is found by the document's definition, not by its own Id.
            DocumentViewModel item = FilesToUpload.FirstOrDefault(w => w.Id == entity.DocumentDefinitionId);

            // Only documents with a positive Id are sent to the server. For the others the
            // clearing stays local.
            if (entity.Id > 0)
            {
                var result = await _peopleService.UpdateDocumentAsync(entity.PersonId, entity);
                if (result.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Removing a required file disables submit again, and every entry built here
                    // is required.
                    if (item.IsRequired)
                        await UpdateSubmitEnabledParam(false);
                    entity.DocumentStatusName = _loc["PENDING"];
                }
                else
                {
                    (entity.OriginalFileName, entity.StorageIdentifier, entity.DocumentStatusId) = (originalFileName, storageIdentifier, documentStatusId);
                    // The server's response body is shown as the error detail.
                    notifier.ShowError(_loc["SAVE_FAILED"], await result.Content.ReadAsStringAsync());
                }
            }
            // A void handler's work after an await is not tracked by the event callback, so the
            // render after removal has to be requested here.
            isDeletingFile = false;
            StateHasChanged();
        }
        //Document dropdown 
        private async void HandleDocumentDropDownChange(object value)
        {
            // The value is null when the combo box is cleared. The upload icon passes an int,
            // which parses the same way, for example 5 from "5".
            if (value != null && int.TryParse(value.ToString(), out int result))
            {
                _selectedDocumentId = result;
                // Awaits the definition's extensions, then shows them in the input hint.
                _acceptedFormats = await GetDocumentDefinitionExtensions(result);
                _allFormats = string.Join(", ", _acceptedFormats);
                StateHasChanged();
            }
            // Runs for every call, including a null value, so a previously chosen file is always
            // dropped.
            ClearInputFile();
        }
        private async void HandleInputFileChange(InputFileChangeEventArgs e, int id)
        {
            // id is the selected definition. With no matching entry, nothing is uploaded.
            var item = FilesToUpload.FirstOrDefault(w => w.Id == id);
            if (item == null)
                return;

            if (IsValidFormat(e.File.Name))
            {
                // The entry shows the chosen name with a spinner while SaveFile runs, and SaveFile
                // may overwrite this state.
                item.Name = e.File.Name;
                item.Color = Color.RoyalBlue.Name;
                item.Icon = IconSpinner;
                item.IsValid = true;
                await SaveFile(id, e.File, item);
            }
            else
            {
                // A rejected extension sends nothing to the server and marks the entry failed.
                item.Name = InvalidFormat;
                item.Color = Color.Red.Name;
                item.Icon = IconFailed;
                item.IsValid = false;
            }
            StateHasChanged();
        }
        /// <summary>
        /// Checks if the file extension is valid or not
        /// </summary>
        /// <param name="fileName">Original uploaded file's name</param>
        /// <returns>bool</returns>
        private bool IsValidFormat(string fileName)
        {
            // Takes the text after the last dot. "scan.final.PDF" gives "PDF", and a name without
            // a dot yields the whole name.
            var fileFormat = fileName.Split('.')?.Last();
            // The comparison ignores case through ToUpper, so "PDF" matches "pdf". An empty list
            // accepts any file.
            return (_acceptedFormats.Count(x => x.ToUpper() == fileFormat.ToUpper()) > 0) || _acceptedFormats.Count() == 0;
        }
        /// <summary>
        /// Saves the document information, its reviews and the uploaded file on the server
        /// </summary>
        /// <param name="id">DocumentDefinition's Id</param>
        /// <param name="_file">IBrowserFile</param>
        /// <param name="item">DocumentViewModel</param>
        private async Task SaveFile(int id, IBrowserFile _file, DocumentViewModel item)
        {
                // OrderBy is stable and puts documents without a stored file first. An empty slot
                // of the definition is therefore chosen before one that already holds a file.
                DocumentModel? entity = Documents.OrderBy(x => !string.IsNullOrWhiteSpace(x.StorageIdentifier) ? 1 : 0).FirstOrDefault(x => x.DocumentDefinitionId == id);
                entity.DateReceived = DateTimeOffset.Now;

            // The record is saved before the file is sent. If this fails, the file is never
            // uploaded.
            HttpResponseMessage response = await _peopleService.UpdateDocumentAsync(entity.PersonId, entity);
                if (response.StatusCode == System.Net.HttpStatusCode.OK || response.StatusCode == System.Net.HttpStatusCode.Created)
                {
                    // The entry turns green here, and the later file-step failures turn it red
                    // again.
                    item.Color = Color.Green.Name;
                    item.Icon = IconValid;
                    item.IsValid = true;
                    _documentReviews = await _peopleService.GetDocumentReviewsAsync(entity.PersonId, entity.Id);
                    // Only reviews with a negative Id are posted. A failed post has its body read
                    // and discarded, and the loop goes on.
                    foreach (DocumentReviewModel review in _documentReviews.Where(w => w.Id < 0))
                    {
                        HttpResponseMessage response_review = await _peopleService.AddDocumentReviewAsync(entity.PersonId, entity.Id, review);
                        if (!response_review.IsSuccessStatusCode)
                        {
                            await response_review.Content.ReadAsStringAsync();
                        }
                    }
                    // Prepare the request to store the document
                    int maxAllowedSize = 15 * 1024 * 1024; //cannot be more than 15MB from the front end
                    // OpenReadStream throws for a larger file, so it is marked failed instead.
                    if (_file.Size > maxAllowedSize)
                    {
                        item.Color = Color.Red.Name;
                        item.Icon = IconFailed;
                        // The record update has already succeeded at this point, so only the icon
                        // and color show the failed file step.
                        item.IsValid = true;
                        notifier.ShowError(_loc["DOCUMENT_INFORMATION_UPDATED_BUT_THE_DOCUMENT_IMAGE_FAILED_TO_UPLOAD"]);
                        return;
                    }
                    // The same limit is passed to OpenReadStream, which refuses to read more than
                    // that many bytes.
                    var fileContent = new StreamContent(_file.OpenReadStream(maxAllowedSize));
                    fileContent.Headers.ContentType = new MediaTypeHeaderValue(_file.ContentType);
                    using var content = new MultipartFormDataContent();
                    // The part is named "files" in quotes and carries the browser's file name.
                    content.Add(fileContent, "\"files\"", _file.Name);
                    // Save the file to the server
                    System.Net.Http.HttpResponseMessage response_doc_image = await _documentService.SaveDocumentImageAsync(entity.Id, content);
                    // An error status carries no upload result, and its body need not be JSON.
                    var uploadResult = response_doc_image.IsSuccessStatusCode ? await response_doc_image.Content.ReadFromJsonAsync<UploadResultModel>() : null;
                    // An ErrorCode of 0 means the file was stored. A null result fails this
                    // comparison and goes to the failure branch.
                    if (uploadResult?.ErrorCode == 0)
                    {
                        // The stored name becomes the link target and the "has file" test used by
                        // the list and the submit checks.
                        entity.StorageIdentifier = uploadResult.StoredFileName;
                        entity.OriginalFileName = _file.Name;
                        // Submit is enabled once every required entry has a document of its definition
                        // with a stored file. Every entry built in OnParametersSetAsync is marked
                        // required, so this covers the whole list.
                        if (FilesToUpload.Where(x => x.IsRequired).All(x => Documents.Any(y => y.DocumentDefinitionId == x.Id && !string.IsNullOrWhiteSpace(y.StorageIdentifier))))
                        {
                            await UpdateSubmitEnabledParam(true);
                        }
                    }
                    else
                    {
                        item.Color = Color.Red.Name;
                        item.Icon = IconFailed;
                        item.IsValid = true;
                        // The code shown is the result's ErrorCode, or the HTTP status when no
                        // result was read. An HTTP 500, for example, gives "(result code:500)".
                        notifier.ShowError(_loc["DOCUMENT_INFORMATION_UPDATED_BUT_THE_DOCUMENT_IMAGE_FAILED_TO_UPLOAD"] + " (result code:" + (uploadResult?.ErrorCode ?? (int)response_doc_image.StatusCode) + ")");
                    }
                }
                else
                {
                    // The record update failed, so IsValid is false and the server's body is
                    // shown.
                    var content = await response.Content.ReadAsStringAsync();
                    item.Color = Color.Red.Name;
                    item.Icon = IconFailed;
                    item.IsValid = false;
                    notifier.ShowError(_loc["SAVE_FAILED"], content);
                }
        }
        /// <summary>
        /// Gets the document's allowed extensions
        /// </summary>
        /// <param name="documentDefinitionId">DocumentDefinition's Id</param>
        /// <returns>List<string></returns>
        private async Task<List<string>> GetDocumentDefinitionExtensions(int documentDefinitionId)
        {
            // The extension names are returned in the service's order. An empty list makes every
            // extension acceptable.
            List<DocumentDefinitionExtensionModel> list = await _documentDefinitionService.GetDocumentDefinitionExtensionsListAsync(documentDefinitionId);
            List<string> Extensions = new List<string>();
            foreach (DocumentDefinitionExtensionModel m in list)
            {
                Extensions.Add(m.Name);
            }
            return Extensions;
        }

    }
}
