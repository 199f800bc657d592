// Stand-in for Telerik UI for Blazor, written from this project's calls.

namespace Telerik.Blazor.Components;

public class CardFooter : CardBlock
{
    protected override string CssClass => "k-card-footer";
}
