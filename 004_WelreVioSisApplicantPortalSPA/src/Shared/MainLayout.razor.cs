/*
 * Lays out every applicant portal page inside TelerikRootComponent. It adds a
 * NotificationComponent whose captured reference is cascaded, then the page title and a LoginState
 * wrapper. That wrapper holds the institution heading, HeaderButtons, an optional logo banner and
 * the routed Body. Institution branding comes from OnParametersSetAsync: it reads a
 * "default-institution" session setting through JS interop, loads that institution and saves its
 * id back. When the service returns null, an empty InstitutionModel is used instead. A trailing
 * style block sets the banner background to the institution's colour.
 */
using WelreVio.Sis.ApplicantPortal.SPA.Models;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.ApplicantPortal.SPA.Shared;

public class MainLayout : LayoutComponentBase
{
    /// <summary>
    /// Added as an empty-valued attribute to each element this layout emits, so stylesheet
    /// selectors keyed on that attribute match them.
    /// </summary>
    private const string CssScope = "b-w7egzrjlba";

    [Inject] private IJSRuntime _jsRuntime { get; set; }

    [Inject] private NavigationManager _navigationManager { get; set; }

    [Inject] private IInstitutionsService _institutionService { get; set; }

    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    /// <summary>
    /// Used here only to carry the parsed institution id into the service call.
    /// </summary>
    private SignUpModel _model { get; set; } = new SignUpModel();

    /// <summary>
    /// Starts as an empty model, so rendering before or without a successful lookup reads its
    /// default property values instead of null.
    /// </summary>
    private InstitutionModel _institution { get; set; } = new InstitutionModel();

    private NotificationComponent notifier { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikRootComponent>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(root =>
        {
            root.OpenComponent<NotificationComponent>(2);
            // The reference is assigned after the component renders. On the first render, notifier
            // is still null when it is cascaded below, and the captured instance only reaches
            // descendants on a later render of this layout.
            root.AddComponentReferenceCapture(3, value => notifier = (NotificationComponent)value);
            root.CloseComponent();

            root.AddMarkupContent(4, "\n    ");

            root.OpenComponent<CascadingValue<NotificationComponent>>(5);
            root.AddAttribute(6, "Value", notifier);
            root.AddAttribute(7, "ChildContent", (RenderFragment)(page =>
            {
                page.OpenElement(8, "div");
                page.AddAttribute(9, "class", "page");
                page.AddAttribute(10, CssScope);

                page.OpenElement(11, "main");
                page.AddAttribute(12, CssScope);

                page.OpenComponent<PageTitle>(13);
                page.AddAttribute(14, "ChildContent", (RenderFragment)(title => title.AddContent(15, _loc["APPLICATION_FOR_ADMISSION"].Value)));
                page.CloseComponent();

                page.AddMarkupContent(16, "\n                ");

                // Wrapping the header and Body in one LoginState lets HeaderButtons and routed
                // pages share the same cascaded session instance.
                page.OpenComponent<LoginState>(17);
                page.AddAttribute(18, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenElement(19, "div");
                    content.AddAttribute(20, "class", "row");
                    content.AddAttribute(21, "style", "--bs-gutter-x: 0;");
                    content.AddAttribute(22, CssScope);

                    content.OpenElement(23, "div");
                    content.AddAttribute(24, "class", "col header-program");
                    // The title attribute repeats the heading text as a tooltip.
                    content.AddAttribute(25, "title", _institution.ApplicantPortalPageHeading);
                    content.AddAttribute(26, CssScope);
                    content.AddContent(27, _institution.ApplicantPortalPageHeading);
                    content.CloseElement();

                    content.AddMarkupContent(28, "\n                        ");

                    content.OpenComponent<HeaderButtons>(29);
                    content.CloseComponent();

                    content.CloseElement();

                    content.AddMarkupContent(30, "\n                    ");

                    content.OpenElement(31, "div");
                    content.AddAttribute(32, "class", "banner-container");
                    content.AddAttribute(33, CssScope);

                    // This div is always emitted; it stays empty unless a logo URL is set.
                    content.OpenElement(34, "div");
                    content.AddAttribute(35, CssScope);
                    if (!string.IsNullOrEmpty(_institution.ApplicantPortalLogoFileUrl))
                    {
                        content.OpenElement(36, "div");
                        content.AddAttribute(37, "class", "institution-name");
                        content.AddAttribute(38, CssScope);
                        content.OpenElement(39, "img");
                        content.AddAttribute(40, "height", "90");
                        content.AddAttribute(41, "src", _institution.ApplicantPortalLogoFileUrl);
                        content.AddAttribute(42, CssScope);
                        content.CloseElement();
                        content.CloseElement();
                    }
                    content.CloseElement();

                    content.AddMarkupContent(43, "\n                        ");

                    content.OpenElement(44, "div");
                    content.AddAttribute(45, "class", "main");
                    content.AddAttribute(46, CssScope);
                    content.OpenElement(47, "div");
                    content.AddAttribute(48, "class", "content");
                    content.AddAttribute(49, CssScope);
                    // Body is the routed page content that LayoutComponentBase supplies.
                    content.AddContent(50, Body);
                    content.CloseElement();
                    content.CloseElement();

                    content.CloseElement();
                }));
                page.CloseComponent();

                page.CloseElement();
                page.CloseElement();
            }));
            root.CloseComponent();
        }));
        builder.CloseComponent();

        builder.AddMarkupContent(51, "\n\n\n");

        // Emitted after TelerikRootComponent as a sibling. The colour goes through AddContent, so
        // it is HTML-encoded. Example: "#004080" yields "background-color: #004080 !important".
        builder.OpenElement(52, "style");
        builder.AddAttribute(53, CssScope);
        builder.AddMarkupContent(54, "\n    .banner-container {\n        background-color: ");
        builder.AddContent(55, _institution.ApplicantPortalBackgroundColor);
        builder.AddMarkupContent(56, " !important\n    }\n");
        builder.CloseElement();
    }

    /// <summary>
    /// Runs whenever the layout receives parameters, including when navigation changes Body, so the
    /// setting is read and the institution reloaded each time.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        // If the setting is missing or not an integer, TryParse fails and the current _institution
        // is kept with no service call. Example: "12" loads institution 12.
        if (int.TryParse(await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", "default-institution"), out int institutionId))
        {
            _model.InstitutionId = institutionId;

            _institution = await _institutionService.GetAsync(_model.InstitutionId);

            if (_institution is not null)
            {
                // Stores the loaded institution's own Id as the session setting.
                await _jsRuntime.InvokeAsync<string>("saveUserSessionSetting", "default-institution", _institution.Id.ToString());
            }
            else
            {
                // Replaces a null result so property reads in BuildRenderTree do not dereference
                // null.
                _institution = new InstitutionModel();
            }
        }
    }
}
