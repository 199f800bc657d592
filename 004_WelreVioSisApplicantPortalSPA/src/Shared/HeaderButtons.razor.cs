/*
 * Renders the applicant portal's header buttons from the cascaded LoginState. With no token it
 * shows sign-up and sign-in; otherwise it shows sign-out, plus change-password once an applicant
 * auth token is known. OnParametersSetAsync looks up the applicant only when the cascaded token
 * differs from the last one seen. It keeps that applicant's AuthToken and the session's
 * institution id, which the change-password handler later puts into its URL. Every handler
 * navigates client-side without forcing a reload or replacing history.
 */
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System;
using System.Threading.Tasks;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.ApplicantPortal.SPA.Shared;

public class HeaderButtons : ComponentBase
{
    [Inject] private IApplicantService _applicantService { get; set; }

    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    [Inject] private NavigationManager _navigationManager { get; set; }


    /// <summary>
    /// Supplied by the enclosing LoginState component. If nothing is cascaded, the initializer's
    /// instance stays, and its empty Token selects the sign-up/sign-in branch.
    /// </summary>
    [CascadingParameter]
    public LoginState LoginState { get; set; } = new LoginState();
    private int InstitutionId { get; set; }
    private string AuthToken { get; set; } = string.Empty;
    /// <summary>
    /// Last LoginState.Token handled by OnParametersSetAsync, kept so the applicant lookup runs
    /// once per token change instead of on every parameter set.
    /// </summary>
    private string userToken { get; set; } = string.Empty;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "col col-12 col-sm-auto header-buttons");

        // Reads Token directly, so a session that exists only in local storage counts as signed
        // out here until IsSignedIn copies it into LoginState.
        if (string.IsNullOrEmpty(LoginState.Token))
        {
            builder.OpenComponent<TelerikButton>(2);
            builder.AddAttribute(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleSignUpClick));
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(content => content.AddContent(5, _loc["SIGN_UP"].Value)));
            builder.CloseComponent();

            builder.AddMarkupContent(6, "\n        ");

            builder.OpenComponent<TelerikButton>(7);
            builder.AddAttribute(8, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleSignInClick));
            builder.AddAttribute(9, "ChildContent", (RenderFragment)(content => content.AddContent(10, _loc["SIGN_IN"].Value)));
            builder.CloseComponent();
        }
        else
        {
            // AuthToken stays empty until the applicant lookup has filled it, so change-password
            // appears only after that completes.
            if (!string.IsNullOrWhiteSpace(AuthToken))
            {
                builder.OpenComponent<TelerikButton>(11);
                builder.AddAttribute(12, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleChangePasswordClick));
                builder.AddAttribute(13, "Class", "mr-1");
                builder.AddAttribute(14, "ChildContent", (RenderFragment)(content => content.AddContent(15, _loc["CHANGE_PASSWORD"].Value)));
                builder.CloseComponent();
            }

            builder.OpenComponent<TelerikButton>(16);
            builder.AddAttribute(17, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleSignOutClick));
            builder.AddAttribute(18, "ChildContent", (RenderFragment)(content => content.AddContent(19, _loc["SIGN_OUT"].Value)));
            builder.CloseComponent();
        }

        builder.CloseElement();
    }

    protected override async Task OnParametersSetAsync()
    {
        // Example: both start empty, so nothing is fetched. When Token becomes a non-empty value,
        // the comparison differs, the new value is recorded, and the applicant is loaded.
        if (userToken != LoginState.Token)
        {
            userToken = LoginState.Token;

            // Returns true whenever Token is non-blank; otherwise it may restore the session from
            // local storage first.
            if (await LoginState.IsSignedIn())
            {
                var applicant = await _applicantService.GetByIdAsync(LoginState.Id);
                AuthToken = applicant.AuthToken;
                InstitutionId = LoginState.InstitutionId;
            }
        }
    }

    private void HandleSignUpClick()
    {
        _navigationManager.NavigateTo("/", forceLoad: false, replace: false);
    }

    private void HandleSignInClick()
    {
        _navigationManager.NavigateTo("/sign-in", forceLoad: false, replace: false);
    }

    private void HandleSignOutClick()
    {
        _navigationManager.NavigateTo("/sign-out", forceLoad: false, replace: false);
    }

    private void HandleChangePasswordClick()
    {
        // Example: AuthToken "abc" and InstitutionId 3 give "/continue-app/abc/?instid=3".
        _navigationManager.NavigateTo($"/continue-app/{AuthToken}/?instid={InstitutionId}", forceLoad: false, replace: false);
    }
}
