/*
 * Student portal layout that wraps every page in a tenant-styled shell and loads the signed-in
 * student's profile. On initialization it asks JavaScript whether the client is a device,
 * subscribes to authentication changes, reads an email claim and, when authenticated, fetches the
 * profile from the "StudentPortalAPI" client. The profile's DefaultStudentId then drives
 * rendering: a positive id shows the nav menu and header, while -1 (a 404 from the profile
 * endpoint) shows an invalid-login card with a logout button. After a render with a positive id,
 * holds and then consent forms are checked at most once per component instance, and a non-empty
 * result navigates away. Four media queries keep breakpoint flags current, and the page body gets
 * the device flag and the notifier as cascading values.
 */
using WelreVio.Sis.StudentPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Net;
using System.Net.Http.Json;
using System.Security.Claims;
using System.Text.Json;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Shared
{
    public class MainLayout : LayoutComponentBase
    {
        [CascadingParameter]
        private Task<AuthenticationState> authenticationStateTask { get; set; }

        [Inject] 
        NavigationManager _navigationManager { get; set; }

        [Inject]
        IInstitutionsService _institutionService { get; set; }

        [Inject]
        IStudentsService _studentService { get; set; }

        [Inject] 
        IJSRuntime _jsRuntime { get; set; }

        [Inject]
        IHttpClientFactory _httpClientFactory { get; set; }

        [Inject]
        IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        [Inject]
        AuthenticationStateProvider _authenticationStateProvider { get; set; }

        /// <summary>
        /// Only set to null briefly while a successful profile response is being read; every other
        /// path replaces it with a model, so the null checks in rendering cover that short window.
        /// </summary>
        private StudentProfileModel? profile { get; set; } = new();

        /// <summary>
        /// Set by the four media queries in BuildRenderTree; the ranges overlap, so a 500px
        /// viewport makes both XSmall and Small true, and a 1300px viewport makes both Medium and
        /// Large true.
        /// </summary>
        bool XSmall { get; set; }
        bool Small { get; set; }
        bool Medium { get; set; }
        bool Large { get; set; }

        /// <summary>
        /// Captured when the MultiTenantComponent renders; the menu and header read the tenant
        /// logo, colors and heading from it.
        /// </summary>
        MultiTenantComponent _multiTenantRef { get; set; }
        /// <summary>
        /// Set to true only when the profile request throws, and reset at the start of each profile
        /// load.
        /// </summary>
        bool _serviceUnavailable { get; set; }
        NotificationComponent notifier { get; set; }
        string claimEmailAddress { get; set; }
        public bool isDevice  { get; set; }

        /// <summary>
        /// Passed to NavMenu; it is cleared when access validation returns a redirect and set again
        /// when validation passes.
        /// </summary>
        bool _renderMenu { get; set; } = true;
        /// <summary>
        /// True means access validation is still pending. OnAfterRenderAsync clears it after the
        /// first validation and nothing sets it back, so holds and consent forms are queried once
        /// per layout instance.
        /// </summary>
        bool _finishedValidations { get; set; } = true;

        /// <summary>
        /// Sequence numbers are fixed literals, and each nested RenderFragment has its own
        /// numbering, so reusing 2 or 3 inside a lambda does not clash with the outer builder. The
        /// media queries sit outside TelerikRootComponent and only update the breakpoint flags.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikRootComponent>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(rootBuilder =>
            {
                rootBuilder.OpenElement(2, "div");
                rootBuilder.AddAttribute(3, "class", "page");
                rootBuilder.AddAttribute(4, "style", "background-color: rgba(219, 219, 219, 0.4);");
                rootBuilder.OpenComponent<MultiTenantComponent>(5);
                rootBuilder.AddAttribute(6, "ChildContent", (RenderFragment)RenderTenantContent);
                rootBuilder.AddComponentReferenceCapture(7, value => _multiTenantRef = (MultiTenantComponent)value);
                rootBuilder.CloseComponent();
                rootBuilder.CloseElement();
            }));
            builder.CloseComponent();

            builder.OpenComponent<TelerikMediaQuery>(8);
            builder.AddComponentParameter(9, "Media", "(max-width: 600px)");
            builder.AddComponentParameter(10, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => XSmall = changed));
            builder.CloseComponent();

            builder.OpenComponent<TelerikMediaQuery>(11);
            builder.AddComponentParameter(12, "Media", "(max-width: 960px)");
            builder.AddComponentParameter(13, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => Small = changed));
            builder.CloseComponent();

            builder.OpenComponent<TelerikMediaQuery>(14);
            builder.AddComponentParameter(15, "Media", "(min-width: 961px)");
            builder.AddComponentParameter(16, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => Medium = changed));
            builder.CloseComponent();

            builder.OpenComponent<TelerikMediaQuery>(17);
            builder.AddComponentParameter(18, "Media", "(min-width: 1200px)");
            builder.AddComponentParameter(19, "OnChange", EventCallback.Factory.Create<bool>(this, (bool changed) => Large = changed));
            builder.CloseComponent();

            // Styles the impersonation banner that RenderTenantContent adds when the profile
            // carries an impersonation person id.
            builder.AddMarkupContent(20, "<style>\r\n    .impersonate{\r\n        background-color: darkgoldenrod;\r\n        color: white;\r\n        font-weight: bolder;\r\n    }\r\n</style>");
        }

        /// <summary>
        /// Renders inside MultiTenantComponent. There are three AuthorizeView blocks, and each one
        /// renders its content only for an authorized user.
        /// </summary>
        private void RenderTenantContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<AuthorizeView>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment<AuthenticationState>)(context => menuBuilder =>
            {
                // A positive DefaultStudentId means a real student profile was loaded; 0 from a
                // failed load and -1 from a 404 both hide the menu.
                if (profile != null && profile.DefaultStudentId > 0)
                {
                    menuBuilder.OpenElement(2, "div");
                    menuBuilder.AddAttribute(3, "style", "background-color: " + _multiTenantRef.StudentPortalLogoBackgroundColor + ";");
                    menuBuilder.OpenComponent<NavMenu>(4);
                    menuBuilder.AddComponentParameter(5, "RenderMenu", _renderMenu);
                    menuBuilder.AddComponentParameter(6, "LogoFileUrl", _multiTenantRef.StudentPortalLogoFileUrl);
                    menuBuilder.AddComponentParameter(7, "MenuBackgroundColor", _multiTenantRef.StudentPortalLogoBackgroundColor);
                    menuBuilder.AddComponentParameter(8, "LogoBackgroundColor", _multiTenantRef.StudentPortalLogoBackgroundColor);
                    menuBuilder.CloseComponent();
                    menuBuilder.CloseElement();
                }
            }));
            builder.CloseComponent();

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "main");

            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "top-row px-4 auth");
            builder.OpenComponent<AuthorizeView>(13);
            builder.AddAttribute(14, "ChildContent", (RenderFragment<AuthenticationState>)(context => headerBuilder =>
            {
                if (profile != null && profile.DefaultStudentId > 0)
                {
                    // The tenant heading and top menu appear only when the viewport is at least
                    // 961px wide.
                    if (Medium || Large)
                    {
                        headerBuilder.OpenComponent<TenantNameDisplay>(15);
                        headerBuilder.AddComponentParameter(16, "Name", _multiTenantRef.StudentPortalPageHeading);
                        headerBuilder.CloseComponent();
                        headerBuilder.OpenComponent<TopMenu>(17);
                        headerBuilder.CloseComponent();
                    }
                }
            }));
            builder.CloseComponent();
            builder.OpenComponent<CultureSelector>(18);
            builder.CloseComponent();
            builder.OpenComponent<LoginDisplay>(19);
            builder.CloseComponent();
            builder.CloseElement();

            // Shows the signed-in account's email beside the impersonation notice, so the user can
            // tell whose login is being used.
            if (profile?.ImpersonationPersonId.HasValue == true)
            {
                builder.OpenElement(20, "div");
                builder.AddAttribute(21, "class", "impersonate");
                builder.OpenElement(22, "b");
                builder.AddContent(23, "Signed in user: ");
                builder.AddContent(24, claimEmailAddress);
                builder.AddContent(25, "  Impersonating Student Login");
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "content px-4");
            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "content px-0");
            builder.OpenComponent<NotificationComponent>(30);
            // Keeps a reference to the notification component so that it can be handed down to
            // pages through the cascading value below.
            builder.AddComponentReferenceCapture(31, value => notifier = (NotificationComponent)value);
            builder.CloseComponent();
            // Two nested cascading values let any page below the layout receive the device flag as
            // a bool and the shared notifier as a NotificationComponent.
            builder.OpenComponent<CascadingValue<bool>>(32);
            builder.AddComponentParameter(33, "Value", isDevice);
            builder.AddAttribute(34, "ChildContent", (RenderFragment)(deviceBuilder =>
            {
                deviceBuilder.OpenComponent<CascadingValue<NotificationComponent>>(35);
                deviceBuilder.AddComponentParameter(36, "Value", notifier);
                deviceBuilder.AddAttribute(37, "ChildContent", (RenderFragment)(bodyBuilder => bodyBuilder.AddContent(38, Body)));
                deviceBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenComponent<AuthorizeView>(39);
            builder.AddAttribute(40, "ChildContent", (RenderFragment<AuthenticationState>)(context => loginBuilder =>
            {
                loginBuilder.OpenElement(41, "div");
                loginBuilder.AddAttribute(42, "class", "p-4");
                // -1 is the marker TryGetStudentProfile sets when the profile endpoint answers
                // 404, meaning the login matched no student account.
                if (profile != null && profile.DefaultStudentId == -1)
                {
                    loginBuilder.OpenComponent<TelerikCard>(43);
                    loginBuilder.AddAttribute(44, "ChildContent", (RenderFragment)RenderInvalidLoginCard);
                    loginBuilder.CloseComponent();
                }
                loginBuilder.CloseElement();
            }));
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Builds the body of the invalid-login card from localized strings. Its button calls
        /// HandleLogoutClick, and the footer names the email claim the user is signed in with.
        /// </summary>
        private void RenderInvalidLoginCard(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CardHeader>(0);
            builder.AddComponentParameter(1, "Class", "h5");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(headerBuilder => headerBuilder.AddContent(3, _loc["INVALID_LOGIN"].Value)));
            builder.CloseComponent();

            builder.OpenComponent<CardBody>(4);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(bodyBuilder =>
            {
                bodyBuilder.AddContent(6, _loc["THE_PROVIDED_LOGIN_INFORMATION_DOES_NOT_MATCH_ANY_EXISTING_ACCOUNT"].Value);
                bodyBuilder.OpenElement(7, "p");
                bodyBuilder.OpenElement(8, "span");
                bodyBuilder.AddContent(9, _loc["PLEASE_LOGOUT_AND_THEN_LOG_BACK_IN_WITH_THE_SCHOOL_ASSIGNED_EMAIL_ADDRESS"].Value);
                bodyBuilder.CloseElement();
                bodyBuilder.CloseElement();
                bodyBuilder.OpenElement(10, "p");
                bodyBuilder.OpenComponent<TelerikButton>(11);
                bodyBuilder.AddComponentParameter(12, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleLogoutClick));
                bodyBuilder.AddAttribute(13, "ChildContent", (RenderFragment)(buttonBuilder => buttonBuilder.AddContent(14, _loc["LOGOUT"].Value)));
                bodyBuilder.CloseComponent();
                bodyBuilder.CloseElement();
            }));
            builder.CloseComponent();

            builder.OpenComponent<CardFooter>(15);
            builder.AddAttribute(16, "ChildContent", (RenderFragment)(footerBuilder =>
            {
                footerBuilder.OpenElement(17, "span");
                footerBuilder.AddContent(18, _loc["YOU_ARE_CURRENTLY_LOGGED_IN_WITH"].Value);
                footerBuilder.AddContent(19, " ");
                footerBuilder.AddContent(20, claimEmailAddress);
                footerBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The device check happens first so that the cascaded isDevice value is set before the
        /// profile load. If the JS call fails for any reason, the client is treated as not a
        /// device.
        /// </summary>
        protected async override Task OnInitializedAsync()
        {
			try
            {
                isDevice = await _jsRuntime.InvokeAsync<bool>("isDevice");
            }
            catch
            {
                isDevice = false;
            }
            

        	// Subscribing before the initial state is read means later sign-in or sign-out events
        	// also refresh the email claim and the profile.
        	_authenticationStateProvider.AuthenticationStateChanged += OnAuthenticationStateChanged;

			var user = (await authenticationStateTask).User;
            claimEmailAddress = GetUserEmailAddress(user);
            // With no identity the email has already been resolved, but no profile is requested,
            // so profile keeps its initial model.
            if (user?.Identity is null) return;
            if (user.Identity.IsAuthenticated)
            {
				await TryGetStudentProfile();
			}
		}

        /// <summary>
        /// Runs after every render, but validation runs only while the profile id is positive and
        /// _finishedValidations is still true.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (profile != null && profile.DefaultStudentId > 0 && _finishedValidations == true)
            {
                string redirect = await ValidateAccess(profile.DefaultStudentId);
                // The flag is cleared only after the awaited validation, so renders that complete
                // during the awaits can start another validation run.
                _finishedValidations = false;

                 // For example, if an unreleased hold blocks portal login, redirect is
                 // "LoginDisabled": the menu flag is cleared and the browser navigates to that
                 // relative route.
                 if (!string.IsNullOrEmpty(redirect))
                 {
                     _renderMenu = false;
                    _navigationManager.NavigateTo(redirect);
                 }
                 else
                 {
                     _renderMenu = true;
                 }

            }
        }

        /// <summary>
        /// Maps the profile response to one of four states. A 404 gives a model with id -1. A
        /// success gives the deserialized profile. Any other status gives an empty model. An
        /// exception gives an empty model and sets _serviceUnavailable.
        /// </summary>
        async Task TryGetStudentProfile()
        {
			_serviceUnavailable = false;
			try
            {
                using var client = _httpClientFactory.CreateClient("StudentPortalAPI");
                var response = await client.GetAsync("Profile?Login=1");
                if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    profile = new StudentProfileModel
                    {
                        DefaultStudentId = -1
                    };
                }
                else if (response.IsSuccessStatusCode)
                {
                    // The institution id of the default enrollment is stored through the JS
                    // saveUserSessionSetting call before the profile is published, and
                    // StateHasChanged then re-renders with the new id.
                    profile = null;
                    var data = await response.Content.ReadFromJsonAsync<StudentProfileModel>();
                    await _jsRuntime.InvokeAsync<string>("saveUserSessionSetting", "default-institution", data.GetDefaultStudentEnrollment().InstitutionId.ToString());
                    profile = data;
                    StateHasChanged();
                }
                else
                {
                    //other error codes != 200 OK
                    profile = new StudentProfileModel();
                }
            }
            catch
            {
                profile = new StudentProfileModel();
				_serviceUnavailable = true;
			}
		}

        /// <summary>
        /// An empty string means access is allowed. Holds are checked first, and consent forms are
        /// checked only when no hold produced a redirect, so a login-blocking hold takes priority
        /// over a missing consent.
        /// </summary>
        async Task<string> ValidateAccess(int studentId)
        {
            string redirect = "";
           
            ///---------------------
            ///HOLDS
            ///---------------------
            redirect = await ValidateHolds(studentId);

            ///---------------------
            ///CONSENT FORMS
            ///---------------------
            if (string.IsNullOrEmpty(redirect))
            {
                redirect = await ValidateConsentForms(studentId);
            }

            return redirect;            
        }

        /// <summary>
        /// Only holds without a release date count. Each hold's HoldProcesses value is parsed as a
        /// JSON array of strings and compared case-insensitively, so a hold with
        /// ["Registration","student portal login"] returns "LoginDisabled". A match is never
        /// cleared by later holds.
        /// </summary>
        async Task<string> ValidateHolds(int studentId)
        {
            string redirect = string.Empty;

            var holds = await _studentService.GetHoldListAsync(studentId);
            foreach (var h in holds)
            {
                if (!h.DateReleased.HasValue)
                {
                    //Check process
                    List<string> processes = JsonSerializer.Deserialize<List<string>>(h.HoldProcesses);
                    foreach (var p in processes)
                    {
                        if (p.ToUpper().Equals("Student Portal Login".ToUpper()))
                        {
                            //Student portal is disabled
                            redirect = "LoginDisabled";
                        }
                    }
                }
            }
            return redirect;
        }

        /// <summary>
        /// Returns "consent" when a LOGIN-scoped form is active and the accepted-form record's
        /// StudentId differs from the student's id.
        /// </summary>
        async Task<string> ValidateConsentForms(int studentId)
        {
            string redirect = string.Empty;
            var termOfUse = await _institutionService.GetConsentForms();
            var accepted = await _institutionService.GetAcceptedConsentForms(studentId);

            //validate consent form
            if (termOfUse.Count() > 0)
            {
                //Does it have a login consent form?
                bool hasLogin = termOfUse.Any(x => x.Scope == "LOGIN" && (!x.ExpirationDate.HasValue || x.ExpirationDate > DateTime.Now));
                  

                // A form with no expiration or one that expires after the local current time
                // counts as active. For example, a form expiring tomorrow plus an accepted record
                // whose StudentId is 0 for student 42 gives "consent".
                if (hasLogin && accepted.StudentId != studentId)
                {
                    //Redirect to consent form
                    redirect = "consent";
                }
            }

            return redirect;
        }

        

        /// <summary>
        /// This handler refreshes claimEmailAddress, which is first set during initialization, so the
        /// impersonation banner and the invalid-login footer follow authentication state changes.
        /// Failed or unfinished tasks are skipped, so the profile is not reloaded for them.
        /// </summary>
        private async void OnAuthenticationStateChanged(Task<AuthenticationState> task)
        {
            if (task.IsCompletedSuccessfully)
            {
                AuthenticationState state;
                state = await task;
                claimEmailAddress = GetUserEmailAddress(state.User);

                // Reloading the profile updates the menu and invalid-login card. Access validation
                // does not run again once _finishedValidations has been cleared.
                await TryGetStudentProfile();
            }
        }

        /// <summary>
        /// Navigates to the logout route through the WebAssembly authentication helper.
        /// </summary>
        void HandleLogoutClick()
        {
            this._navigationManager.NavigateToLogout("authentication/logout");
        }

        /// <summary>
        /// Claims are tried in order: the XML-SOAP emailaddress claim type, then "emails", then
        /// "preferred_username", then the XML-SOAP nameidentifier claim type. The first non-empty
        /// value is returned, or null if none are set.
        /// </summary>
        public static string GetUserEmailAddress(ClaimsPrincipal claimsPrincipal)
        {
            try
            {
                // AAD
                string email = claimsPrincipal
                                           .FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/emailaddress")?.Value;
                // A null principal throws on the first FindFirst call above, which the catch turns
                // into "Account Unknown", so this null check is reached only with a non-null
                // principal.
                if (string.IsNullOrEmpty(email))
                {
                    //B2C
                    if(claimsPrincipal != null)
                    {
                        email = claimsPrincipal?.FindFirst("emails")?.Value;

                        if (string.IsNullOrEmpty(email))
                        {
                            email = claimsPrincipal.FindFirst("preferred_username")?.Value;
                        }

                        if (string.IsNullOrEmpty(email))
                        {
                            email = claimsPrincipal.FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")?.Value;
                        }
                    }

                }

                return email;

            }
            catch
            {
                // Any exception during claim lookup, including a null principal, yields this fixed
                // text instead of an email.
                return "Account Unknown";
            }
        }
    }
}
