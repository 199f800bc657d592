/*
 * Displays a profile picture and, in edit mode, lets the user replace or remove it. On
 * initialization it asks the StudentPortalAPI client for the current picture URL, and shows either
 * that URL in the preview img or a portrait icon. After the first render it imports a JavaScript
 * module. A chosen JPEG or PNG is then resized, handed to the parent through FileChanged, and
 * streamed into the preview through that module. Replacement and removal both raise
 * ImageChangedChanged with true, following the Blazor naming used for binding File and
 * ImageChanged from a parent.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using WelreVio.Sis.WebApp.Shared;

namespace WelreVio.Web.Shared.Student
{
    public class ProfilePictureComponent : ComponentBase, IAsyncDisposable
    {
        [Inject] IJSRuntime _jsRuntime { get; set; }
        [Inject] private IHttpClientFactory _httpClientFactory { get; set; } = default!;
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;

        /// <summary>
        /// Holds the read stream of the resized file. The DotNetStreamReference built over it uses
        /// leaveOpen false, so the reference owns the stream and disposes it once done.
        /// </summary>
        private Stream _jsImageStream;
        private IBrowserFile _file;
        /// <summary>
        /// Stays null until the first-render import finishes, and is released in DisposeAsync.
        /// </summary>
        private IJSObjectReference module;

        [Parameter] public bool IsEdit { get; set; }
        [Parameter] public bool ImageChanged { get; set; }
        [Parameter] public EventCallback<bool> ImageChangedChanged { get; set; }
        [Parameter] public IBrowserFile File { get; set; }
        [Parameter] public EventCallback<IBrowserFile> FileChanged { get; set; }
        private string _fileLabel { get; set; }
        /// <summary>
        /// Chooses which of the two blocks is visible. RemoveImage hides the picture through this
        /// flag alone and leaves _profileImageSource unchanged.
        /// </summary>
        private bool _showImagePlaceholder { get; set; }
        private string _profileImageSource { get; set; }

        private const string PreviewStyles = "<style>\n    .image-preview {\n        position: relative;\n        display: inline-block;\n    }\n\n        .image-preview img {\n            max-width: 100%;\n            height: auto;\n            display: block;\n        }\n\n    .remove-icon {\n        position: absolute;\n        top: 15px;\n        right: -10px;\n        background: #0056e4;\n        color: white;\n        border: none;\n        border-radius: 50%;\n        cursor: pointer;\n        font-size: 11px;\n        padding: 7px;\n        width: 22px;\n    }\n</style>";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Only one block shows at a time. When the preview is visible its value is empty,
            // which leaves a bare "display: " that the browser drops, so the inline-block from
            // PreviewStyles applies.
            var placeholderDisplay = _showImagePlaceholder ? "block" : "none";
            var previewDisplay = _showImagePlaceholder ? "none" : string.Empty;

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "display: " + placeholderDisplay);
            builder.AddMarkupContent(2, "<span class=\"uploadspan\"><i class=\"fad fa-portrait fa-9x\"></i></span>");
            builder.CloseElement();
            builder.AddMarkupContent(3, "\n<div></div>\n\n");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "image-preview py-4");
            builder.AddAttribute(6, "style", "display: " + previewDisplay);
            builder.OpenElement(7, "img");
            builder.AddAttribute(8, "id", "showImageHere");
            builder.AddAttribute(9, "src", _profileImageSource);
            builder.AddAttribute(10, "width", "180");
            builder.CloseElement();
            // The remove icon needs edit mode and a visible picture, so RemoveImage is only
            // reachable while a picture is shown.
            if (IsEdit && !_showImagePlaceholder)
            {
                builder.OpenElement(11, "i");
                builder.AddAttribute(12, "class", "fas fa-times remove-icon");
                builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RemoveImage));
                builder.CloseElement();
            }
            builder.CloseElement();

            if (IsEdit)
            {
                builder.OpenElement(14, "div");
                builder.OpenElement(15, "div");
                builder.AddAttribute(16, "class", "custom-file");
                builder.OpenComponent<InputFile>(17);
                builder.AddAttribute(18, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, HandleInputFileChange));
                builder.AddAttribute(19, "class", "custom-file-input");
                builder.CloseComponent();
                builder.AddMarkupContent(20, "\n            ");
                builder.OpenElement(21, "label");
                builder.AddAttribute(22, "class", "custom-file-label");
                builder.AddAttribute(23, "for", "inputGroupFile01");
                builder.AddContent(24, _fileLabel);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.AddMarkupContent(25, PreviewStyles);
        }

        /// <summary>
        /// Imports the module once, after the first render, because JS interop calls are made only
        /// after the component has rendered.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                module = await _jsRuntime.InvokeAsync<IJSObjectReference>("import", "/js/image-handling.js");
            }
            await base.OnAfterRenderAsync(firstRender);
        }
        private async Task HandleInputFileChange(InputFileChangeEventArgs e)
        {
            // allowd image type list  
            var allowedContentTypes = new[] {
                "image/jpeg",
                "image/png"
            };

            // check file type is allowed or not  
            if (allowedContentTypes.Contains(e.File.ContentType))
            {
                // Has the browser rescale the image to fit within 480 by 640 in the same format.
                // The parent receives this resized file, not the original.
                _file = await e.File.RequestImageFileAsync(e.File.ContentType, 480, 640);
                await FileChanged.InvokeAsync(_file);
                // Reading more than 512000 bytes from this stream throws.
                _jsImageStream = _file.OpenReadStream(maxAllowedSize: 512000);
                var streamRef = new DotNetStreamReference(_jsImageStream, leaveOpen: false);

                // If the module isn't loaded yet, the parent already has the new file, but the
                // preview, the label and ImageChanged stay as they were.
                if (module is not null)
                {
                    _showImagePlaceholder = false;
                    await module.InvokeVoidAsync("setImageUsingStreaming", "showImageHere", streamRef);
                    _fileLabel = _file.Name;
                    await ImageChangedChanged.InvokeAsync(true);
                }
            }
        }
        private async Task RemoveImage()
        {
            _showImagePlaceholder = true;
            await FileChanged.InvokeAsync(null);
            await ImageChangedChanged.InvokeAsync(true);
        }
        async ValueTask IAsyncDisposable.DisposeAsync()
        {
            if (module is not null)
            {
                await module.DisposeAsync();
            }
        }
        protected override async Task OnInitializedAsync()
        {
            try
            {
                // Any failure, including a non-success status that GetStringAsync turns into an
                // exception, is only written to the console. The img then renders with no src and
                // no placeholder.
                using var Client = _httpClientFactory.CreateClient("StudentPortalAPI");

                var Text = await Client.GetStringAsync("Profile/ProfilePictureUrl");

                // An empty body means there is no picture, so the icon is shown instead.
                if (string.IsNullOrEmpty(Text))
                {
                    _showImagePlaceholder = true;
                }
                else
                {
                    _profileImageSource = Text;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

        }
    }
}
