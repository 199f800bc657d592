/*
 * Renders a Telerik multi-column combo box for picking a grade level by integer Id, with two-way
 * bindable SelectedValue and SelectedItem parameters. Initialization loads the list from the grade
 * levels service, sorted by Code, and then replays the current value so the parent also receives
 * the matching item. A refresh icon in the popup header reloads the list and reopens the popup.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Web.Shared.Academics
{
  public class GradeLevelRequiredComboBox : ComponentBase
  {
    [Parameter] public int SelectedValue { get; set; }
    [Parameter] public EventCallback<int> SelectedValueChanged { get; set; }
    [Parameter] public string Id { get; set; }
    /// <summary>
    /// Looked up from Data by Id on every value change, so it is null until the list has loaded or
    /// when no item matches.
    /// </summary>
    [Parameter] public GradeLevelListModel SelectedItem { get; set; }
    [Parameter] public EventCallback<GradeLevelListModel> SelectedItemChanged { get; set; }
    private TelerikMultiColumnComboBox<GradeLevelListModel, int> gradeLevelListCombo { get; set; }
    
    private int _selectedGradeLevelId { get; set; }
    private GradeLevelListModel _selectedGradeLevel { get; set; }

    [Parameter] public string Width { get; set; } = "100%";
    [Parameter] public bool Enabled { get; set; } = true;
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
    [Inject] private IGradeLevelsService _service { get; set; }

    /// <summary>
    /// Starts empty so the first render, before the service call finishes, shows an empty list
    /// instead of failing on null.
    /// </summary>
    private List<GradeLevelListModel> Data { get; set; } = new List<GradeLevelListModel>();

    /// <summary>
    /// The sequence numbers are fixed constants so Blazor's diffing can match render frames between
    /// renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
      builder.OpenComponent<TelerikMultiColumnComboBox<GradeLevelListModel, int>>(0);
      builder.AddComponentParameter(1, "Width", Width);
      builder.AddComponentParameter(2, "Data", Data);
      builder.AddComponentParameter(3, "Value", SelectedValue);
      // Identifies the bound property for form validation, which uses this expression to find the
      // field.
      builder.AddComponentParameter(4, "ValueExpression", (Expression<Func<int>>)(() => SelectedValue));
      // Created with this component as receiver, so the component re-renders after the handler
      // finishes.
      builder.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => HandleValueChanged(value)));
      builder.AddComponentParameter(6, "Filterable", true);
      builder.AddComponentParameter(7, "Enabled", Enabled);
      // TextField and ValueField are property names on GradeLevelListModel, so renaming Name or Id
      // there breaks display and binding.
      builder.AddComponentParameter(8, "TextField", "Name");
      builder.AddComponentParameter(9, "ValueField", "Id");
      builder.AddComponentParameter(10, "MultiColumnComboBoxColumns", (RenderFragment)(columns =>
      {
        columns.OpenComponent<MultiColumnComboBoxColumn>(11);
        columns.AddComponentParameter(12, "Width", "260px");
        columns.AddComponentParameter(13, "Field", "Name");
        columns.AddComponentParameter(14, "Title", (string)_loc["NAME"]);
        columns.CloseComponent();
        columns.OpenComponent<MultiColumnComboBoxColumn>(16);
        columns.AddComponentParameter(17, "Width", "100px");
        columns.AddComponentParameter(18, "Field", "Code");
        columns.AddComponentParameter(19, "Title", (string)_loc["CODE"]);
        columns.CloseComponent();
      }));
      builder.AddComponentParameter(20, "HeaderTemplate", (RenderFragment)(header =>
      {
        header.OpenElement(21, "span");
        header.AddAttribute(22, "style", "cursor: pointer;");
        header.AddAttribute(23, "title", (string)_loc["REFRESH_THIS_LIST"]);
        header.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleGradeLevelListRefreshClick));
        header.AddMarkupContent(25, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i> &nbsp;");
        header.CloseElement();
      }));
      // The reference is only set after the first render, which is why it is only used from the
      // header click.
      builder.AddComponentReferenceCapture(26, component => gradeLevelListCombo = (TelerikMultiColumnComboBox<GradeLevelListModel, int>)component);
      builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
      await base.OnInitializedAsync();
      await RefreshGradeLevelList();
      // Must run after the list loads, otherwise the lookup against the empty Data would always
      // send a null SelectedItem.
      await HandleValueChanged(SelectedValue);
    }

    private async Task HandleValueChanged(int id)
    {
      SelectedValue = id;
      await SelectedValueChanged.InvokeAsync(SelectedValue);

      // If the Id is not in Data, for example 0 when nothing is chosen, SelectedItem becomes null
      // and null is sent to the parent.
      SelectedItem = Data.FirstOrDefault(w => w.Id == id);
      await SelectedItemChanged.InvokeAsync(SelectedItem);
    }

    private async Task HandleGradeLevelListRefreshClick()
    {
      await RefreshGradeLevelList();
      // Reopens the popup so the reloaded list is shown right after the click.
      gradeLevelListCombo.Open();
    }

    private async Task RefreshGradeLevelList()
    {
      // Passes the current SelectedValue along with a flag, so the request depends on what is
      // selected when the refresh runs.
      var data = await _service.GetListAsync(true, SelectedValue);
      Data = data.OrderBy(o => o.Code).ToList();
    }
  }
}
