// Stand-in for Telerik UI for Blazor, written from this project's calls.

namespace Telerik.Blazor.Components;

public class CardSubTitle : CardBlock
{
    protected override string CssClass => "k-card-subtitle";
}
