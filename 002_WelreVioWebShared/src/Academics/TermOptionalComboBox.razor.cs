/*
 * Provides a filterable multi-column combo box that selects an optional term by id, with code,
 * name, start-date and end-date columns. Terms are loaded from the terms service with the
 * ActiveOnly flag, both at init and when the header refresh icon is clicked. Terms of type "A" are
 * dropped, the rest are sorted by start date, and each gets a "Code - Name" display text. Each
 * selection goes through HandleValueChanged, which updates SelectedValue and SelectedItem and
 * raises both change callbacks, so a parent can bind either one. Init calls that handler once
 * after loading, so a preset SelectedValue is resolved to its item.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Linq.Expressions;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Web.Shared.Academics;
/// <summary>
/// Value type is int?, so "no term selected" is represented as null.
/// </summary>
public class TermOptionalComboBox : ComponentBase
{
    [Parameter]
    public int? SelectedValue { get; set; }
    [Parameter]
    public EventCallback<int?> SelectedValueChanged { get; set; }
    [Parameter]
    public string Id { get; set; }
    [Inject]
    IStringLocalizer<SharedResourceStrings> _loc { get; set; }
    [Parameter]
    public string Width { get; set; } = "540px";
    /// <summary>
    /// The term in Data whose Id equals SelectedValue. It is null when nothing matches, including
    /// before Data has loaded.
    /// </summary>
    [Parameter]
    public TermListModel? SelectedItem { get; set; }
    [Parameter]
    public EventCallback<TermListModel> SelectedItemChanged { get; set; }
    [Parameter]
    public bool ActiveOnly { get; set; }
    [Parameter]
    public bool Enabled { get; set; }
    [Parameter]
    public string Placeholder { get; set; }
    [Inject]
    ITermsService _service { get; set; }

    /// <summary>
    /// Loaded term list. It is replaced with a new list on each load rather than mutated.
    /// </summary>
    List<TermListModel> Data { get; set; } = new List<TermListModel>();

    /// <summary>
    /// Filled by the reference capture during render and used by the refresh handler to reopen the
    /// dropdown.
    /// </summary>
    TelerikMultiColumnComboBox<TermListModel, int?> termListCombo { get; set; }

    int _selectedTermId { get; set; }
    TermListModel? _selectedTerm { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikMultiColumnComboBox<TermListModel, int?>>(0);
        builder.AddComponentParameter(1, "Width", Width);
        builder.AddComponentParameter(2, "ListWidth", "400px");
        builder.AddComponentParameter(3, "Data", Data);
        builder.AddComponentParameter(4, "Enabled", Enabled);
        builder.AddComponentParameter(5, "Value", SelectedValue);
        builder.AddComponentParameter(6, "ValueExpression", (Expression<Func<int?>>)(() => SelectedValue));
        builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<int?>(this, HandleValueChanged));
        builder.AddComponentParameter(8, "Placeholder", Placeholder);
        builder.AddComponentParameter(9, "Filterable", true);
        // Display and filter text comes from TextValue, which is filled in after each load.
        builder.AddComponentParameter(10, "TextField", "TextValue");
        // Links the combo's int? Value to TermListModel.Id.
        builder.AddComponentParameter(11, "ValueField", "Id");
        builder.AddAttribute(12, "MultiColumnComboBoxColumns", (RenderFragment)(columnsBuilder =>
        {
            columnsBuilder.OpenComponent<MultiColumnComboBoxColumn>(13);
            columnsBuilder.AddComponentParameter(14, "Width", "120px");
            columnsBuilder.AddComponentParameter(15, "Field", "Code");
            columnsBuilder.AddComponentParameter(16, "Title", _loc["CODE"].Value);
            columnsBuilder.CloseComponent();

            columnsBuilder.OpenComponent<MultiColumnComboBoxColumn>(17);
            columnsBuilder.AddComponentParameter(18, "Field", "Name");
            columnsBuilder.AddComponentParameter(19, "Title", _loc["NAME"].Value);
            columnsBuilder.CloseComponent();

            columnsBuilder.OpenComponent<MultiColumnComboBoxColumn>(20);
            columnsBuilder.AddComponentParameter(21, "Width", "100px");
            columnsBuilder.AddComponentParameter(22, "Field", "StartDate");
            columnsBuilder.AddComponentParameter(23, "Title", _loc["START_DATE"].Value);
            // ToShortDateString follows the current culture. The cast assumes each row context is
            // a TermListModel.
            columnsBuilder.AddAttribute(24, "Template", (RenderFragment<object>)(termsContext => templateBuilder =>
            {
                var term = termsContext as TermListModel;
                templateBuilder.OpenElement(25, "span");
                templateBuilder.AddContent(26, term.StartDate.ToShortDateString());
                templateBuilder.CloseElement();
            }));
            columnsBuilder.CloseComponent();

            columnsBuilder.OpenComponent<MultiColumnComboBoxColumn>(27);
            columnsBuilder.AddComponentParameter(28, "Width", "100px");
            columnsBuilder.AddComponentParameter(29, "Field", "EndDate");
            columnsBuilder.AddComponentParameter(30, "Title", _loc["END_DATE"].Value);
            columnsBuilder.AddAttribute(31, "Template", (RenderFragment<object>)(termsContext => templateBuilder =>
            {
                var term = termsContext as TermListModel;
                templateBuilder.OpenElement(32, "span");
                templateBuilder.AddContent(33, term.EndDate.ToShortDateString());
                templateBuilder.CloseElement();
            }));
            columnsBuilder.CloseComponent();
        }));
        builder.AddAttribute(34, "HeaderTemplate", (RenderFragment)(headerBuilder =>
        {
            headerBuilder.OpenElement(35, "span");
            headerBuilder.AddAttribute(36, "style", "cursor: pointer;");
            headerBuilder.AddAttribute(37, "title", _loc["REFRESH_THIS_LIST"].Value);
            // Clicking the header icon reloads the terms and then reopens the list.
            headerBuilder.AddAttribute(38, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleTermListRefreshClick));
            headerBuilder.AddMarkupContent(39, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i> &nbsp;");
            headerBuilder.CloseElement();
        }));
        // The reference is null until the first render completes.
        builder.AddComponentReferenceCapture(40, reference => termListCombo = (TelerikMultiColumnComboBox<TermListModel, int?>)reference);
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        var data = await _service.GetListAsync(ActiveOnly);
        // For example, terms starting in May, January and September, plus one of type "A", leave
        // three terms ordered January, May, September.
        Data = data.Where(w => w.TermType != "A").OrderBy(o => o.StartDate).ToList();
        // For example, Code "T1" and Name "Term One" give TextValue "T1 - Term One".
        Data.ForEach(t => t.TextValue = t.Code + " - " + t.Name);
        // Re-runs the change path with the incoming value now that Data is loaded, so SelectedItem
        // is resolved. This also raises both callbacks once at startup.
        await HandleValueChanged(SelectedValue);
    }

    private async Task HandleValueChanged(int? id)
    {
        // Stored locally before notifying, so this component renders the new value even before the
        // parent re-renders.
        SelectedValue = id;
        await SelectedValueChanged.InvokeAsync(SelectedValue);

        // Looks up the term by Id. A null id, or an id not present in Data, yields null.
        SelectedItem = Data.FirstOrDefault(w => w.Id == id);
        await SelectedItemChanged.InvokeAsync(SelectedItem);
    }
    async Task HandleTermListRefreshClick()
    {
        await RefreshTermList();
        // Opening after the reload shows the refreshed list without a second click.
        termListCombo.Open();
    }
    private async Task RefreshTermList()
    {
        // Refresh calls GetListAsync with ActiveOnly, so the reloaded list honours the same
        // setting as the initial load.
        var data = await _service.GetListAsync(ActiveOnly);
        // Applies the same filter, ordering and display-text rule as the initial load.
        Data = data.Where(w => w.TermType != "A").OrderBy(o => o.StartDate).ToList();
        Data.ForEach(t => t.TextValue = t.Code + " - " + t.Name);
    }
}
