// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class TelerikDateTimePicker<TValue> : TelerikDateInputBase<TValue>
{
    [Parameter] public string Format { get; set; }

    protected override string InputType => "datetime-local";
    protected override string InputFormat => "yyyy-MM-ddTHH:mm";
}
