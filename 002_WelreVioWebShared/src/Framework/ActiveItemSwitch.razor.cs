/*
 * Keeps an entity's active flag in DateObsolete: switching off stamps the current time, switching
 * on clears it, then EntityChanged passes the entity back.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using Microsoft.AspNetCore.Components;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Framework;

public partial class ActiveItemSwitch<TEditModel> where TEditModel : BaseCrudModel
{
    [Parameter]
    public TEditModel Entity { get; set; }

    [Parameter]
    public EventCallback<TEditModel> EntityChanged { get; set; }

    [CascadingParameter]
    private bool isReadonly { get; set; }

    private async Task HandleSwitchChanged(object value)
    {
        // The boxed switch value must be a bool or the cast throws.
        var newvalue = (bool)value;
        Entity.DateObsolete = !newvalue ? DateTimeOffset.Now : null;

        await EntityChanged.InvokeAsync(Entity);
    }
}
