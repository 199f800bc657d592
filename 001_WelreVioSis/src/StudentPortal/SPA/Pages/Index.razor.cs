/*
 * Renders the student portal's home page in code: visitors who are not signed in see a branded
 * welcome card with a sign-in button, and signed-in students see a dashboard of cards and tiles.
 * On initialization the component reads branding from the institution settings for the current
 * base URI. If the user is authenticated, it then loads the student profile over HTTP, and for a
 * profile with status OK it also loads the LMS integration settings and portal content elements.
 * BuildRenderTree chooses the view through AuthorizeView and appends a style block coloured with
 * the loaded header background. A subscription to authentication-state changes reloads the profile
 * and re-renders, and Dispose removes that subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Security.Claims;
using System.Threading.Tasks;
using WelreVio.Sis.StudentPortal.SPA.Helpers;
using WelreVio.Sis.StudentPortal.SPA.Tiles;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Student.Tiles;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using WelreVio.Sis.StudentPortal.SPA.Models;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Pages
{
    /// <summary>
    /// Routable at the site root; the markup comes from BuildRenderTree rather than from a Razor
    /// template.
    /// </summary>
    [Route("/")]
    public class Index : ComponentBase, IDisposable
    {
        /// <summary>
        /// Supplied by a cascading authentication state higher in the tree; OnInitializedAsync
        /// awaits it once to decide whether to load the profile.
        /// </summary>
        [CascadingParameter]
        private Task<AuthenticationState> authenticationStateTask { get; set; }
        /// <summary>
        /// Stays null until TryGetStudentProfile finishes, and RenderDashboard draws nothing while
        /// it is null; after a failed load it holds an empty model instead.
        /// </summary>
        private StudentProfileModel _data { get; set; }

        [Inject] NavigationManager NavigationManager { get; set; }

        private bool demoMode { get; set; } = false;

        #region String Resources
        /// <summary>
        /// Starts as the localized welcome and portal strings joined by " - ", and is replaced by
        /// the site's own page heading when one is configured.
        /// </summary>
        private string _headerText { get; set; }
        /// <summary>
        /// Set only when the base URI contains the special host marker; the welcome logo and body
        /// compare against it to choose the host-specific markup.
        /// </summary>
        private string _hostName { get; set; }
        /// <summary>
        /// Copied from the profile's DefaultStudentId when the login status is OK, and passed to
        /// the advisors tile.
        /// </summary>
        private int _studentId { get; set; }
        #endregion

        /// <summary>
        /// Each flag records whether its breakpoint's media query currently matches, updated
        /// through the TelerikMediaQuery callbacks set up in BuildRenderTree.
        /// </summary>
        private bool _isExtraSmall { get; set; }
        private bool _isSmall { get; set; }
        private bool _isMedium { get; set; }
        private bool _isLarge { get; set; }
        private bool _isExtraLarge { get; set; }
        /// <summary>
        /// CSS media query strings for the five breakpoints; each is handed to one
        /// TelerikMediaQuery.
        /// </summary>
        public static class WindowBreakPoints
        {
            public static string ExtraSmall => "(max-width: 480px)";
            public static string Small => "(min-width: 481px) and (max-width: 720px)";
            public static string Medium => "(min-width: 721px) and (max-width: 722px)";
            public static string Large => "(min-width: 723px) and (max-width: 724px)";
            public static string ExtraLarge => "(min-width: 725px)";
        }
        [Inject] IIntegrationSectionsService _integrationSectionsService { get; set; }
        [Inject] IInstitutionsService _institutionService { get; set; }
        [Inject] IJSRuntime _jsRuntime { set; get; }
        [Inject] IHttpClientFactory _httpClientFactory { get; set; }
        [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject] AuthenticationStateProvider _authenticationStateProvider { get; set; }

        private List<TermOfUseDetailModel> _termsOfUse { get; set; } = new List<TermOfUseDetailModel>();
        private AcceptedTermOfUseModel _acceptedTermsOfUse { get; set; } = new AcceptedTermOfUseModel();
        /// <summary>
        /// Portal content elements, each tagged with a render location and a section heading;
        /// AddContentSections groups them into announcement cards for the left ("L") and right
        /// ("R") columns.
        /// </summary>
        List<StudentPortalContentElementListModel> _contentElements { get; set; } = new List<StudentPortalContentElementListModel>();

        /// <summary>
        /// Starts as an empty model and is replaced by the LMS integration preferences once a
        /// profile with status OK is loaded; ShowLmsTile reads it.
        /// </summary>
        IntegrationSectionModel _lmsSettings { get; set; } = new IntegrationSectionModel();

        /// <summary>
        /// CSS class for the welcome card header; it is cleared for the special host, which then
        /// loses the default header rule with its background and fixed height.
        /// </summary>
        private string _welcomeHeaderClass { get; set; } = "default-welcome-header";
        /// <summary>
        /// Logo shown on the welcome card unless the site settings supply a logo URL.
        /// </summary>
        private string _portalLogo { get; set; } = "https://demo.portal.example/global-university-logo.png";
        /// <summary>
        /// Fill colour written into the style block for both the welcome header and the page
        /// footer; OnInitializedAsync sets it to the site's colour or to "#333333".
        /// </summary>
        private string _headerBackground { get; set; } = "#f1f1f1";

        /// <summary>
        /// The style sheet is split into three constants so that _headerBackground can be inserted
        /// twice. StylesStart ends just after the default welcome header's background-color,
        /// StylesMiddle ends just after the footer's background-color, and StylesEnd closes the
        /// footer rule.
        /// </summary>
        private const string StylesStart = @"

    .no-headers-tilelayout .k-tilelayout-item-header {
        display: none;
    }

    .custom-headers-tilelayout {
        background-color: transparent;
    }

        .custom-headers-tilelayout .k-tilelayout-item-header {
            background-color: white;
            border-bottom: none;
            padding-bottom: 0px;
            padding-top: 0.3rem;
            font-weight: bolder;
        }

        .custom-headers-tilelayout .k-card-body {
            padding-left: 1rem;
            padding-top: 0.3rem;
        }

    .k-card {
        color: rgba(0, 0, 0, 0.87);
    }

    .index-card-header {
        background-color: transparent;
        color: black;
        font-weight: bold;
        font-size: 12pt;
        border: none;
        padding-bottom: 0px;
        padding-top: 0.5rem;
    }

    .index-card-body {
        padding-top: 0rem;
        font-size: 10pt;
    }

    .welcome-card {
        background-color: white;
    }

    .default-welcome-header {
        background-color: ";

        private const string StylesMiddle = @";
        height: 100px;
        transition: background-color 0.2s;
    }

    .page-footer {
        width: 95%;
        font-weight: lighter;
        text-align: center;
        color: white;
        background-color: ";

        private const string StylesEnd = @";
        position: fixed;
        bottom: 0px;
    }
";

        /// <summary>
        /// Renders five media-query listeners, then an AuthorizeView that picks the login prompt or
        /// the dashboard, then a style element. Example: with _headerBackground "#004080", the
        /// emitted CSS reads "background-color: #004080;" in both the default-welcome-header and
        /// page-footer rules.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            AddMediaQuery(builder, 0, WindowBreakPoints.ExtraSmall, matches => _isExtraSmall = matches);
            AddMediaQuery(builder, 1, WindowBreakPoints.Small, matches => _isSmall = matches);
            AddMediaQuery(builder, 2, WindowBreakPoints.Medium, matches => _isMedium = matches);
            AddMediaQuery(builder, 3, WindowBreakPoints.Large, matches => _isLarge = matches);
            AddMediaQuery(builder, 4, WindowBreakPoints.ExtraLarge, matches => _isExtraLarge = matches);

            builder.OpenComponent<AuthorizeView>(5);
            // The AuthenticationState context is ignored; both branches render from the
            // component's own fields.
            builder.AddAttribute(6, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => new RenderFragment(RenderLoginPrompt)));
            builder.AddAttribute(7, "Authorized", (RenderFragment<AuthenticationState>)(context => new RenderFragment(RenderDashboard)));
            builder.CloseComponent();

            builder.OpenElement(8, "style");
            builder.AddMarkupContent(9, StylesStart);
            // The colour is added as a text node between the raw markup fragments, so it lands
            // right after each open "background-color: " declaration.
            builder.AddContent(10, _headerBackground);
            builder.AddMarkupContent(11, StylesMiddle);
            builder.AddContent(12, _headerBackground);
            builder.AddMarkupContent(13, StylesEnd);
            builder.CloseElement();
        }

        /// <summary>
        /// Wraps the media query component in a region so its inner sequence numbers start at 0
        /// independently of the caller's. The callback is created against this component, so each
        /// change writes the flag and also re-renders the page.
        /// </summary>
        private void AddMediaQuery(RenderTreeBuilder builder, int sequence, string media, Action<bool> onChange)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<TelerikMediaQuery>(0);
            builder.AddComponentParameter(1, "Media", media);
            builder.AddComponentParameter(2, "OnChange", EventCallback.Factory.Create<bool>(this, onChange));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Turns a string into a fragment that writes it as text; callers pass localized strings,
        /// which convert implicitly to their value.
        /// </summary>
        private static RenderFragment Text(string text) => builder => builder.AddContent(0, text);

        /// <summary>
        /// Builds a Telerik card whose header always has the index-card-header class. The body gets
        /// a Class parameter only when bodyClass is not null, so passing null leaves the card
        /// body's own default. The region keeps the inner sequence numbers separate, so the helper
        /// can be called at several positions in one builder.
        /// </summary>
        private static void AddCard(RenderTreeBuilder builder, int sequence, RenderFragment header, RenderFragment body, string bodyClass)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<TelerikCard>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(0);
                card.AddComponentParameter(1, "Class", "index-card-header");
                card.AddAttribute(2, "ChildContent", header);
                card.CloseComponent();
                card.OpenComponent<CardBody>(3);
                if (bodyClass != null)
                    card.AddComponentParameter(4, "Class", bodyClass);
                card.AddAttribute(5, "ChildContent", body);
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Same card as AddCard but with the index-card-body body class, wrapped in a div with
        /// bottom padding so that stacked cards are spaced apart.
        /// </summary>
        private static void AddPaddedCard(RenderTreeBuilder builder, int sequence, RenderFragment header, RenderFragment body)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "pb-2");
            AddCard(builder, 2, header, body, "index-card-body");
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Shown to visitors who are not signed in. It draws a welcome card with a logo header, a
        /// body holding the heading and sign-in button, and an empty footer, followed by a fixed
        /// footer with usage notices and the current year.
        /// </summary>
        private void RenderLoginPrompt(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "p-4");
            builder.OpenComponent<TelerikCard>(2);
            builder.AddComponentParameter(3, "Class", "welcome-card");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(0);
                card.AddComponentParameter(1, "Class", _welcomeHeaderClass);
                card.AddAttribute(2, "ChildContent", (RenderFragment)RenderWelcomeLogo);
                card.CloseComponent();
                card.OpenComponent<CardBody>(3);
                card.AddAttribute(4, "ChildContent", (RenderFragment)RenderWelcomeBody);
                card.CloseComponent();
                card.OpenComponent<CardFooter>(5);
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "page-footer");
            builder.AddMarkupContent(7, "<div>Use of this site requires explicit permission from the administrator.  If you do not have permission, you are in violation of the site rules.</div>");
            builder.AddMarkupContent(8, "<div>By continuing into the system you acknowledge that you agree to the site terms and conditions.</div>");
            builder.OpenElement(9, "div");
            builder.AddContent(10, "QuasaLix Sis - © ");
            // Read from the local clock at render time, so the footer year follows the visitor's
            // date.
            builder.AddContent(11, DateTime.Now.Year);
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The special host gets a fixed logo image. Every other host gets an 80-pixel-high image
        /// from _portalLogo, which holds either the settings logo or the initializer's default.
        /// </summary>
        private void RenderWelcomeLogo(RenderTreeBuilder builder)
        {
            if (_hostName == "northfield")
            {
                builder.AddMarkupContent(0, "<img src=\"https://northfieldu.example/img/logo-primary.svg\">");
                return;
            }
            builder.OpenElement(1, "img");
            builder.AddAttribute(2, "height", "80");
            builder.AddAttribute(3, "src", _portalLogo);
            builder.CloseElement();
        }

        /// <summary>
        /// Writes the heading, then adds a notice card about which email address to sign in with,
        /// but only for the special host. It ends with a link-styled button that starts a fresh
        /// sign-in through HandleNewLoginClick.
        /// </summary>
        private void RenderWelcomeBody(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h4");
            builder.AddContent(1, _headerText);
            builder.CloseElement();

            if (_hostName == "northfield")
            {
                builder.OpenComponent<TelerikCard>(2);
                builder.AddAttribute(3, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<CardHeader>(0);
                    card.AddAttribute(1, "ChildContent", (RenderFragment)(header =>
                        header.AddMarkupContent(0, "<span class=\"h5\">NOTICE:  northfieldu.example Email is Required</span>")));
                    card.CloseComponent();
                    card.OpenComponent<CardBody>(2);
                    card.AddAttribute(3, "ChildContent", (RenderFragment)(body =>
                    {
                        body.AddMarkupContent(0, "<p><b>When signing in for the first time, please be sure to use your \"northfieldu.example\" email address.</b></p>");
                        body.AddMarkupContent(1, "<p>Any other email account (such as gmail) will not provide access to this portal.</p>");
                    }));
                    card.CloseComponent();
                }));
                builder.CloseComponent();
            }

            builder.OpenElement(4, "p");
            builder.AddAttribute(5, "style", "padding-top: 2em;");
            builder.OpenElement(6, "h5");
            builder.OpenElement(7, "button");
            builder.AddAttribute(8, "class", "btn btn-link h4");
            builder.AddAttribute(9, "style", "font-weight: bold; cursor: pointer;");
            builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleNewLoginClick));
            builder.AddContent(11, _loc["PLEASE_LOGIN"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Authorized view. It renders nothing while _data is null, because the profile is still
        /// loading. A LoginStatus of "NotFound" shows a single card saying the signed-in email has
        /// no portal account. Any other status draws a full-width alerts row and then a row of
        /// three columns sized 5, 5 and 2 on large screens.
        /// </summary>
        private void RenderDashboard(RenderTreeBuilder builder)
        {
            if (_data == null)
                return;

            if (_data.LoginStatus == "NotFound")
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "row");
                AddCard(builder, 2, Text(_loc["EMAIL_ADDRESS_NOT_ASSOCIATED_TO_PORTAL_ACCOUNT"]), RenderAccountNotFound, null);
                builder.CloseElement();
                return;
            }

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "row");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "col-lg-12 pb-2 px-2");
            AddCard(builder, 7, Text(_loc["ALERTS_AND_NOTIFICATIONS"]), body =>
            {
                body.OpenComponent<StudentAlerts>(0);
                body.CloseComponent();
            }, null);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "row");

            // left column
            builder.OpenElement(10, "div");
            // Left column: advisors, left-side content sections, then the profile, program
            // enrollment and account cards, in that order.
            builder.AddAttribute(11, "class", "col-lg-5 pb-2 px-2");
            builder.OpenComponent<Advisors>(12);
            builder.AddComponentParameter(13, "StudentId", _studentId);
            // Whether the advisor tile offers a contact option comes from the profile setting.
            builder.AddComponentParameter(14, "AllowContactAdvisor", _data.StudentPortalAllowContactAdvisor);
            builder.CloseComponent();
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "pt-2");
            AddContentSections(builder, 17, "L");
            builder.CloseElement();
            AddPaddedCard(builder, 18, RenderProfileHeader, body =>
            {
                body.OpenComponent<StudentProfile>(0);
                body.AddComponentParameter(1, "id", -1);
                body.CloseComponent();
            });
            AddPaddedCard(builder, 19, header =>
            {
                header.OpenElement(0, "span");
                header.AddContent(1, _loc["PROGRAM_ENROLLMENT"].Value);
                header.CloseElement();
            }, body =>
            {
                body.OpenElement(0, "div");
                body.AddAttribute(1, "class", "pt-2");
                body.OpenComponent<StudentEnrollmentsTile>(2);
                body.AddComponentParameter(3, "id", -1);
                // Choosing another enrollment in the tile calls HandleSwitchEnrollmentClick with
                // its id, which stores the id and reloads the page.
                body.AddComponentParameter(4, "OnShowOtherEnrollment", EventCallback.Factory.Create<int>(this, HandleSwitchEnrollmentClick));
                body.CloseComponent();
                body.CloseElement();
            });
            AddPaddedCard(builder, 20, Text(_loc["MY_ACCOUNT"]), body =>
            {
                body.OpenComponent<AccountTile>(0);
                body.AddComponentParameter(1, "id", -1);
                body.AddComponentParameter(2, "OnShowAccount", EventCallback.Factory.Create(this, HandleShowAccount));
                body.CloseComponent();
            });
            builder.CloseElement();

            // middle column
            builder.OpenElement(21, "div");
            // Middle column: one academics card with degree progress above the classes list.
            builder.AddAttribute(22, "class", "col-lg-5 p-2");
            AddPaddedCard(builder, 23, Text(_loc["ACADEMICS"]), body =>
            {
                body.OpenComponent<DegreeProgressTile>(0);
                // The tile reports an area string, and HandleShowDegreeProgressDetail turns it
                // into a route.
                body.AddComponentParameter(1, "OnShowDetailForm", EventCallback.Factory.Create<string>(this, HandleShowDegreeProgressDetail));
                body.AddComponentParameter(2, "id", -1);
                body.CloseComponent();
                body.AddMarkupContent(3, "<hr>");
                body.OpenComponent<ClassesComponent>(4);
                body.CloseComponent();
            });
            builder.CloseElement();

            // right column
            builder.OpenElement(24, "div");
            // Right column: the LMS card only when ShowLmsTile allows it, then holds, then the
            // right-side content sections.
            builder.AddAttribute(25, "class", "col-lg-2 p-2");
            if (ShowLmsTile())
            {
                AddPaddedCard(builder, 26, Text(_loc["LMS"]), body =>
                {
                    body.OpenComponent<Lms>(0);
                    body.AddComponentParameter(1, "Settings", _lmsSettings);
                    body.CloseComponent();
                });
            }
            AddPaddedCard(builder, 27, Text(_loc["HOLDS"]), body =>
            {
                body.OpenComponent<Holds>(0);
                body.CloseComponent();
            });
            AddContentSections(builder, 28, "R");
            builder.CloseElement();

            builder.CloseElement();
        }

        /// <summary>
        /// Body of the NotFound card. It shows the email address the user signed in with, in bold
        /// from the profile's UserName, followed by the localized message that no portal account is
        /// linked to it.
        /// </summary>
        private void RenderAccountNotFound(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenElement(1, "span");
            builder.AddAttribute(2, "class", "h5");
            builder.AddContent(3, _loc["LOGGED_IN_EMAIL_ADDRESS"].Value);
            builder.AddContent(4, " ");
            builder.OpenElement(5, "b");
            builder.AddContent(6, _data.UserName);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "pt-3");
            builder.OpenElement(9, "span");
            builder.AddAttribute(10, "class", "h5");
            builder.AddContent(11, _loc["THERE_IS_NO_STUDENT_PORTAL_ACCOUNT_LINKED_TO_THE_EMAIL_ADDRESS"].Value);
            builder.CloseElement();
            builder.CloseElement();
        }

        private void RenderProfileHeader(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "class", "btn btn-link");
            builder.AddAttribute(2, "style", "cursor: pointer; float: right;");
            builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleEditProfileClick));
            builder.AddAttribute(4, "title", "Edit Profile");
            builder.AddMarkupContent(5, "<i class=\"fad fa-pencil\"></i>");
            builder.CloseElement();
            builder.OpenElement(6, "span");
            builder.AddContent(7, _loc["MY_PROFILE"].Value);
            builder.CloseElement();
        }

        /// <summary>
        /// Renders one padded announcement card per distinct section heading among the content
        /// elements for renderLocation; each card holds that heading's elements in list order.
        /// Example: elements (L, News), (L, Events), (L, News), (R, News) give, for "L", a News
        /// card with two items and then an Events card with one; "R" yields one News card. The
        /// region lets every card in the loop reuse sequence 0.
        /// </summary>
        private void AddContentSections(RenderTreeBuilder builder, int sequence, string renderLocation)
        {
            builder.OpenRegion(sequence);
            var sections = _contentElements
                .Where(w => w.RenderLocation == renderLocation)
                .Select(s => s.SectionHeading)
                .Distinct();
            foreach (var contentSection in sections)
            {
                var contentData = new AnnouncementsModel
                {
                    Items = _contentElements
                        .Where(w => w.SectionHeading == contentSection && w.RenderLocation == renderLocation)
                        .Select(s => new AnnouncementModel
                        {
                            Body = s.Body,
                            BodyFormat = s.BodyFormat,
                            OpenInNewWindow = s.OpenInNewWindow,
                            Code = s.Code,
                            Url = s.Url,
                            Name = s.Name
                        })
                        .ToArray()
                };

                // The heading serves both as the localization key for the card title and as the
                // SectionHeading passed to the component; the lambda captures this iteration's
                // heading and data.
                AddPaddedCard(builder, 0, Text(_loc[contentSection]), body =>
                {
                    body.OpenComponent<Announcements>(0);
                    body.AddComponentParameter(1, "SectionHeading", contentSection);
                    body.AddComponentParameter(2, "Data", contentData);
                    body.CloseComponent();
                });
            }
            builder.CloseRegion();
        }

        /// <summary>
        /// True only when the LMS preferences contain at least one enabled entry, at least one
        /// whose custom field SHOW_IN_STUDENT_PORTAL equals "True", and at least one with a
        /// non-empty "Front End URL". Each test scans all preferences on its own, so different
        /// entries can meet the three conditions. An empty list yields false, and the match on
        /// "True" is case-sensitive.
        /// </summary>
        private bool ShowLmsTile()
        {
            var preferences = _lmsSettings.IntegrationPreferences;
            return preferences.Any(x => x.IsEnabled)
                && preferences.Any(y => y.CustomFields.Any(x => x.FieldName == "SHOW_IN_STUDENT_PORTAL" && x.FieldValue == "True"))
                && preferences.Any(y => y.CustomFields.Any(x => x.FieldName == "Front End URL" && !string.IsNullOrEmpty(x.FieldValue)));
        }

        /// <summary>
        /// Sets the default heading, resolves branding from the base URI, and subscribes to
        /// authentication changes. It then loads the profile if the cascaded user is authenticated.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            _headerText = string.Format("{0} - {1}", _loc["WELCOME_TO_QUASALIX"], _loc["STUDENT_PORTAL"]);

            bool customBackground = false;

            demoMode = NavigationManager.BaseUri.Contains("demo");

            // The special host is matched case-insensitively anywhere in the base URI. It skips
            // the settings lookup entirely, so it always ends up with the "#333333" background.
            if (NavigationManager.BaseUri.ToUpper().Contains("NORTHFIELD"))
            {
                _hostName = "northfield";
                _welcomeHeaderClass = "";
            }
            else
            {
                // The lowercased base URI is the key for the institution's portal settings; each
                // setting replaces its default only when it is non-blank.
                string url = NavigationManager.BaseUri.ToLower();

                var siteSettings = await _institutionService.GetStudentPortalSettingsByUrl(url);

                if (siteSettings != null)
                {
                    if (!string.IsNullOrWhiteSpace(siteSettings.StudentPortalPageHeading))
                        _headerText = siteSettings.StudentPortalPageHeading;
                    if (!string.IsNullOrWhiteSpace(siteSettings.StudentPortalLogoFileUrl))
                        _portalLogo = siteSettings.StudentPortalLogoFileUrl;
                    if (!string.IsNullOrWhiteSpace(siteSettings.StudentPortalLogoBackgroundColor))
                    {
                        _headerBackground = siteSettings.StudentPortalLogoBackgroundColor;
                        customBackground = true;
                    }
                }
            }
            // Reached in both branches: a site without its own colour, or with no settings at all,
            // falls back to "#333333".
            if (!customBackground)
                _headerBackground = "#333333";

            // Subscribed before awaiting the authentication state, so a sign-in that completes
            // later still reloads the profile; Dispose removes the handler.
            _authenticationStateProvider.AuthenticationStateChanged += OnAuthenticationStateChanged;

            var authState = await authenticationStateTask;
            // A missing state, user or identity leaves nothing to load, and the dashboard stays
            // empty.
            if (authState?.User?.Identity == null)
            {
                return;
            }

            if (authState.User.Identity.IsAuthenticated)
            {
                await TryGetStudentProfile();
            }
        }

        /// <summary>
        /// This is async void because it is an event handler, so exceptions can't reach the caller;
        /// TryGetStudentProfile catches its own. A re-render is requested after the profile
        /// is reloaded.
        /// </summary>
        private async void OnAuthenticationStateChanged(Task<AuthenticationState> task)
        {
            // Faulted or cancelled state tasks are ignored. InvokeAsync is used because the event
            // can be raised outside the renderer's synchronization context.
            if (task.IsCompletedSuccessfully)
            {
                await TryGetStudentProfile();
                await InvokeAsync(StateHasChanged);
            }
        }

        /// <summary>
        /// Removes the handler added in OnInitializedAsync, so the provider stops calling into this
        /// component once it leaves the page.
        /// </summary>
        public void Dispose()
        {
            _authenticationStateProvider.AuthenticationStateChanged -= OnAuthenticationStateChanged;
        }

        /// <summary>
        /// Fetches the profile from the "Profile" endpoint of the named "StudentPortalAPI" client.
        /// Only for LoginStatus "OK" does it pass the default enrollment's institution id to the
        /// JavaScript function saveUserSessionSetting, record the student id, and load the LMS
        /// settings and content elements. Any exception, including one from those follow-up calls,
        /// is written to the console and leaves _data as an empty model, so the authorized view
        /// stops waiting.
        /// </summary>
        private async Task TryGetStudentProfile()
        {
            try
            {
                using (var client = _httpClientFactory.CreateClient("StudentPortalAPI"))
                {
                    var profile = await client.GetFromJsonAsync<StudentProfileModel>("Profile");

                    // Assigned before the status check so that RenderDashboard can still read
                    // NotFound and UserName when the later calls are skipped. A null response
                    // makes the status check throw, and the catch then installs an empty model.
                    _data = profile;

                    if (_data.LoginStatus == "OK")
                    {
                        // save session preferences
                        await _jsRuntime.InvokeAsync<string>("saveUserSessionSetting", "default-institution", _data.GetDefaultStudentEnrollment().InstitutionId.ToString());

                        _studentId = profile.DefaultStudentId;
                        _lmsSettings = await _integrationSectionsService.GetIntegrationPreferencesAsync(IntegrationSections.LMS);
                        _contentElements = await _institutionService.GetStudentPortalContentElementsAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                _data = new StudentProfileModel();
            }
        }

        private void HandleEditProfileClick()
        {
            NavigationManager.NavigateTo("/profile");
        }
        private void HandleShowDegreePlanning()
        {
            NavigationManager.NavigateTo("/degreeplanning");
        }

        private void HandleShowCourseRegistration()
        {
            NavigationManager.NavigateTo("/courseregistration");
        }

        private void HandleShowAccount()
        {
            NavigationManager.NavigateTo("/account");
        }

        private void HandleShowFinancialAid()
        {
            NavigationManager.NavigateTo("/financialaid");
        }

        /// <summary>
        /// Passes the chosen id under "current-student" to the saveUserSessionSetting JavaScript
        /// function. It then force-loads the root page, so the app starts over and fetches the
        /// profile again.
        /// </summary>
        private async Task HandleSwitchEnrollmentClick(int id)
        {
            await _jsRuntime.InvokeVoidAsync("saveUserSessionSetting", "current-student", id.ToString());
            NavigationManager.NavigateTo("/", true);
        }

        /// <summary>
        /// Example: an area of "degreeprogress" navigates to "/degreeprogress".
        /// </summary>
        private void HandleShowDegreeProgressDetail(string area)
        {
            NavigationManager.NavigateTo("/" + area);
        }

        /// <summary>
        /// Starts an interactive sign-in that returns to the current page. The "prompt" value
        /// "login" asks the identity provider to show its login screen even when a session exists.
        /// For URIs containing the special host marker, a login hint pre-fills the expected email
        /// domain.
        /// </summary>
        private void HandleNewLoginClick()
        {
            var options = new InteractiveRequestOptions()
            {
                Interaction = InteractionType.SignIn,
                ReturnUrl = NavigationManager.Uri
            };
            options.TryAddAdditionalParameter("prompt", "login");
            if (NavigationManager.Uri.ToLower().Contains("northfieldu"))
                options.TryAddAdditionalParameter("loginHint", "user@northfieldu.example");
            NavigationManager.NavigateToLogin("authentication/login", options);
        }
    }
}
