// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

public class TelerikDatePicker<TValue> : TelerikDateInputBase<TValue>
{
    protected override string InputType => "date";
    protected override string InputFormat => "yyyy-MM-dd";
}
