/*
 * Renders a Telerik button that shows a loader and a loading label, and disables itself, while its
 * click work is awaited. A click goes to ButtonHandler, which sets the private loading flag, runs
 * the OnClick callback or else the referenced form's valid-submit callback, then clears the flag.
 * BuildRenderTree reads that same flag, so each re-render reflects whether work is in progress.
 */
using WelreVio.Sis.WebApp.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System;
using System.Threading.Tasks;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Framework
{
    public class LoadingButton : ComponentBase
    {
        [Parameter] public object Icon { get; set; }
        [Parameter] public string LoadingLabel { get; set; }
        [Parameter] public string Class { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public string Title { get; set; } = string.Empty;
        [Parameter] public string ThemeColor { get; set; } = "base";
        [Parameter] public EventCallback OnClick { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public TelerikForm Ref { get; set; } = default!;
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;

        private bool _isLoading { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikButton>(0);
            builder.AddComponentParameter(1, "Icon", Icon);
            builder.AddComponentParameter(2, "Class", Class ?? string.Empty);
            // Ties disabling to the loading flag so a second click cannot start the work again
            // while it runs.
            builder.AddComponentParameter(3, "Enabled", !_isLoading && Enabled);
            builder.AddComponentParameter(4, "Title", Title);
            builder.AddComponentParameter(5, "ThemeColor", ThemeColor);
            // Using this component as receiver re-renders it when the handler first yields and
            // again when it completes, which is how the loader appears and disappears.
            builder.AddComponentParameter(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ButtonHandler));
            // A plain button type keeps an enclosing form from submitting natively, so submission
            // only happens through ButtonHandler.
            builder.AddComponentParameter(7, "ButtonType", ButtonType.Button);
            builder.AddAttribute(8, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<TelerikLoader>(9);
                content.AddComponentParameter(10, "Visible", _isLoading);
                content.AddComponentParameter(11, "ThemeColor", "tertiary");
                content.CloseComponent();

                // OnInitialized normally fills LoadingLabel, so the localized "Loading" text
                // applies only when it is null at render time.
                if (_isLoading)
                    content.AddContent(12, LoadingLabel ?? _loc["Loading"]);
                else
                    content.AddContent(13, ChildContent);
            }));
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            // Runs once, defaulting the label to the localized "SAVING" text when the parent
            // supplies none.
            LoadingLabel = LoadingLabel ?? _loc["SAVING"];
        }

        private async Task ButtonHandler()
        {
            _isLoading = true;

            // OnClick takes precedence, and Ref's submit is used only without it, and only after
            // Ref.IsValid() passes.
            if (OnClick.HasDelegate)
                await OnClick.InvokeAsync();
            else if (Ref.OnValidSubmit.HasDelegate && Ref.IsValid())
                await Ref.OnValidSubmit.InvokeAsync();

            _isLoading = false;
        }
    }
}
