/*
 * Ends the session when the page opens, then moves to /sign-in.
 */
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using Microsoft.AspNetCore.Components;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    [Route("/sign-out")]
    public partial class SignOut
    {
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [CascadingParameter]
        public LoginState LoginState { get; set; } = new LoginState();

        protected override async Task OnInitializedAsync()
        {
            await LoginState.ClearSession();
            // The third argument replaces the current history entry, so Back does not return to
            // this page and sign out again.
            _navigationManager.NavigateTo("/sign-in", false, true);
        }
    }
}
