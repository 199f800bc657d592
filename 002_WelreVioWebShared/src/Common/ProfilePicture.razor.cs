/*
 * Shows a person's avatar: the picture at ProfilePicturePath when one is given, and otherwise
 * initials built from FullName. Clicking the picture sets a flag that renders a modal window with
 * an enlarged copy, and the window's close action clears the flag again.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System;
using System.Linq;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Common
{
    public class ProfilePicture : ComponentBase
    {
        [Parameter]
        public string ProfilePicturePath { get; set; }
        [Parameter]
        public string FullName { get; set; }

        /// <summary>
        /// Controls whether the enlarged-image window is rendered at all. Only the avatar click
        /// sets it, and only the window's close action clears it.
        /// </summary>
        private bool _windowVisible { get; set; }
        [Inject] IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The window is part of the render tree only while visible, so closing it removes it
            // rather than hiding it.
            if (_windowVisible)
            {
                builder.OpenComponent<TelerikWindow>(0);
                builder.AddAttribute(1, "Modal", true);
                builder.AddAttribute(2, "Visible", _windowVisible);
                builder.AddAttribute(3, "WindowActions", (RenderFragment)(actionsBuilder =>
                {
                    actionsBuilder.OpenComponent<WindowAction>(4);
                    // The close action uses the fixed built-in action name "Close".
                    actionsBuilder.AddAttribute(5, "Name", "Close");
                    actionsBuilder.AddAttribute(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCloseWindow));
                    actionsBuilder.CloseComponent();
                }));
                builder.AddAttribute(7, "WindowContent", (RenderFragment)(contentBuilder =>
                {
                    contentBuilder.OpenElement(8, "img");
                    contentBuilder.AddAttribute(9, "src", ProfilePicturePath);
                    // The enlarged copy is forced to 500 by 500, whatever the picture's own
                    // proportions.
                    contentBuilder.AddAttribute(10, "height", "500");
                    contentBuilder.AddAttribute(11, "width", "500");
                    contentBuilder.CloseElement();
                }));
                builder.CloseComponent();
            }

            // A null or empty path falls back to initials, which have no click handler and so
            // never open the window.
            if (!string.IsNullOrEmpty(ProfilePicturePath))
            {
                builder.OpenComponent<TelerikAvatar>(12);
                builder.AddAttribute(13, "Type", AvatarType.Image);
                builder.AddAttribute(14, "ChildContent", (RenderFragment)(avatarBuilder =>
                {
                    avatarBuilder.OpenElement(15, "img");
                    avatarBuilder.AddAttribute(16, "src", ProfilePicturePath);
                    avatarBuilder.AddAttribute(17, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleImageClick));
                    avatarBuilder.CloseElement();
                }));
                builder.CloseComponent();
            }
            else
            {
                var initials = string.Empty;
                // Takes the first character of each space-separated word and skips repeated
                // spaces: "Ana  Maria Lopez" gives "AML". Case is kept, so "ana lopez" gives "al".
                // FullName must be non-null here.
                FullName.Split(" ", StringSplitOptions.RemoveEmptyEntries).ToList().ForEach(x => initials += x.Substring(0, 1));

                builder.OpenComponent<TelerikAvatar>(18);
                builder.AddAttribute(19, "Type", AvatarType.Text);
                builder.AddAttribute(20, "ChildContent", (RenderFragment)(avatarBuilder =>
                {
                    avatarBuilder.AddContent(21, initials);
                }));
                builder.CloseComponent();
            }

            // A pointer cursor on the avatar image shows that it can be clicked.
            builder.AddMarkupContent(22, "<style>\n    .k-avatar-image {\n        cursor: pointer;\n    }\n</style>");
        }

        private void HandleImageClick()
        {
            _windowVisible = true;
        }
        private void HandleCloseWindow()
        {
            _windowVisible = false;
        }
    }
}
