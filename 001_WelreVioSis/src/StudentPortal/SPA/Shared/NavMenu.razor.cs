/*
 * Code-behind for the portal's navigation menu. On initialisation it loads the student portal
 * content elements from the institutions service and keeps those whose render location suits the
 * screen-size flags as they stand at that moment. It also manages a collapse toggle that drives
 * the menu's CSS class, and sends logo clicks to the site root. Colours, logo URL and the render
 * switch come from the parent as parameters, and the login state comes from a cascading value.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared;
using Telerik.Blazor.Components;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using System.Collections.Generic;
using System.Net.Http.Json;
using WelreVio.Web.Shared.Admissions;
using System.Threading.Tasks;
using System.Text.Json;
using System.Linq;
using WelreVio.Sis.StudentPortal.SPA.Models;

namespace WelreVio.Sis.StudentPortal.SPA.Shared
{
    public partial class NavMenu
    {
        [Inject] NavigationManager _navigationManager { get; set; } = default!;
        [Inject] IInstitutionsService _institutionService { get; set; } = default!;
        [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
        /// <summary>
        /// Starts as an empty list so the markup can enumerate it before the asynchronous load
        /// completes.
        /// </summary>
        List<StudentPortalContentElementListModel> _contentElements { get; set; } = new();

        [Parameter] public string LogoBackgroundColor { get; set; } = default!;
        [Parameter] public string MenuBackgroundColor { get; set; } = default!;

        [Parameter] public string LogoFileUrl { get; set; } = default!;


        [Parameter] public bool RenderMenu { get; set; }

        [CascadingParameter]
        public LoginState LoginState { get; set; } = default!;

        /// <summary>
        /// These size flags default to false and are read once in OnInitializedAsync to choose the
        /// render-location filter.
        /// </summary>
        bool XSmall { get; set; } = false;
        bool Small { get; set; } = false;
        bool Medium { get; set; } = false;
        bool Large { get; set; } = false;
        bool _showFinancialAid { get; set; } = false;

        /// <summary>
        /// The menu starts collapsed; NavMenuCssClass gives "collapse" while this is true and null
        /// otherwise, which drops the class.
        /// </summary>
        private bool collapseNavMenu = true;
        private MultiTenantComponent _multiTenantRef { get; set; } = default!;

        private string? NavMenuCssClass => collapseNavMenu ? "collapse" : null;

        private void ToggleNavMenu()
        {
            collapseNavMenu = !collapseNavMenu;
        }

        void HandleLogoClick(MouseEventArgs args)
        {
            // With forceLoad false the router navigates client-side without reloading the app, and
            // with replace false a new history entry is added.
            _navigationManager.NavigateTo("/", false, false);
        }


        protected override async Task OnInitializedAsync()
        {
            // The component can render before this await finishes and renders again once the
            // filtered list is assigned.
            var contentElements = await _institutionService.GetStudentPortalContentElementsAsync();
            // With elements located "M", "T" and "X", a small or extra-small layout keeps "M" and
            // "T", while every other layout keeps only "M".
            if (XSmall || Small)
            {
                _contentElements = contentElements.Where(w => w.RenderLocation == "M" || w.RenderLocation == "T").ToList();
            }
            else
            {
                _contentElements = contentElements.Where(w => w.RenderLocation == "M").ToList();
            }
        }


        protected override void OnInitialized()
        {

        }
    }
}
