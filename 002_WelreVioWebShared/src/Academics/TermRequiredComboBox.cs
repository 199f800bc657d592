/*
 * Renders a Telerik multi-column combo box for choosing a term by its int Id, with code, name,
 * start-date and end-date columns and a refresh icon in front of the input. On initialization it
 * loads terms from the injected terms service, drops those whose TermType is "A", sorts them by
 * start date and builds their display text. It then pushes the initial SelectedValue through the
 * same handler the combo box calls on change. Each change updates both SelectedValue and
 * SelectedItem and raises both change callbacks, so a parent can two-way bind either the id or the
 * whole model.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WelreVio.Sis.WebApp.Shared;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Academics;

public class TermRequiredComboBox : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikMultiColumnComboBox<TermListModel, int>>(0);
        builder.AddComponentParameter(1, "Width", Width);
        builder.AddComponentParameter(2, "ListWidth", "600px");
        builder.AddComponentParameter(3, "Data", Data);
        builder.AddComponentParameter(4, "Value", SelectedValue);
        // Value, ValueExpression and ValueChanged together bind the combo box to SelectedValue; a
        // user's pick comes back only through HandleValueChanged, which also keeps SelectedItem in
        // step.
        builder.AddComponentParameter(5, "ValueExpression", (Expression<Func<int>>)(() => SelectedValue));
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<int>(this, HandleValueChanged));
        builder.AddComponentParameter(7, "Filterable", true);
        builder.AddComponentParameter(8, "Enabled", Enabled);
        // TextValue is filled in by RefreshTermList, so the displayed text depends on the list
        // having been loaded through that method.
        builder.AddComponentParameter(9, "TextField", "TextValue");
        builder.AddComponentParameter(10, "ValueField", "Id");
        builder.AddComponentParameter(11, "MultiColumnComboBoxColumns", (RenderFragment)(columnsBuilder =>
        {
            columnsBuilder.OpenComponent<MultiColumnComboBoxColumn>(12);
            columnsBuilder.AddComponentParameter(13, "Width", "160px");
            columnsBuilder.AddComponentParameter(14, "Field", "Code");
            columnsBuilder.AddComponentParameter(15, "Title", (string)_loc["CODE"]);
            columnsBuilder.CloseComponent();
            columnsBuilder.AddMarkupContent(16, "\n        ");
            columnsBuilder.OpenComponent<MultiColumnComboBoxColumn>(17);
            columnsBuilder.AddComponentParameter(18, "Field", "Name");
            columnsBuilder.AddComponentParameter(19, "Title", (string)_loc["NAME"]);
            columnsBuilder.CloseComponent();
            columnsBuilder.AddMarkupContent(20, "\n        ");
            columnsBuilder.OpenComponent<MultiColumnComboBoxColumn>(21);
            columnsBuilder.AddComponentParameter(22, "Width", "100px");
            columnsBuilder.AddComponentParameter(23, "Field", "StartDate");
            columnsBuilder.AddComponentParameter(24, "Title", (string)_loc["START_DATE"]);
            // The template replaces the raw DateTime display with the current culture's short date
            // form.
            columnsBuilder.AddAttribute(25, "Template", (RenderFragment<object>)(termsContext => templateBuilder =>
            {
                var term = termsContext as TermListModel;
                templateBuilder.OpenElement(26, "span");
                templateBuilder.AddContent(27, term.StartDate.ToShortDateString());
                templateBuilder.CloseElement();
            }));
            columnsBuilder.CloseComponent();
            columnsBuilder.AddMarkupContent(28, "\n        ");
            columnsBuilder.OpenComponent<MultiColumnComboBoxColumn>(29);
            columnsBuilder.AddComponentParameter(30, "Width", "100px");
            columnsBuilder.AddComponentParameter(31, "Field", "EndDate");
            columnsBuilder.AddComponentParameter(32, "Title", (string)_loc["END_DATE"]);
            columnsBuilder.AddAttribute(33, "Template", (RenderFragment<object>)(termsContext => templateBuilder =>
            {
                var term = termsContext as TermListModel;
                templateBuilder.OpenElement(34, "span");
                templateBuilder.AddContent(35, term.EndDate.ToShortDateString());
                templateBuilder.CloseElement();
            }));
            columnsBuilder.CloseComponent();
        }));
        builder.AddComponentParameter(36, "MultiColumnComboBoxPrefixTemplate", (RenderFragment)(prefixBuilder =>
        {
            prefixBuilder.OpenElement(37, "span");
            prefixBuilder.AddAttribute(38, "style", "cursor: pointer;");
            prefixBuilder.AddAttribute(39, "title", (string)_loc["REFRESH_THIS_LIST"]);
            prefixBuilder.AddAttribute<MouseEventArgs>(40, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleTermListRefreshClick));
            prefixBuilder.AddMarkupContent(41, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i> &nbsp;");
            prefixBuilder.CloseElement();
        }));
        // The captured reference is set after rendering and is what lets the refresh click open
        // the dropdown from code.
        builder.AddComponentReferenceCapture(42, value => termListCombo = (TelerikMultiColumnComboBox<TermListModel, int>)value);
        builder.CloseComponent();
    }

	/// <summary>
	/// Replaces Data with a new filtered, sorted list rather than changing the old one; for
	/// example, a term with Code "F24" and Name "Fall" gets TextValue "F24 - Fall".
	/// </summary>
	private async Task RefreshTermList()
    {
        var terms = await _service.GetListAsync(true, null);
        Data = terms.Where(w => w.TermType != "A").OrderBy(o => o.StartDate).ToList();
        Data.ForEach(t => t.TextValue = t.Code + " - " + t.Name);
    }

    [Parameter]
    public int SelectedValue { get; set; }

    [Parameter]
    public EventCallback<int> SelectedValueChanged { get; set; }

    [Parameter]
    public string Id { get; set; }

    [Parameter]
    public string Width { get; set; } = "540px";

    [Parameter]
    public TermListModel SelectedItem { get; set; }

    [Parameter]
    public EventCallback<TermListModel> SelectedItemChanged { get; set; }

    [Inject]
    IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    [Inject]
    private ITermsService _service { get; set; }

    private TelerikMultiColumnComboBox<TermListModel, int> termListCombo { get; set; }


    [Parameter]
    public bool Enabled { get; set; } = true;
    /// <summary>
    /// Starts empty so the first render, before the load finishes, shows an empty list instead of
    /// failing on null.
    /// </summary>
    private List<TermListModel> Data { get; set; } = new List<TermListModel>();
    private int _selectedTermId { get; set; }
    private TermListModel _selectedTerm { get; set; } 
    /// <summary>
    /// The list must load before HandleValueChanged runs, otherwise the SelectedItem lookup
    /// searches an empty Data and yields null; both change callbacks fire here even though the
    /// value has not changed.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        await RefreshTermList();
        await HandleValueChanged(SelectedValue);
    }
    private async Task HandleTermListRefreshClick()
    {
        await RefreshTermList();
        // Opening the dropdown right after the reload shows the user the refreshed terms without a
        // second click.
        termListCombo.Open();
    }
    /// <summary>
    /// SelectedValue is set and announced first, then the matching model is looked up in the
    /// current Data.
    /// </summary>
    private async Task HandleValueChanged(int id)
    {
        SelectedValue = id;
        await SelectedValueChanged.InvokeAsync(SelectedValue);

        // FirstOrDefault gives null when the id is not in Data, for example 0 or the id of a term
        // filtered out because its type is "A", and that null is passed on to SelectedItemChanged.
        SelectedItem = Data.FirstOrDefault(w => w.Id == id);
        await SelectedItemChanged.InvokeAsync(SelectedItem);
    }
}
