// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

public class TelerikDateInput<TValue> : TelerikDateInputBase<TValue>
{
    protected override string InputType => "date";
    protected override string InputFormat => "yyyy-MM-dd";
}
