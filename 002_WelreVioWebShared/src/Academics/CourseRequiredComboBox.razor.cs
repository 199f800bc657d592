/*
 * Wraps a Telerik multi-column combo box for picking a course by Id, with columns for course text,
 * credit hours and clock hours. The course list comes from ICoursesService on initialization and
 * whenever the refresh icon in the prefix is clicked, and is sorted by code and given display
 * text. Selection flows both ways: a user pick updates SelectedValue and SelectedItem and raises
 * both change callbacks. A new SelectedValue from the parent only resolves SelectedItem locally
 * against the loaded list.
 */
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Academics;

public class CourseRequiredComboBox : ComponentBase
{
    [Parameter]
    public int SelectedValue { get; set; }
    [Parameter]
    public EventCallback<int> SelectedValueChanged { get; set; }

    [Parameter]
    public string Id { get; set; }

    [Parameter]
    public CourseListModel SelectedItem { get; set; }
    [Parameter]
    public EventCallback<CourseListModel> SelectedItemChanged { get; set; }

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
    [Inject]
    private ICoursesService _service { get; set; }


    [Parameter]
    public string Width { get; set; } = "100%";
    [Parameter]
    public bool Enabled { get; set; } = true;


    /// <summary>
    /// Holds the last SelectedValue seen by OnParametersSetAsync. Starting at -1 makes the first
    /// parameter pass resolve SelectedItem for any real id.
    /// </summary>
    private int _selectedValue = -1;

    private List<CourseListModel> Data { get; set; } = new List<CourseListModel>();

    /// <summary>
    /// Set by the reference capture during rendering, so it can only be used after the first
    /// render, as the refresh click handler does.
    /// </summary>
    TelerikMultiColumnComboBox<CourseListModel, int>? courseListCombo { get; set; }
    private int _selectedCourseId { get; set; }

    private CourseListModel _selectedCourse { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikMultiColumnComboBox<CourseListModel, int>>(0);
        builder.AddComponentParameter(1, "Width", Width);
        builder.AddComponentParameter(2, "Data", Data);
        builder.AddComponentParameter(3, "Value", SelectedValue);
        // ValueExpression lets the Telerik component identify the bound value, while Value and
        // ValueChanged carry it in each direction.
        builder.AddComponentParameter(4, "ValueExpression", (Expression<Func<int>>)(() => SelectedValue));
        builder.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => HandleValueChanged(value)));
        builder.AddComponentParameter(6, "Filterable", true);
        builder.AddComponentParameter(7, "Enabled", Enabled);
        builder.AddComponentParameter(8, "TextField", "TextValue");
        builder.AddComponentParameter(9, "ValueField", "Id");
        builder.AddComponentParameter(10, "MultiColumnComboBoxColumns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<MultiColumnComboBoxColumn>(11);
            columns.AddComponentParameter(12, "Width", "260px");
            columns.AddComponentParameter(13, "Field", "TextValue");
            columns.AddComponentParameter(14, "Title", (string)_loc["COURSE"]);
            columns.CloseComponent();

            columns.OpenComponent<MultiColumnComboBoxColumn>(16);
            columns.AddComponentParameter(17, "Width", "100px");
            columns.AddComponentParameter(18, "Field", "CreditHours");
            columns.AddComponentParameter(19, "Title", (string)_loc["CREDITS"]);
            columns.CloseComponent();

            columns.OpenComponent<MultiColumnComboBoxColumn>(21);
            columns.AddComponentParameter(22, "Width", "100px");
            columns.AddComponentParameter(23, "Field", "ClockHours");
            columns.AddComponentParameter(24, "Title", (string)_loc["HOURS"]);
            columns.CloseComponent();
        }));
        builder.AddComponentParameter(25, "PrefixTemplate", (RenderFragment)(prefix =>
        {
            prefix.OpenElement(26, "span");
            prefix.AddAttribute(27, "style", "cursor: pointer;");
            prefix.AddAttribute(28, "title", (string)_loc["REFRESH_THIS_LIST"]);
            prefix.AddAttribute(29, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCourseListRefreshClick));
            prefix.AddMarkupContent(30, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i> &nbsp;");
            prefix.CloseElement();
        }));
        builder.AddComponentReferenceCapture(31, component => courseListCombo = (TelerikMultiColumnComboBox<CourseListModel, int>)component);
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        await RefreshCourseList();
    }

    protected override async Task OnParametersSetAsync()
    {

        if (this.SelectedValue != _selectedValue)
        {
            _selectedValue = this.SelectedValue;

            // OnInitializedAsync normally loads Data before this runs. This reload covers a list
            // that is still empty, for example when the service returned no courses.
            if(Data.Count == 0) await RefreshCourseList();

            // Only the local SelectedItem is set here and SelectedItemChanged is not raised. It is
            // null when the id is not in Data.
            this.SelectedItem = this.Data.FirstOrDefault(w => w.Id == _selectedValue);
        }
    }


    async Task HandleValueChanged(int id)
    {
        SelectedValue = id;
        await SelectedValueChanged.InvokeAsync(SelectedValue);

        // The lookup runs against the currently loaded list, so an id missing from Data yields a
        // null SelectedItem that is still passed to SelectedItemChanged.
        SelectedItem = this.Data.FirstOrDefault(w => w.Id == id);
        await SelectedItemChanged.InvokeAsync(SelectedItem);
    }


    async Task HandleCourseListRefreshClick()
    {
        await RefreshCourseList();
        // Opening the dropdown after reloading shows the refreshed list at once. This depends on
        // courseListCombo having been captured by an earlier render.
        courseListCombo.Open();
    }

    async Task RefreshCourseList()
    {        
        var courses = await _service.GetListAsync(true, SelectedValue);
        Data = courses.OrderBy(o => o.Code).ToList();
        // Builds each item's display text: Code "MATH101" and Name "Algebra" give "MATH101 -
        // Algebra", which serves as both the TextField and the first column.
        Data.ForEach(t => t.TextValue = t.Code + " - " + t.Name);
    }
}
