/*
 * Renders a form's save and cancel button bar. Save clicks are forwarded to the parent's callback.
 * When the parent leaves the button or in-progress labels unset, they are filled in from localized
 * resources.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using WelreVio.Sis.WebApp.Shared;
using System.Threading.Tasks;
namespace WelreVio.Web.Shared.Framework
{
    public partial class FormButtonsComponent : ComponentBase
    {

        [Parameter] public bool isReadonly { get; set; }
        [Parameter] public bool IsSaving { get; set; }
        [Parameter]
        public EventCallback<MouseEventArgs> OnSaveEvent { get; set; }
        [Parameter]
        public EventCallback<MouseEventArgs> OnCancelEvent { get; set; }
        [Parameter] public string SaveButtonText { get; set; }
        [Parameter] public string SavingText { get; set; }
        [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Parameter] public string PrimaryButtonThemeColor { get; set; } = "primary";
        [Parameter] public RenderFragment ChildContent { get; set; }
        protected override void OnInitialized() {
            // Null-coalescing assignment keeps any text the parent passed. It substitutes the
            // localized SAVE and SAVING strings only when these are null at initialization.
            SaveButtonText ??= _loc["SAVE"];
            SavingText ??= _loc["SAVING"];
        }
        private async Task HandleSaveClick(MouseEventArgs args)
        {
            // With no handler bound, a save click does nothing instead of invoking an empty
            // callback.
            if (OnSaveEvent.HasDelegate)
            {
                await OnSaveEvent.InvokeAsync(args);
            }
        }
    }
}
