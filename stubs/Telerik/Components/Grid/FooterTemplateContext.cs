// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

public class FooterTemplateContext
{
    public decimal? Sum { get; set; }
}
