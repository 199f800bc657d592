/*
 * Holds the signed-in applicant's session and cascades itself to its child content, so descendants
 * read and change one shared instance. SetLoginState writes the values to browser local storage
 * under "sessinfo", copies them into its properties and re-renders. IsSignedIn restores from that
 * key when the in-memory Token is blank. ClearSession removes the key and resets every property to
 * its initial value.
 */
using Blazored.LocalStorage;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace WelreVio.Sis.ApplicantPortal.SPA.Shared;

public class LoginState : ComponentBase
{
    [Parameter]
    public RenderFragment ChildContent { get; set; } = null!;

    [Inject] private ILocalStorageService localStorage { get; set; } = null!;

    public int Id { get; set; } = 0;
    public string FirstName { get; set; } = string.Empty;
    public string LastName { get; set; } = string.Empty;
    public string PersonalEmailAddress { get; set; } = string.Empty;
    public string Token { get; set; } = string.Empty;
    public int InstitutionId { get; set; } = 0;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<LoginState>>(0);
        builder.AddAttribute(1, "Value", this);
        // Child content is wrapped, so everything inside this component receives this instance as
        // the cascading LoginState.
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(3, ChildContent)));
        builder.CloseComponent();
    }

    public async Task SetLoginState(LoginState values)
    {
        // A null argument leaves both storage and the current properties unchanged.
        if(values == null) return;

        // Storage is written before the properties are copied, so storage already holds the new
        // session if this call faults after the write.
        await localStorage.SetItemAsync("sessinfo", values);

        Id = values.Id;
        FirstName = values.FirstName;
        LastName = values.LastName;
        PersonalEmailAddress = values.PersonalEmailAddress;
        Token = values.Token;
        InstitutionId = values.InstitutionId;

        StateHasChanged();
    }

    public async Task<bool> IsSignedIn()
    {
        // A non-blank Token returns true without touching storage. If the token is blank and the
        // key exists, the stored values are loaded and true is returned without checking the
        // loaded Token.
        if(string.IsNullOrWhiteSpace(Token))
        {
            if(!await localStorage.ContainKeyAsync("sessinfo"))
            {
                return false;
            }

            var storedState = await localStorage.GetItemAsync<LoginState>("sessinfo");
            await SetLoginState(storedState);
        }

        return true;
    }

    public async Task ClearSession()
    {
        if(await localStorage.ContainKeyAsync("sessinfo"))
        {
            await localStorage.RemoveItemAsync("sessinfo");
        }
        // Resets to the same values the property initializers use, but does not call
        // StateHasChanged.
        Id = 0;
        Token = string.Empty;
        FirstName = string.Empty;
        LastName = string.Empty;
        PersonalEmailAddress = string.Empty;
        InstitutionId = 0;
    }
}
