/*
 * Renders a Telerik combo box of catalogs that the injected service loads once at initialization,
 * showing each catalog's Name and using its Id as the value. A pick updates SelectedValue and is
 * reported through SelectedValueChanged, so a parent can bind SelectedValue two-way.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Academics.Catalogs;

public class CatalogRequiredComboBox : ComponentBase
{
    /// <summary>
    /// Starts empty so the render before loading finishes shows no items instead of failing on
    /// null.
    /// </summary>
    List<CatalogModel> Data { get; set; } = new List<CatalogModel>();

    [Inject]
    private ICatalogsService _service { get; set; }

    [Parameter]
    public int SelectedValue { get; set; }

    [Parameter]
    public EventCallback<int> SelectedValueChanged { get; set; }

    [Parameter]
    public string Id { get; set; } = null;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikComboBox<CatalogModel, int>>(0);
        builder.AddAttribute(1, "Data", Data);
        builder.AddAttribute(2, "Id", Id);
        builder.AddAttribute(3, "TextField", "Name");
        builder.AddAttribute(4, "ValueField", "Id");
        builder.AddAttribute(5, "Value", SelectedValue);
        // Names SelectedValue as the bound field, which form validation uses.
        builder.AddAttribute(6, "ValueExpression", (Expression<Func<int>>)(() => SelectedValue));
        builder.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<int>(this, HandleValueChanged));
        builder.AddAttribute(8, "Width", "100%");
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        // Blazor renders again once this awaited load completes, so the list appears without an
        // explicit StateHasChanged.
        Data = await _service.GetListAsync();
    }

    private async Task HandleValueChanged(int id)
    {
        // Stored locally first so the next render keeps the pick even if the parent does not bind
        // it back.
        SelectedValue = id;
        await SelectedValueChanged.InvokeAsync(SelectedValue);
    }
}
