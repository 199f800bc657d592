// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class CardBody : CardBlock
{
    [Parameter] public string Class { get; set; }

    protected override string CssClass => $"k-card-body {Class}";
}
