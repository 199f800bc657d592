/*
 * Backs a search box that stores the entered text on the cascaded tenant state and navigates to
 * the search page. The box is cleared after every request, whether or not it navigated.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;
using WelreVio.Sis.WebApp.Shared;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Web.Shared.Framework
{
    public partial class GlobalSearchComponent : ComponentBase
    {

        private class SearchModel  
        {
            [Required(AllowEmptyStrings = true)]
            public string SearchText { get; set; }
        }
        [CascadingParameter] public MultiTenantComponent multiTenantState { get; set; }
        private SearchModel model { get; set; } = new SearchModel();
        [Inject] NavigationManager _navigationManager { get; set; }
        [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        private void HandleSearchRequest( bool navigateIfEmpty = false)
        {
            // The non-short-circuit `|` evaluates both sides. For example, "  " with
            // navigateIfEmpty false does nothing, but with true it stores "  " and navigates.
            if (!string.IsNullOrWhiteSpace(model.SearchText)|navigateIfEmpty)
            {
                multiTenantState.SearchString = model.SearchText;
                _navigationManager.NavigateTo("/search",false, false);
            }
            // Runs unconditionally, so whitespace-only input is also discarded.
            model.SearchText = "";
        }
    }
    
}
