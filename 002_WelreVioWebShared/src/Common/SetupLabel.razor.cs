/*
 * Renders a form label with Name, an optional red asterisk for Required and, when the user may use
 * Route, a small button that opens that route in a new browser tab. On initialization it reads the
 * session institution id through JavaScript, loads authorized menu items for MenuType when one is
 * given (otherwise it uses the cascaded list), and checks menu children whose NavigatePath
 * contains Route. A matching child that is neither denied nor read-only enables the button. On
 * click, "{instid}" in the route is replaced with the institution id before the tab opens.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Text.Json;

namespace WelreVio.Web.Shared.Common;

public partial class SetupLabel : ComponentBase
{
    [Inject] private IMenuService _menuService { get; set; } = null!;

    [Parameter] public string? Route { get; set; }
    [Parameter] public string For { get; set; } = string.Empty;

    [Parameter] public bool IsEnabled { get; set; } = true;
    [Parameter] public string? Name { get; set; }

    [Parameter] public MenuType? MenuType { get; set; }

    [Inject] private IJSRuntime _jsRuntime { get; set; } = null!;

    [Parameter] public bool Required { get; set; }

    [CascadingParameter] public bool isReadonly { get; set; }

    /// <summary>
    /// Cascaded menu tree; replaced by a service call when MenuType is set.
    /// </summary>
    [CascadingParameter] public List<NavMenuItem> authorizedMenuItems { get; set; } = null!;

    private int _institutionId { get; set; }

    private bool _isAllowed { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "label");
        builder.AddAttribute(1, "for", For);
        builder.AddAttribute(2, "class", "k-label k-form-label setup-label");

        // The open-setup button appears only if access was granted, the form is not read-only and
        // the label is enabled.
        if (_isAllowed && !isReadonly && IsEnabled)
        {
            builder.OpenElement(3, "button");
            builder.AddAttribute(4, "type", "button");
            builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleLabelClick(Route!)));
            builder.AddAttribute(6, "class", "btn btn-link");
            builder.AddMarkupContent(7, "<i class=\"fal fa-external-link\"></i>");
            builder.CloseElement();
        }

        builder.AddContent(8, Name);

        if (Required)
        {
            builder.AddMarkupContent(9, "<i class=\"fa fa-solid fa-asterisk fa-xs\" style=\"color: #ff0000;\"></i>");
        }

        builder.CloseElement();

        // The style block is emitted with every label instance.
        builder.AddMarkupContent(10,
            "<style>\n" +
            "    .setup-label {\n" +
            "        display: inline;\n" +
            "    }\n\n" +
            "        .setup-label button {\n" +
            "            padding: 0;\n" +
            "        }\n\n" +
            "            .setup-label button i {\n" +
            "                font-size: small;\n" +
            "                padding: 0px 5px;\n" +
            "                float: left;\n" +
            "            }\n" +
            "</style>");
    }

    protected override async Task OnInitializedAsync()
    {
        var id = await _jsRuntime.InvokeAsync<string>("getUserSessionInstitutionId");
        // int.Parse throws if the JavaScript call returns null or non-numeric text, which ends
        // initialization.
        _institutionId = int.Parse(id);

        if (MenuType.HasValue)
        {
            authorizedMenuItems = await _menuService.GetAuthorizedMenuItems(MenuType.Value);
        }

        // A null menu list makes the condition false, so _isAllowed stays false; a denied match
        // does not stop the search, only a granting match does.
        for (var i=0; i< authorizedMenuItems?.Count && !_isAllowed; i++)
        {
            var menu = authorizedMenuItems[i];

            for (var j=0; j< menu.Children.Count && !_isAllowed; j++)
            {
                var child = menu.Children[j];

                // Substring match: Route "/setup/grades" also matches a child path
                // "/setup/grades/list".
                if (child.NavigatePath.Contains(Route!))
                {
                    _isAllowed = !child.IsDenied && !child.IsReadonly;
                }
            }
        }        
    }

    private async Task HandleLabelClick(string route)
    {
        if (route.Contains("{instid}"))
        {
            // Example: "/inst/{instid}/setup" with institution id 4 becomes "/inst/4/setup".
            route = route.Replace("{instid}", _institutionId.ToString());
        }

        // Calls the browser's window.open with "_blank", opening a new tab or window.
        await _jsRuntime.InvokeVoidAsync("open", route, "_blank");
    }
}
