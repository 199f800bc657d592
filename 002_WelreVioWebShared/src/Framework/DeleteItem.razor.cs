/*
 * Confirmation dialog that deletes an item through a named HTTP client. HandleDeleteItem builds
 * the route from the parameters and issues a DELETE. On success it notifies, closes itself through
 * the two-way IsVisible binding and raises OnSaveEvent. On failure it shows the response body as
 * an error and stays open.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace WelreVio.Web.Shared.Framework;

public partial class DeleteItem
{
    [Parameter]
    public int ItemId { get; set; }

    [Parameter]
    public int SubItemId { get; set; }

    [Parameter]
    public string ItemType { get; set; }

    [Parameter]
    public string ModuleName { get; set; }

    [Parameter]
    public string ControllerName { get; set; }

    [Parameter]
    public bool IsReferenceType { get; set; } = false;

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    [Inject]
    private IHttpClientFactory _httpClientFactory { get; set; }

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback<bool> IsVisibleChanged { get; set; }

    [Parameter]
    public EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs> OnSaveEvent { get; set; }

    [CascadingParameter]
    public NotificationComponent notifier { get; set; }

    private bool _pageable { get; set; }

    private bool _activeOnly { get; set; } = true;

    private int _pageSize { get; set; } = 15;

    private ReferenceItemModel _selectedItem { get; set; } = new();

    async Task OnClear()
    {
        await HandleValueChanged(false);
    }

    /// <summary>
    /// Sets the local value and raises IsVisibleChanged so a parent bound to IsVisible sees the
    /// dialog close.
    /// </summary>
    private async Task HandleValueChanged(bool value)
    {
        IsVisible = value;
        await IsVisibleChanged.InvokeAsync(IsVisible);
    }

    private async Task HandleDeleteItem()
    {
        var path = string.Empty;
        // Reference types are deleted by type name alone, ignoring ItemId and ControllerName.
        if (IsReferenceType)
        {
            path = "ReferenceTypes/" + ItemType;
        }
        else
        {
            // A SubItemId of 0 means no sub-item: ControllerName X, ItemId 5, ItemType Y and
            // SubItemId 3 give X/5/Y/3, while SubItemId 0 gives X/5.
            if (SubItemId != 0)
                path = $"{ControllerName}/{ItemId}/{ItemType}/{SubItemId}";
            else
                path = $"{ControllerName}/{ItemId}";
        }

        using var client = _httpClientFactory.CreateClient(ModuleName + "API");

        var content = await client.DeleteAsync(path);

        if (content.IsSuccessStatusCode)
        {
            // notifier is cascaded and may be absent, in which case the message is skipped rather
            // than throwing.
            notifier?.ShowSuccess(_loc["ITEM_DELETED"]);
            await HandleValueChanged(false);
            await OnSaveEvent.InvokeAsync();
        }
        else
        {
            var error = await content.Content.ReadAsStringAsync();

            notifier?.ShowError(_loc["ERROR_DELETING_ITEM"], error);
        }
    }
}
