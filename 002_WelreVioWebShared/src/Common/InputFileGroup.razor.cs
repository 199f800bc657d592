/*
 * Renders an editable list of file attachments, with one row per entry in the bound UploadFiles
 * list. Each row has a file picker and a delete button, and files already stored that have not
 * been replaced also get a preview button. Picking a file checks its extension and the running
 * byte total, then stores the browser file on the entry and raises UploadFilesChanged with the
 * same list. Deleting either drops a new entry or flags a stored one as removed, and an add button
 * appends blank entries. Preview downloads the stored file's bytes through a named HTTP client and
 * shows them in a modal window whose content depends on the file's suffix.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.Common
{
    /// <summary>
    /// The component is written directly as a render tree, and its state lives in private
    /// properties. Every handler is an EventCallback created against this component, so Blazor
    /// re-renders after each one completes.
    /// </summary>
    public class InputFileGroup : ComponentBase
    {
        [Inject] private IJSRuntime _jsRuntime { get; set; }
        [Inject] private System.Net.Http.IHttpClientFactory _httpClientFactory { get; set; }
        [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        /// <summary>
        /// Shared with the parent by reference: the rows, the handlers and the add button all read
        /// and change this list, and rendering needs it to be non-null.
        /// </summary>
        [Parameter] public List<UploadFileModel> UploadFiles { get; set; }
        [Parameter] public EventCallback<List<UploadFileModel>> UploadFilesChanged { get; set; }
        [Parameter] public string Module { get; set; }
        [Parameter] public string RemoveFileUrl { get; set; }
        /// <summary>
        /// Compared against upper-cased extensions without the dot, so Name values must be upper
        /// case to match, e.g. "PDF". An empty list turns the extension check off.
        /// </summary>
        [Parameter] public List<ExtensionModel> AllowedExtensions { get; set; }
        /// <summary>
        /// A limit in megabytes, counted as 1,000,000 bytes per MB in the size check and printed
        /// as-is in the hint under the rows.
        /// </summary>
        [Parameter] public long MaxTotalSize { get; set; }
        [Parameter] public bool Multiple { get; set; }

        /// <summary>
        /// Supplied by an ancestor component and used only to report a failed preview download.
        /// </summary>
        [CascadingParameter] public NotificationComponent notifier { get; set; }

        /// <summary>
        /// Bytes from the last successful preview download; only the PDF viewer reads them, while
        /// other previews load from StorageIdentifier directly.
        /// </summary>
        private byte[] previewData { get; set; }
        private bool _showPreview { get; set; }
        /// <summary>
        /// Starts as an empty model so the window title can read FileName before any preview, and
        /// the close-preview button resets it to empty again.
        /// </summary>
        private UploadFileModel _previewFile { get; set; } = new UploadFileModel();
        /// <summary>
        /// Set when a file selection fails validation and cleared at the start of each new
        /// selection; it is shown under the add button while non-empty.
        /// </summary>
        private string _errorMessage { get; set; } = string.Empty;
        /// <summary>
        /// Running total in bytes of the files currently picked; removing or replacing a file
        /// subtracts its size.
        /// </summary>
        private long _filesSizesSum { get; set; }
        TelerikPdfViewer pdfViewerRef { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "upload");

            // Entries flagged IsRemoved stay in the list for the caller but get no row.
            foreach (var uploadFile in UploadFiles.Where(x => !x.IsRemoved))
            {
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "style", "vertical-align: middle;");

                builder.OpenElement(4, "div");
                builder.AddAttribute(5, "class", "custom-file");
                builder.AddAttribute(6, "style", "width: 90%;");

                builder.OpenComponent<InputFile>(7);
                // The lambda captures this row's entry, so a chosen file is applied to the entry
                // whose picker raised the event.
                builder.AddAttribute(8, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, args => OnFileSelected(args, uploadFile)));
                builder.AddAttribute(9, "class", "custom-file-input");
                // Stores the rendered InputFile on the entry itself each time the row renders.
                builder.AddComponentReferenceCapture(10, value => uploadFile.InputFile = (InputFile)value);
                builder.CloseComponent();

                builder.AddMarkupContent(11, "\n                ");

                builder.OpenElement(12, "label");
                builder.AddAttribute(13, "class", "custom-file-label");
                builder.AddAttribute(14, "for", "inputGroupFile");
                // After a pick, OriginalName holds "name (content type)", e.g. "cv.pdf
                // (application/pdf)"; before any pick, a localized prompt is shown.
                builder.AddContent(15, uploadFile.OriginalName ?? _loc["SELECT_FILE"].Value);
                builder.CloseElement();

                builder.CloseElement();

                builder.AddMarkupContent(16, "\n            ");

                builder.OpenComponent<TelerikButton>(17);
                builder.AddAttribute(18, "Class", "button-attachment");
                builder.AddAttribute(19, "Icon", FontIcon.Trash);
                builder.AddAttribute(20, "ButtonType", ButtonType.Button);
                builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveFileHandler(uploadFile)));
                builder.CloseComponent();

                // Preview is offered only for files already stored that have not been given a new
                // file here; choosing a new file for a stored entry sets IsUpdate, which hides
                // this button.
                if (uploadFile.IsAlreadyUploaded && !uploadFile.IsUpdate)
                {
                    builder.OpenComponent<TelerikButton>(22);
                    builder.AddAttribute(23, "Class", "button-attachment");
                    builder.AddAttribute(24, "Icon", FontIcon.Eye);
                    builder.AddAttribute(25, "Title", _loc["PREVIEW_FILE"].Value);
                    builder.AddAttribute(26, "ButtonType", ButtonType.Button);
                    builder.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => PreviewFileHandler(uploadFile)));
                    builder.CloseComponent();
                }

                builder.CloseElement();
            }

            builder.AddMarkupContent(28, "<br>\n    ");

            builder.OpenElement(29, "i");
            builder.AddContent(30, $"{_loc["THE_SUM_OF_SIZES_FOR_THE_FILES_CANNOT_BE_LARGER_THAN"]} {MaxTotalSize} MB");
            builder.CloseElement();

            builder.AddMarkupContent(31, "\n    <br><br>");

            // In single mode the add button appears only while no visible entry exists, so only
            // one row is shown at a time; with Multiple it is always shown.
            if (Multiple || UploadFiles.Where(x => !x.IsRemoved).Count() == 0)
            {
                builder.OpenComponent<TelerikButton>(32);
                builder.AddAttribute(33, "Icon", FontIcon.Plus);
                builder.AddAttribute(34, "ButtonType", ButtonType.Button);
                builder.AddAttribute(35, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, AddFileHandler));
                builder.AddAttribute(36, "ChildContent", (RenderFragment)(childBuilder =>
                {
                    childBuilder.AddContent(37, _loc["ADD_ATTACHMENT"].Value);
                }));
                builder.CloseComponent();
            }

            if (!string.IsNullOrEmpty(_errorMessage))
            {
                builder.OpenElement(38, "label");
                builder.AddAttribute(39, "style", "font-size: 12px;");
                builder.AddAttribute(40, "class", "k-form-error");
                builder.AddContent(41, _errorMessage);
                builder.CloseElement();
            }

            // The whole preview block, including the separate close button below the window,
            // exists only while _showPreview is true.
            if (_showPreview)
            {
                builder.AddMarkupContent(42, "<br>\n        <br>\n        ");

                builder.OpenElement(43, "h6");
                builder.AddContent(44, _loc["FILE_PREVIEW"].Value);
                builder.CloseElement();

                builder.AddMarkupContent(45, "\n        ");

                builder.OpenComponent<TelerikWindow>(46);
                builder.AddAttribute(47, "Modal", true);
                builder.AddAttribute(48, "Visible", _showPreview);
                builder.AddAttribute(49, "WindowActions", (RenderFragment)(actionsBuilder =>
                {
                    actionsBuilder.OpenComponent<WindowAction>(50);
                    actionsBuilder.AddAttribute(51, "Name", "Close");
                    actionsBuilder.AddAttribute(52, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandlePreviewCloseClick));
                    actionsBuilder.CloseComponent();
                }));
                builder.AddAttribute(53, "WindowTitle", (RenderFragment)(titleBuilder =>
                {
                    titleBuilder.AddContent(54, _loc["DOCUMENT"].Value);
                    titleBuilder.AddContent(55, " ");
                    titleBuilder.AddContent(56, _previewFile.FileName);
                }));
                builder.AddAttribute(57, "WindowContent", (RenderFragment)(contentBuilder =>
                {
                    // The branch is chosen from the upper-cased end of StorageIdentifier, so
                    // "report.Docx" and "REPORT.DOCX" both take the office branch. PDF goes to the
                    // viewer with the downloaded bytes, and anything else is used as an image
                    // source URL.
                    if (_previewFile.StorageIdentifier.ToUpper().EndsWith("DOCX") || _previewFile.StorageIdentifier.ToUpper().EndsWith("XLSX"))
                    {
                        // Word and Excel files go to an external online viewer in an iframe, which
                        // loads the identifier itself, so previewData is not used in this branch.
                        var officeViewerUrl = "https://view.officeapps.live.com/op/embed.aspx?src=" + _previewFile.StorageIdentifier;
                        contentBuilder.OpenElement(58, "iframe");
                        contentBuilder.AddAttribute(59, "src", officeViewerUrl);
                        contentBuilder.AddAttribute(60, "width", "600");
                        contentBuilder.AddAttribute(61, "height", "600");
                        contentBuilder.AddAttribute(62, "frameborder", "0");
                        contentBuilder.CloseElement();
                    }
                    else if (_previewFile.StorageIdentifier.ToUpper().EndsWith("PDF"))
                    {
                        contentBuilder.OpenComponent<TelerikPdfViewer>(63);
                        contentBuilder.AddAttribute(64, "Width", "100%");
                        contentBuilder.AddAttribute(65, "Height", "600px");
                        contentBuilder.AddAttribute(66, "Data", previewData);
                        contentBuilder.AddComponentReferenceCapture(67, value => pdfViewerRef = (TelerikPdfViewer)value);
                        contentBuilder.CloseComponent();
                    }
                    else
                    {
                        contentBuilder.OpenElement(68, "div");
                        contentBuilder.AddAttribute(69, "class", "row");
                        contentBuilder.OpenElement(70, "div");
                        contentBuilder.AddAttribute(71, "class", "col");
                        contentBuilder.OpenElement(72, "img");
                        contentBuilder.AddAttribute(73, "style", "cursor:pointer;");
                        contentBuilder.AddAttribute(74, "src", _previewFile.StorageIdentifier);
                        contentBuilder.AddAttribute(75, "width", "400");
                        contentBuilder.CloseElement();
                        contentBuilder.CloseElement();
                        contentBuilder.CloseElement();
                    }
                }));
                builder.CloseComponent();

                builder.OpenComponent<TelerikButton>(76);
                builder.AddAttribute(77, "Icon", FontIcon.X);
                builder.AddAttribute(78, "ButtonType", ButtonType.Button);
                builder.AddAttribute(79, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ClosePreviewHandler));
                builder.AddAttribute(80, "ChildContent", (RenderFragment)(childBuilder =>
                {
                    childBuilder.AddContent(81, _loc["CLOSE_PREVIEW"].Value);
                }));
                builder.CloseComponent();
            }

            builder.CloseElement();

            builder.AddMarkupContent(82, "\n\n\n\n");
            // Styling is emitted after the wrapper on every render: it adds space above the row
            // buttons and a compact line height in the upload area.
            builder.AddMarkupContent(83, "<style>\n    .button-attachment {\n        margin-top: 15px;\n    }\n\n    .upload {\n        line-height: 10px;\n    }\n</style>");
        }

        /// <summary>
        /// Validates a newly chosen file for one entry. If both checks pass, it updates the size
        /// total and the entry, then notifies the parent. A failing check sets _errorMessage and
        /// leaves the entry and the total unchanged.
        /// </summary>
        private async Task OnFileSelected(InputFileChangeEventArgs e, UploadFileModel uploadFile)
        {
            _errorMessage = string.Empty;
            if (AllowedExtensions.Any())
            {
                // Takes the text after the last dot and upper-cases it: "scan.final.pdf" gives
                // "PDF". A name without a dot yields the whole name, e.g. "README".
                var extension = e.File.Name.Substring(e.File.Name.LastIndexOf(".") + 1).ToUpper();
                var allowedExtensions = AllowedExtensions.Select(x => x.Name);
                if (!allowedExtensions.Contains(extension))
                {
                    _errorMessage = _loc["THE_EXTENSION_OF_THE_FILE_IS_NOT_SUPPORTED"];
                    return;
                }
            }
            var previousSize = uploadFile.Content?.Size ?? 0;
            // Subtracting the entry's previous file measures a replacement by its net change.
            // Example: with a 10 MB limit (10,000,000 bytes) and a total of 8,000,000, where this
            // entry holds 3,000,000, a 4,000,000-byte pick gives 9,000,000 and is accepted.
            // Landing exactly on the limit is allowed.
            if ((_filesSizesSum - previousSize + e.File.Size) > MaxTotalSize * 1000000)
            {
                _errorMessage = _loc["THE_SIZE_OF_THE_FILE_IS_TOO_LARGE"];
                return;
            }
            // A stored entry that receives a new file becomes an update, while a new entry stays
            // false.
            uploadFile.IsUpdate = uploadFile.IsAlreadyUploaded;
            _filesSizesSum += e.File.Size - previousSize;

            uploadFile.Content = e.File;
            uploadFile.OriginalName = uploadFile.Content.Name + " (" + uploadFile.Content.ContentType + ")";
            // Passes the same list instance back, so a binding on the parent sees the changed
            // entry.
            await UploadFilesChanged.InvokeAsync(UploadFiles);
        }

        /// <summary>
        /// Takes the entry's current local file out of the size total; a stored entry with no new
        /// file subtracts 0. A never-stored entry is then dropped from the list, while a stored one
        /// is only flagged IsRemoved, so it stays in the list but gets no row.
        /// </summary>
        private void RemoveFileHandler(UploadFileModel uploadFile)
        {
            _filesSizesSum -= uploadFile.Content?.Size ?? 0;
            if (uploadFile.IsAlreadyUploaded == false)
            {
                UploadFiles.Remove(uploadFile);
                // After the entry is removed from the list that was passed in, the parameter is
                // replaced by a new list holding the remaining entries.
                var array = UploadFiles.ToArray();
                UploadFiles = array.ToList();
            }
            else
            {
                uploadFile.IsRemoved = true;
            }
        }

        private void AddFileHandler()
        {
            // A blank entry renders as a new row with the select-file prompt; this change is not
            // reported through UploadFilesChanged.
            UploadFiles.Add(new UploadFileModel());
        }

        /// <summary>
        /// Downloads the stored file through the named client. On success it keeps the bytes and
        /// the entry and opens the window. On a non-success status it reports an error through the
        /// cascaded notifier and leaves the current preview state unchanged.
        /// </summary>
        private async Task PreviewFileHandler(UploadFileModel uploadFile)
        {
            var httpClient = _httpClientFactory.CreateClient("SystemConfigurationAPI");
            var response = await httpClient.GetAsync("BlobStorage/File?url=" + uploadFile.StorageIdentifier);

            if (response.IsSuccessStatusCode)
            {
                previewData = await response.Content.ReadAsByteArrayAsync();
                _previewFile = uploadFile;
                _showPreview = true;
            }
            else
            {
                notifier.ShowError("FAILED_TO_GET_PREVIEW_FILE");
            }
        }

        /// <summary>
        /// Used by the window's own close action: it hides the window but keeps _previewFile.
        /// </summary>
        private void HandlePreviewCloseClick()
        {
            _showPreview = false;
        }

        /// <summary>
        /// Used by the button under the window: it hides the window and resets _previewFile to an
        /// empty model. previewData is kept by both close paths.
        /// </summary>
        private void ClosePreviewHandler()
        {
            _showPreview = false;
            _previewFile = new UploadFileModel();
        }
    }
}
