// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class GridColumn : GridPart
{
    [Parameter] public string Field { get; set; }
    [Parameter] public string Title { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public RenderFragment<object> Template { get; set; }
    [Parameter] public bool Visible { get; set; } = true;
    [Parameter] public bool VisibleInColumnChooser { get; set; } = true;
    [Parameter] public RenderFragment<FilterMenuTemplateContext> FilterMenuTemplate { get; set; }
    [Parameter] public FilterMenuType? FilterMenuType { get; set; }
    [Parameter] public ColumnTextAlign? TextAlign { get; set; }
    [Parameter] public RenderFragment<object> EditorTemplate { get; set; }
    [Parameter] public RenderFragment<FooterTemplateContext> FooterTemplate { get; set; }
    [Parameter] public RenderFragment<FooterTemplateContext> GroupFooterTemplate { get; set; }
    [Parameter] public bool Groupable { get; set; } = true;
    [Parameter] public bool Editable { get; set; } = true;
    [Parameter] public string DisplayFormat { get; set; }
    [Parameter] public bool Filterable { get; set; } = true;
    [Parameter] public bool Sortable { get; set; } = true;

    private string _shown;

    protected override void OnParametersSet()
    {
        var shown = $"{Field}|{Title}|{Width}|{Visible}";
        if (_shown != null && _shown != shown) Grid?.Register(this);
        _shown = shown;
    }
}
