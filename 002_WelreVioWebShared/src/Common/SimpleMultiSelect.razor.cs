/*
 * Wraps a Telerik multiselect over entities from the given CRUD service, showing each item's Name
 * and storing its Id. The selection is bound through SelectedValues and SelectedValuesChanged.
 * Items load once on initialization, and the control is disabled when the cascaded read-only flag
 * is set.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Common;

public partial class SimpleMultiSelect<TListModel,TEditModel> : ComponentBase
    where TListModel : class, ICrudModel
    where TEditModel : class, ICrudModel
{
    [Parameter] public ICrudService<TListModel, TEditModel> EntityService { get; set; } = null!;
    [Parameter] public List<int> SelectedValues { get; set; } = new List<int>();
    [Parameter] public EventCallback<List<int>> SelectedValuesChanged { get; set; }

    private List<TListModel> Data { get; set; } = new List<TListModel>();

    [Parameter] public string? Id { get; set; }

    [CascadingParameter] private bool isReadonly { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikMultiSelect<TListModel, int>>(0);
        builder.AddComponentParameter(1, "Id", Id);
        builder.AddComponentParameter(2, "OnChange", EventCallback.Factory.Create<object>(this, HandleSelectedValuesChanged));
        builder.AddComponentParameter(3, "TextField", "Name");
        builder.AddComponentParameter(4, "ValueField", "Id");
        builder.AddComponentParameter(5, "Data", Data);
        builder.AddComponentParameter(6, "Enabled", !isReadonly);
        builder.AddComponentParameter(7, "Value", SelectedValues);
        // Each change updates the local SelectedValues, but the parent is notified only when the
        // grid's OnChange fires, through HandleSelectedValuesChanged.
        builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<List<int>>(this, value => SelectedValues = value));
        builder.AddComponentParameter(9, "ValueExpression", (Expression<Func<List<int>>>)(() => SelectedValues));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();

        var models = await EntityService.GetListAsync();

        // Keeps active entities plus inactive ones that are already selected, so existing
        // selections still show; for example, inactive id 3 stays listed only if 3 is in
        // SelectedValues.
        Data = models.Where(w => w.IsActive || SelectedValues.Any(i => i == w.Id)).ToList();
    }

    private async Task HandleSelectedValuesChanged()
    {
        await SelectedValuesChanged.InvokeAsync(SelectedValues);
    }
}
