// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class TelerikTimePicker<TValue> : TelerikDateInputBase<TValue>
{
    [Parameter] public bool ReadOnly { get; set; }

    protected override string InputType => "time";
    protected override string InputFormat => "HH:mm";
    protected override bool IsReadOnly => ReadOnly;
}
