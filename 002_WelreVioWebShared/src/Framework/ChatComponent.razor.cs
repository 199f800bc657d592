/*
 * Toggles the chat area between a normal and an enlarged CSS class, with the chevron icon
 * following the size.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using WelreVio.Sis.WebApp.Shared;

namespace WelreVio.Web.Shared.Framework;

public partial class ChatComponent
{
    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    private string chatclass { get; set; } = "chat_area";

    private string chaticon { get; set; } = "arrow-chevron-up";

    void ToggleHeight()
    {
        chatclass = chatclass == "chat_area" ? "big-chat_area" : "chat_area";
        // Reads the just-updated class, so the chevron points up when small and down when
        // enlarged.
        chaticon = chatclass == "chat_area" ? "arrow-chevron-up" : "arrow-chevron-down";
    }
}
