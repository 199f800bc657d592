/*
 * Renders a Telerik multi-column combo box of exams with a name column, a code column and a
 * clickable refresh icon in its prefix. It supports two-way binding of both the selected exam id
 * and the matching ExamListModel. On initialization it loads the list from IExamsService, sorts it
 * by code, and then runs the same change handler the combo box uses. That last step lets a
 * parent's SelectedItem be filled from the initial SelectedValue. Every pick goes through
 * HandleValueChanged, which raises SelectedValueChanged before SelectedItemChanged. The refresh
 * icon reloads the list and then opens the drop-down through the captured component reference.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Admissions;

public class ExamRequiredComboBox : ComponentBase
{
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
    [Inject] private IExamsService _service { get; set; } = default!;

    [Parameter] public string Width { get; set; } = "100%";
    [Parameter] public int SelectedValue { get; set; } = default!;
    [Parameter] public EventCallback<int> SelectedValueChanged { get; set; }
    [Parameter] public string Id { get; set; } = default!;
    [Parameter] public bool Enabled { get; set; } = true;
    [Parameter] public ExamListModel SelectedItem { get; set; } = default!;
    [Parameter] public EventCallback<ExamListModel> SelectedItemChanged { get; set; }
    
    private TelerikMultiColumnComboBox<ExamListModel, int> examListCombo { get; set; } = default!;
    private int _selectedExamId { get; set; } = default!;
    private ExamListModel _selectedExam { get; set; } = default!;
    private List<ExamListModel> Data { get; set; } = new List<ExamListModel>();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals so that Blazor's diffing matches each frame to the
        // same parameter on every render.
        builder.OpenComponent<TelerikMultiColumnComboBox<ExamListModel, int>>(0);
        builder.AddComponentParameter(1, "Width", Width);
        builder.AddComponentParameter(2, "Data", Data);
        builder.AddComponentParameter(3, "Value", SelectedValue);
        // Blazor input components use ValueExpression, given alongside Value and ValueChanged, to
        // identify the bound field, for example for validation messages.
        builder.AddComponentParameter(4, "ValueExpression", (Expression<Func<int>>)(() => SelectedValue));
        builder.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<int>(this, HandleValueChanged));
        builder.AddComponentParameter(6, "Filterable", true);
        builder.AddComponentParameter(7, "Enabled", Enabled);
        // These strings must match ExamListModel property names: Name is shown as the text and the
        // int Id is the bound value.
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
        builder.AddComponentParameter(20, "MultiColumnComboBoxPrefixTemplate", (RenderFragment)(prefix =>
        {
            prefix.OpenElement(21, "span");
            prefix.AddAttribute(22, "style", "cursor: pointer;");
            prefix.AddAttribute(23, "title", _loc["REFRESH_THIS_LIST"].Value);
            // Clicking the icon runs HandleExamListRefreshClick, which reloads Data and then opens
            // the list.
            prefix.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleExamListRefreshClick));
            prefix.AddMarkupContent(25, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i> &nbsp;");
            prefix.CloseElement();
        }));
        // The reference is only set once the combo box has rendered, so Open can be called from
        // the refresh click but not before the first render.
        builder.AddComponentReferenceCapture(26, value => examListCombo = (TelerikMultiColumnComboBox<ExamListModel, int>)value);
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        await RefreshExamList();
        // Passing the current value through the change handler echoes it to the parent and
        // resolves SelectedItem from the freshly loaded Data.
        await HandleValueChanged(SelectedValue);
    }
    
    private async Task HandleValueChanged(int id)
    {
        SelectedValue = id;
        await SelectedValueChanged.InvokeAsync(SelectedValue);

        // FirstOrDefault yields null when no loaded exam has this id (for example 0), and that
        // null is what SelectedItemChanged receives.
        SelectedItem = Data.FirstOrDefault(w => w.Id == id) ;
        await SelectedItemChanged.InvokeAsync(SelectedItem);
    }

    private async Task HandleExamListRefreshClick()
    {
        await RefreshExamList();
        // Open is called after the await so the drop-down shows the reloaded, re-sorted items.
        examListCombo.Open();
    }

    private async Task RefreshExamList()
    {
        // The currently selected id is passed on every load, so a refresh sends whatever value is
        // selected at that moment.
        List<ExamListModel> list = await _service.GetListAsync(true, SelectedValue);
        // Sorting by Code fixes the drop-down order regardless of the order the service returns.
        Data = list.OrderBy(o => o.Code).ToList();
    }
}
