/*
 * Renders a link-styled button. Clicking its text runs a callback with an entity id and then
 * navigates within the app, while an optional leading icon opens the target path in a new browser
 * tab.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Threading.Tasks;

namespace WelreVio.Web.Shared.Common
{
    public class LinkButton : ComponentBase
    {
        [Inject]
        private IJSRuntime jsRuntime { get; set; }

        [Inject]
        private NavigationManager _navigationManager { get; set; }

        [Parameter]
        public string Title { get; set; }

        [Parameter]
        public string PopoutTitle { get; set; }

        [Parameter]
        public string NavPath { get; set; }

        [Parameter]
        public string LinkText { get; set; }

        [Parameter]
        public EventCallback<int> OnClick { get; set; }

        /// <summary>
        /// When true, the new-tab icon is not rendered and only the text link remains.
        /// </summary>
        [Parameter]
        public bool PopoutLinkHidden { get; set; } = false;

        /// <summary>
        /// The value passed to OnClick; it stays 0 unless the parent sets it.
        /// </summary>
        [Parameter]
        public int EntityId { get; set; } = 0;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "type", "button");
            builder.AddAttribute(2, "style", "white-space: nowrap; padding: 0px;");
            builder.AddAttribute(3, "class", "btn");

            if (!PopoutLinkHidden)
            {
                builder.OpenElement(4, "span");
                builder.AddAttribute(5, "class", "btn-link");
                builder.AddAttribute(6, "style", "padding-right: 4px; padding-left: 0px;");
                builder.OpenElement(7, "i");
                builder.AddAttribute(8, "title", PopoutTitle);
                builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandlePopoutClick));
                builder.AddAttribute(10, "class", "fal fa-external-link");
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.OpenElement(11, "span");
            builder.AddAttribute(12, "style", "padding: 0px;");
            builder.AddAttribute(13, "class", "btn btn-link");
            builder.AddAttribute(14, "title", Title);
            builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleNameClick));
            builder.AddContent(16, LinkText);
            builder.CloseElement();

            builder.CloseElement();
        }

        private async Task HandlePopoutClick()
        {
            // Calls the browser's global open function with "_blank", so NavPath opens in a new
            // tab while the current page stays.
            await this.jsRuntime.InvokeVoidAsync("open", NavPath, "_blank");
        }

        /// <summary>
        /// Runs the callback first and awaits it, then navigates. Each step is skipped when OnClick
        /// is unbound or NavPath is blank, so a link with neither set does nothing.
        /// </summary>
        private async Task HandleNameClick()
        {
            if (OnClick.HasDelegate is true)
            {
                await OnClick.InvokeAsync(EntityId);
            }

            if (string.IsNullOrWhiteSpace(NavPath) is false)
            {
                // Passing false gives client-side navigation without forcing a full page reload.
                _navigationManager.NavigateTo(NavPath, false);
            }
        }
    }
}
