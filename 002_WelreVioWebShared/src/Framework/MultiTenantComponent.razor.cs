/*
 * Wraps the application's content. Once the user is authenticated, it syncs the tenant with the
 * system configuration API and loads the organization and default-institution display settings. It
 * then cascades itself, so descendants read those settings through its read-only properties.
 * OnInitializedAsync and the AuthenticationStateChanged handler both lead to SyncTenant, which
 * fills the private fields that the properties expose. ChangeInstitution later overwrites the same
 * institution fields, saves the choice and notifies the parent. While a sync is pending, or once
 * the tenant is configured, children render; otherwise a fixed notice replaces them.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using WelreVio.Sis.WebApp.Shared.Services;
using System.Web;

namespace WelreVio.Web.Shared.Framework
{
    public class MultiTenantComponent : ComponentBase
    {
        [Parameter]
        public RenderFragment? ChildContent { get; set; }
        [Parameter]
        public EventCallback<int> InstitutionChanged { get; set; }

        /// <summary>
        /// Awaited with the null-forgiving operator, so an authentication-state cascade must exist
        /// above this component.
        /// </summary>
        [CascadingParameter]
        private Task<AuthenticationState>? authenticationStateTask { get; set; }

        [Inject]
        private NavigationManager _navigationManager { get; set; } = default!;
        [Inject]
        private IJSRuntime JSRuntime { get; set; } = default!;
        [Inject]
        private IInstitutionsService _institutionService { get; set; } = default!;
        [Inject]
        private IUserProfileService _userProfileService { get; set; } = default!;
        [Inject]
        private AuthenticationStateProvider _authenticationStateProvider { get; set; } = default!;
        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; } = default!;

        /// <summary>
        /// False until SyncTenant reports the tenant as configured. Together with
        /// _tenantSyncPending, it decides whether children or the setup notice render.
        /// </summary>
        private bool _tenantConfigured { get; set; }
        private int? _defaultInstitutionId { get; set; }
        private bool _userIsAdmin { get; set; }
        private bool _requireRegistrationReview { get; set; }

        /// <summary>
        /// Children also render during the pending phase, so content is visible before the sync
        /// answers. Cascading this instance lets descendants declare a cascading
        /// MultiTenantComponent parameter and read its properties.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (_tenantSyncPending || _tenantConfigured)
            {
                builder.OpenComponent<CascadingValue<MultiTenantComponent>>(0);
                builder.AddComponentParameter(1, "Value", this);
                builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(content => content.AddContent(3, ChildContent)));
                builder.CloseComponent();
                return;
            }

            builder.AddMarkupContent(4, "<h5>Your tenant setup has not yet been completed.</h5>\n    ");
            builder.AddMarkupContent(5, "<div><h6>Please contact your domain administrator to get this done.</h6></div>");
        }

        protected override async Task OnInitializedAsync()
        {
            // Subscribing means a sign-in that happens after initialization also triggers a tenant
            // sync.
            _authenticationStateProvider.AuthenticationStateChanged += OnAuthenticationStateChanged;
            var authState = await authenticationStateTask!;
            // For an anonymous user no sync runs, so _tenantSyncPending stays true and children
            // keep rendering.
            if (authState?.User?.Identity!=null && authState.User.Identity.IsAuthenticated)
            {
                await SyncTenant();
            }
        }

        /// <summary>
        /// The event delegate returns void, hence async void. It awaits only an already-completed
        /// task, and SyncTenant catches its own exceptions.
        /// </summary>
        private async void OnAuthenticationStateChanged(Task<AuthenticationState> task)
        {
            if (task.IsCompletedSuccessfully)
            {
                var authState = await task;
                if (authState?.User?.Identity!= null && authState.User.Identity.IsAuthenticated)
                {
                    await SyncTenant();
                }
            }
        }

        /// <summary>
        /// Starts true, so the first render shows children rather than the setup notice.
        /// </summary>
        private bool _tenantSyncPending { get; set; } = true;
        private string _orgName { get; set; } = string.Empty;
        private string _pageHeading { get; set; } = string.Empty;
        private string _logoBackgroundColor { get; set; } = string.Empty;
        private string _menuBackgroundColor { get; set; } = string.Empty;
        private string _logoFileUrl { get; set; } = string.Empty;
        private string _studentPortalpageHeading { get; set; } = string.Empty;
        private string _studentPortallogoBackgroundColor { get; set; } = string.Empty;
        private string _studentPortallogoFileUrl { get; set; } = string.Empty;
        /// <summary>
        /// This and _showDegreePlanning stay true until an institution supplies its own values.
        /// </summary>
        private bool _allowRegistration { get; set; } = true;
        private bool _showDegreePlanning { get; set; } = true;

        /// <summary>
        /// Posts to TenantState/SyncTenant for the tenant status, then reads the Organization
        /// record. The organization name falls back in order: page heading, then organization name,
        /// then tenant name. For example, with PageHeading null and Name "Arts", _orgName becomes
        /// "Arts". The pending flag clears before the institution lookups, so render state no
        /// longer waits on them.
        /// </summary>
        private async Task SyncTenant()
        {
            try
            {
                using HttpClient client = _httpClientFactory!.CreateClient("SystemConfigurationAPI");
                var response = await client.PostAsJsonAsync<object>("TenantState/SyncTenant", new { });
                TenantStatusModel tenantInfo = await response.Content.ReadFromJsonAsync<TenantStatusModel>();
                using HttpClient sysConfigclient = _httpClientFactory!.CreateClient("SystemConfigurationAPI");
                var sysConfig = await sysConfigclient.GetFromJsonAsync<OrganizationModel>("Organization");
                _tenantConfigured = tenantInfo!.IsConfigured;
                _userIsAdmin = tenantInfo.UserIsAdministrator;
                this._orgName = sysConfig?.PageHeading ?? sysConfig?.Name ?? (tenantInfo != null ? tenantInfo!.Name! : string.Empty);
                _tenantSyncPending = false;
                _pageHeading = sysConfig?.PageHeading ?? string.Empty;
                UserPreferenceModel userPref = await _userProfileService.GetPreferencesAsync();
                // A missing or zero default institution is replaced by the first one listed. That
                // choice is saved both to the user profile and to the browser session setting. If
                // the list is empty, the Id stays unset and the lookup below uses 0.
                if ((userPref.DefaultInstitutionId ?? 0) == 0)
                {
                    var instList = await _institutionService.GetListAsync();
                    if (instList.Any())
                    {
                        userPref.DefaultInstitutionId = instList.First().Id;
                        await _userProfileService.SetPreferenceAsync("Institution", userPref.DefaultInstitutionId.Value.ToString());
                        ((IJSInProcessRuntime)JSRuntime).InvokeVoid("saveUserSessionSetting", "default-institution", userPref.DefaultInstitutionId.ToString());
                    }
                }

                // When no institution is found, the display fields keep their earlier values, and
                // _pageHeading keeps the organization heading set above.
                InstitutionModel? defaultInstitution = await _institutionService.GetAsync(userPref.DefaultInstitutionId ?? 0);
                if(defaultInstitution != null)
                {
                    _defaultInstitutionId = defaultInstitution.Id;

                    _pageHeading = defaultInstitution.PageHeading;
                    _logoBackgroundColor = defaultInstitution.LogoBackgroundColor;
                    _menuBackgroundColor = defaultInstitution.MenuBackgroundColor;
                    // A missing logo falls back to a fixed file name; ChangeInstitution uses the
                    // same fallback.
                    _logoFileUrl = defaultInstitution.LogoFileUrl ?? "global-university-logo.png";
                    _studentPortalpageHeading = defaultInstitution.StudentPortalPageHeading;
                    _studentPortallogoFileUrl = defaultInstitution.StudentPortalLogoFileUrl;
                    _studentPortallogoBackgroundColor = defaultInstitution.StudentPortalLogoBackgroundColor;
                    _allowRegistration = defaultInstitution.StudentPortalAllowStudentRegistration;
                    _requireRegistrationReview = defaultInstitution.StudentPortalRegistrationMustBeReviewed;
                    _showDegreePlanning = defaultInstitution.StudentPortalShowDegreePlanning;
                }
                
            }
            catch (Exception ex)
            {
                // Any failure is logged and the tenant is treated as configured, so children
                // render instead of the setup notice. Fields assigned before the failure keep
                // their new values.
                Console.WriteLine("Could not verify tenant information.  " + ex.Message);
                _tenantConfigured = true;
            }
            // Runs on both the success and failure paths, so the outcome always shows.
            this.StateHasChanged();
        }

        public string SearchString { get; set; } = string.Empty;
        public string LastSearchString { get; set; } = string.Empty;

        /// <summary>
        /// An Id that returns no institution changes nothing. Otherwise it saves the preference,
        /// copies the same display fields as SyncTenant, and stores the Id in the browser session.
        /// It then raises InstitutionChanged, re-renders and navigates to the root. The synchronous
        /// JS call requires an in-process runtime, as in Blazor WebAssembly.
        /// </summary>
        public async Task ChangeInstitution(int id)
        {
            var inst = await _institutionService.GetAsync(id);

            if (inst != null)
            {
                await _userProfileService.SetPreferenceAsync("Institution", id);
                _defaultInstitutionId = id;
                _pageHeading = inst.PageHeading;
                _logoBackgroundColor = inst.LogoBackgroundColor;
                _menuBackgroundColor = inst.MenuBackgroundColor;
                _logoFileUrl = inst.LogoFileUrl ?? "global-university-logo.png";
                _studentPortalpageHeading = inst.StudentPortalPageHeading;
                _studentPortallogoFileUrl = inst.StudentPortalLogoFileUrl;
                _studentPortallogoBackgroundColor = inst.StudentPortalLogoBackgroundColor;
                _allowRegistration = inst.StudentPortalAllowStudentRegistration;
                _requireRegistrationReview = inst.StudentPortalRegistrationMustBeReviewed;
                _showDegreePlanning = inst.StudentPortalShowDegreePlanning;
                ((IJSInProcessRuntime)JSRuntime).InvokeVoid("saveUserSessionSetting", "default-institution", id.ToString());
                await InstitutionChanged.InvokeAsync(id);
                StateHasChanged();
                // forceLoad is false, so this is client-side navigation that keeps this component
                // and its state.
                _navigationManager.NavigateTo("/", forceLoad: false, replace: false);
            }
        }

        public bool AllowRegistration
        {
            get
            {
                return _allowRegistration;
            }
        }
        public bool RequireRegistrationReview
        {
            get
            {
                return _requireRegistrationReview;
            }
        }
        public bool ShowDegreePlanning
        {
            get
            {
                return _showDegreePlanning;
            }
        }

        /// <summary>
        /// Also true after a failed sync, because the catch block sets the flag.
        /// </summary>
        public bool IsTenantConfigurationComplete { get { return _tenantConfigured; } }
        public string OrganizationName { get { return _orgName; } }

        /// <summary>
        /// A null or empty color yields a fixed fallback color; MenuBackgroundColor and
        /// StudentPortalLogoBackgroundColor follow the same rule.
        /// </summary>
        public string LogoBackgroundColor { get { return string.IsNullOrEmpty(_logoBackgroundColor) ? "#333333ff" : _logoBackgroundColor; } }
        public string MenuBackgroundColor { get { return string.IsNullOrEmpty(_menuBackgroundColor) ? "#333333ff" : _menuBackgroundColor; } }

        public string PageHeading
        {
            get
            {
                return _pageHeading;
            }
        }

        public string LogoFileUrl
        {
            get
            {
                return _logoFileUrl;
            }
        }
        public string StudentPortalLogoBackgroundColor { get { return string.IsNullOrEmpty(_studentPortallogoBackgroundColor) ? "#333333ff" : _studentPortallogoBackgroundColor; } }
        public string StudentPortalPageHeading
        {
            get
            {
                return _studentPortalpageHeading;
            }
        }

        public string StudentPortalLogoFileUrl
        {
            get
            {
                return _studentPortallogoFileUrl;
            }
        }
        /// <summary>
        /// Null until a default institution has been loaded or chosen.
        /// </summary>
        public int? DefaultInstitutionId
        {
            get
            {
                return _defaultInstitutionId;
            }
        }
    }
}
