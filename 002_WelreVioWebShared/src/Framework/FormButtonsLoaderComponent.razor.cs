/*
 * Holds the parameters for a save and cancel button bar that shows a loading state. When the
 * parent supplies no loading label, the label is resolved from localized resources.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using WelreVio.Sis.WebApp.Shared;
namespace WelreVio.Web.Shared.Framework
{
    public partial class FormButtonsLoaderComponent : ComponentBase
    {
        [Parameter] public bool isReadonly { get; set; }
        [Parameter]
        public EventCallback<MouseEventArgs> OnSaveEvent { get; set; }
        /// <summary>
        /// The save text defaults to a fixed literal, while the loading label falls back to a
        /// localized resource.
        /// </summary>
        [Parameter] public string SaveButtonText { get; set; } = "Save";
        [Parameter]
        public EventCallback<MouseEventArgs> OnCancelEvent { get; set; }
        [Parameter] public string PrimaryButtonThemeColor { get; set; } = "primary";
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public RenderFragment ChildContent { get; set; }
        private bool _isLoading { get; set; }
        [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Parameter] public string LoadingLabel { get; set; }
        protected override void OnInitialized()
        {
            // Only a null label is replaced with the localized SAVING string; an empty string from
            // the parent is kept.
            LoadingLabel = LoadingLabel ?? _loc["SAVING"];
        }

    }
}
