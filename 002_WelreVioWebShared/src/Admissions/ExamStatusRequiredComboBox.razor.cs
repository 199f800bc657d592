/*
 * Renders a Telerik multi-column combo box of exam statuses, with a name column and a code column.
 * It supports two-way binding of the selected status id and the matching ReferenceItemModel. On
 * initialization it fetches the status list as JSON through the "AdmissionsAPI" named HTTP client.
 * It then runs the same change handler the combo box uses, so the parent receives the item for its
 * initial id. Every later selection goes through HandleValueChanged, which raises
 * SelectedValueChanged and then SelectedItemChanged. The list keeps the order the API returns.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Net.Http.Json;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Admissions;

public class ExamStatusRequiredComboBox : ComponentBase
{
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
    [Inject] private IHttpClientFactory _httpClientFactory { get; set; } = default!;

    [Parameter] public string Width { get; set; } = "100%";
    [Parameter] public int SelectedValue { get; set; } = default!;
    [Parameter] public EventCallback<int> SelectedValueChanged { get; set; }
    [Parameter] public string Id { get; set; } = default!;
    [Parameter] public bool Enabled { get; set; } = true;
    [Parameter] public ReferenceItemModel SelectedItem { get; set; } = default!;
    [Parameter] public EventCallback<ReferenceItemModel> SelectedItemChanged { get; set; }
    
    private TelerikMultiColumnComboBox<ReferenceItemModel, int> examListCombo { get; set; } = default!;
    private int _selectedExamStatusId { get; set; } = default!;
    private ReferenceItemModel _selectedExamStatus { get; set; } = default!;
    private List<ReferenceItemModel> Data { get; set; } = new List<ReferenceItemModel>();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are constant literals so render diffing pairs each parameter with the
        // same frame across renders.
        builder.OpenComponent<TelerikMultiColumnComboBox<ReferenceItemModel, int>>(0);
        builder.AddComponentParameter(1, "Width", Width);
        builder.AddComponentParameter(2, "Data", Data);
        builder.AddComponentParameter(3, "Value", SelectedValue);
        // ValueExpression accompanies Value and ValueChanged so the Telerik input can identify the
        // bound field, as Blazor inputs do for validation.
        builder.AddComponentParameter(4, "ValueExpression", (Expression<Func<int>>)(() => SelectedValue));
        builder.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<int>(this, HandleValueChanged));
        builder.AddComponentParameter(6, "Filterable", true);
        builder.AddComponentParameter(7, "Enabled", Enabled);
        // Name is the displayed text and Id the int value, so ReferenceItemModel must expose both
        // under these names.
        builder.AddComponentParameter(8, "TextField", "Name");
        builder.AddComponentParameter(9, "ValueField", "Id");
        builder.AddComponentParameter(10, "MultiColumnComboBoxColumns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<MultiColumnComboBoxColumn>(11);
            columns.AddComponentParameter(12, "Width", "260px");
            columns.AddComponentParameter(13, "Field", "Name");
            columns.AddComponentParameter(14, "Title", _loc["NAME"].Value);
            columns.CloseComponent();
            columns.AddMarkupContent(15, "\n        ");
            columns.OpenComponent<MultiColumnComboBoxColumn>(16);
            columns.AddComponentParameter(17, "Width", "100px");
            columns.AddComponentParameter(18, "Field", "Code");
            columns.AddComponentParameter(19, "Title", _loc["CODE"].Value);
            columns.CloseComponent();
        }));
        // The captured reference exists only after the combo box has rendered once.
        builder.AddComponentReferenceCapture(20, value => examListCombo = (TelerikMultiColumnComboBox<ReferenceItemModel, int>)value);
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        await RefreshExamList();
        // Runs the change handler with the incoming value so SelectedItem is resolved against the
        // loaded statuses and raised to the parent.
        await HandleValueChanged(SelectedValue);
    }
    
    private async Task HandleValueChanged(int id)
    {
        SelectedValue = id;
        await SelectedValueChanged.InvokeAsync(SelectedValue);

        // A value with no matching status, such as 0, makes SelectedItem null.
        SelectedItem = Data.FirstOrDefault(w => w.Id == id) ;
        await SelectedItemChanged.InvokeAsync(SelectedItem);
    }

    private async Task HandleExamListRefreshClick()
    {
        await RefreshExamList();
        examListCombo.Open();
    }

    private async Task RefreshExamList()
    {
        // The relative path is resolved against the base address configured for the
        // "AdmissionsAPI" named client.
        string url = $"ReferenceTypes/ExamStatuses";

        // The client comes from the factory on each load and is disposed when the request
        // finishes.
        using (var client = _httpClientFactory.CreateClient("AdmissionsAPI"))
        {
            // GetFromJsonAsync deserializes the JSON body, and the list is assigned to Data
            // without sorting or filtering.
            List<ReferenceItemModel>? list = await client.GetFromJsonAsync<List<ReferenceItemModel>>(url);
            Data = list;
        }
    }
}
