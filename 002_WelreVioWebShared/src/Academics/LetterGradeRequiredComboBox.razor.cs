/*
 * Renders a Telerik multi-column combo box for picking a letter grade by integer Id, showing scale
 * name, code, letter grade name and grade points. The parent stays in sync through two-way
 * bindable SelectedValue and SelectedItem parameters, both updated in HandleValueChanged.
 * Initialization loads every letter grade from the grade scales service, orders and labels them,
 * then replays the current value so the parent also gets the matching item. A refresh icon in the
 * popup header reloads the list and reopens the popup.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Academics
{
  public class LetterGradeRequiredComboBox : ComponentBase
  {
    [Parameter] public int SelectedValue { get; set; }
    [Parameter] public EventCallback<int> SelectedValueChanged { get; set; }
    [Parameter] public string Id { get; set; }
    /// <summary>
    /// Resolved from Data on every value change, so it is null until the list loads or whenever the
    /// Id has no match.
    /// </summary>
    [Parameter] public LetterGradeEditModel SelectedItem { get; set; }
    [Parameter] public EventCallback<LetterGradeEditModel> SelectedItemChanged { get; set; }
    private TelerikMultiColumnComboBox<LetterGradeEditModel, int> letterGradeListCombo { get; set; }

    private int _selectedLetterGradeId { get; set; }
    private LetterGradeEditModel _selectedLetterGrade { get; set; }

    [Parameter] public string Width { get; set; } = "100%";
    [Parameter] public bool Enabled { get; set; } = true;
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
    [Inject] private IGradeScalesService _service { get; set; }

    /// <summary>
    /// Starts empty so the first render, before the service call returns, has a list to bind.
    /// </summary>
    private List<LetterGradeEditModel> Data { get; set; } = new List<LetterGradeEditModel>();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
      builder.OpenComponent<TelerikMultiColumnComboBox<LetterGradeEditModel, int>>(0);
      builder.AddComponentParameter(1, "Width", Width);
      builder.AddComponentParameter(2, "Data", Data);
      builder.AddComponentParameter(3, "Value", SelectedValue);
      // Gives form validation the bound property so it can find the field.
      builder.AddComponentParameter(4, "ValueExpression", (Expression<Func<int>>)(() => SelectedValue));
      // Created with this component as receiver, so the component re-renders after the handler
      // runs.
      builder.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => HandleValueChanged(value)));
      builder.AddComponentParameter(6, "Filterable", true);
      builder.AddComponentParameter(7, "Enabled", Enabled);
      // TextValue is not read from the service but filled in by RefreshLetterGradeList, so the
      // input shows blank text for items loaded without that step.
      builder.AddComponentParameter(8, "TextField", "TextValue");
      builder.AddComponentParameter(9, "ValueField", "Id");
      // Columns are listed in display order, and each Field must match a property name on
      // LetterGradeEditModel.
      builder.AddComponentParameter(10, "MultiColumnComboBoxColumns", (RenderFragment)(columns =>
      {
        columns.OpenComponent<MultiColumnComboBoxColumn>(11);
        columns.AddComponentParameter(12, "Width", "100px");
        columns.AddComponentParameter(13, "Field", "GradeScaleName");
        columns.AddComponentParameter(14, "Title", (string)_loc["GRADE_SCALE"]);
        columns.CloseComponent();
        columns.OpenComponent<MultiColumnComboBoxColumn>(16);
        columns.AddComponentParameter(17, "Width", "100px");
        columns.AddComponentParameter(18, "Field", "Code");
        columns.AddComponentParameter(19, "Title", (string)_loc["CODE"]);
        columns.CloseComponent();
        columns.OpenComponent<MultiColumnComboBoxColumn>(21);
        columns.AddComponentParameter(22, "Width", "260px");
        columns.AddComponentParameter(23, "Field", "Name");
        columns.AddComponentParameter(24, "Title", (string)_loc["LETTER_GRADE"]);
        columns.CloseComponent();
        columns.OpenComponent<MultiColumnComboBoxColumn>(26);
        columns.AddComponentParameter(27, "Width", "100px");
        columns.AddComponentParameter(28, "Field", "GradePoints");
        columns.AddComponentParameter(29, "Title", (string)_loc["GRADE_POINTS"]);
        columns.CloseComponent();
      }));
      builder.AddComponentParameter(30, "HeaderTemplate", (RenderFragment)(header =>
      {
        header.OpenElement(31, "span");
        header.AddAttribute(32, "style", "cursor: pointer;");
        header.AddAttribute(33, "title", (string)_loc["REFRESH_THIS_LIST"]);
        header.AddAttribute(34, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleLetterGradeListRefreshClick));
        header.AddMarkupContent(35, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i> &nbsp;");
        header.CloseElement();
      }));
      // Set only after the first render, so it is only used from the header click, which cannot
      // happen earlier.
      builder.AddComponentReferenceCapture(36, component => letterGradeListCombo = (TelerikMultiColumnComboBox<LetterGradeEditModel, int>)component);
      builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
      await base.OnInitializedAsync();
      await RefreshLetterGradeList();
      // Runs after the list loads so the lookup finds the item instead of searching the empty
      // initial Data.
      await HandleValueChanged(SelectedValue);
    }

    private async Task HandleValueChanged(int id)
    {
      SelectedValue = id;
      await SelectedValueChanged.InvokeAsync(SelectedValue);

      // An Id with no matching item, such as 0 when nothing is picked, sends a null SelectedItem
      // to the parent.
      SelectedItem = Data.FirstOrDefault(w => w.Id == id);
      await SelectedItemChanged.InvokeAsync(SelectedItem);
    }

    private async Task HandleLetterGradeListRefreshClick()
    {
      await RefreshLetterGradeList();
      // Reopens the popup so the freshly loaded list is visible after the click.
      letterGradeListCombo.Open();
    }

    private async Task RefreshLetterGradeList()
    {
      var data = await _service.GetAllLetterGradesAsync();
      // Groups grades by scale name and puts the highest points first within each scale, so a
      // scale's 4.0 grade is listed before its 3.0 grade.
      Data = data.OrderBy(o => o.GradeScaleName).ThenByDescending(o => o.GradePoints).ToList();
      // Builds the text shown in the input; a grade with scale name "Standard" and code "A" gets
      // "Standard - A", which tells apart equal codes from different scales.
      Data.ForEach(t=>t.TextValue=$"{t.GradeScaleName} - {t.Code}");
    }
  }
}
