/*
 * Holds the signed-in user's id, names, email and token, and cascades itself to its child content
 * so descendants can take this same instance as a cascading LoginState. SetLoginState copies the
 * fields from another instance and rerenders, while ClearSession resets them to their defaults.
 */
using Microsoft.AspNetCore.Components;

namespace WelreVio.Web.Shared.Admissions
{
    public class LoginState : ComponentBase
    {
        [Parameter]
        public RenderFragment ChildContent { get; set; }
        public int Id { get; set; }
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public string EmailAddress { get; set; } = string.Empty;
        public string Token { get; set; } = string.Empty;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<LoginState>>(0);
            // Cascades this instance itself, so any descendant holding it reads the fields as they
            // currently are.
            __builder.AddAttribute(1, "Value", this);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddContent(3, ChildContent);
            }));
            __builder.CloseComponent();
        }

        /// <summary>
        /// A null argument is ignored and leaves the current values as they are. Otherwise all five
        /// fields are overwritten and a rerender is requested.
        /// </summary>
        public void SetLoginState(LoginState values)
        {
            if (values == null)
            {
                return;
            }
            else
            {
                Id = values.Id;
                FirstName = values.FirstName;
                LastName = values.LastName;
                EmailAddress = values.EmailAddress;
                Token = values.Token;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Unlike SetLoginState, this does not call StateHasChanged, so the cleared values show in
        /// the UI only when something else causes a render.
        /// </summary>
        public void ClearSession()
        {
            Id = 0;
            Token = string.Empty;
            FirstName = string.Empty;
            LastName = string.Empty;
            EmailAddress = string.Empty;
        }

    }
}
