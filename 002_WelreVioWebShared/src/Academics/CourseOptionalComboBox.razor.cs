/*
 * Shows a filterable Telerik multi-column combo box of courses from ICoursesService, optionally
 * limited to active ones, where each row shows a combined "Code - Name" text plus credit and clock
 * hours. The bound value is a nullable int, so the selection can be empty. On initialization the
 * course list is loaded, and then the incoming SelectedValue goes through HandleValueChanged,
 * which raises SelectedValueChanged and SelectedItemChanged with the resolved course. A refresh
 * icon in the prefix reloads the list and reopens the dropdown through the captured reference.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Academics
{
    public class CourseOptionalComboBox : ComponentBase
    {
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        [Inject] private ICoursesService _service { get; set; }

        [Parameter]
        public string Width { get; set; } = "540px";

        /// <summary>
        /// Nullable so the combo can be left empty or cleared; an empty value is passed to the
        /// parent as null.
        /// </summary>
        [Parameter]
        public int? SelectedValue { get; set; }

        [Parameter]
        public EventCallback<int?> SelectedValueChanged { get; set; }

        [Parameter]
        public string Id { get; set; }

        [Parameter]
        public CourseListModel? SelectedItem { get; set; }

        [Parameter]
        public EventCallback<CourseListModel?> SelectedItemChanged { get; set; }

        /// <summary>
        /// Read only when the list is loaded, in OnInitializedAsync or on a refresh click. Changing
        /// it later has no effect on Data until the user clicks refresh.
        /// </summary>
        [Parameter]
        public bool ActiveOnly { get; set; }

        /// <summary>
        /// Defaults to false, so a parent that does not set Enabled gets a disabled combo.
        /// </summary>
        [Parameter]
        public bool Enabled { get; set; }

        [Parameter]

        public string Placeholder { get; set; }
        /// <summary>
        /// Set by the reference capture during rendering and null before the first render; only the
        /// refresh click handler uses it.
        /// </summary>
        private TelerikMultiColumnComboBox<CourseListModel, int?> courseListCombo { get; set; }
        private List<CourseListModel> Data { get; set; } = new List<CourseListModel>();
        private int _selectedCourseId { get; set; }
        private CourseListModel? _selectedCourse { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<TelerikMultiColumnComboBox<CourseListModel, int?>>(0);
            __builder.AddAttribute(1, "Width", Width);
            // The dropdown width is fixed at 400px regardless of Width, while the three columns
            // below add up to 460px.
            __builder.AddAttribute(2, "ListWidth", "400px");
            __builder.AddAttribute(3, "Data", Data);
            __builder.AddAttribute(4, "Enabled", Enabled);
            __builder.AddAttribute(5, "Placeholder", Placeholder);
            __builder.AddAttribute(6, "Value", SelectedValue);
            __builder.AddAttribute(7, "ValueExpression", (Expression<Func<int?>>)(() => SelectedValue));
            __builder.AddAttribute(8, "ValueChanged", EventCallback.Factory.Create<int?>(this, (int? value) => HandleValueChanged(value)));
            __builder.AddAttribute(9, "Filterable", true);
            // The service does not supply TextValue; RefreshCourseList builds it. Both the shown
            // text and the first column depend on that step having run for every course.
            __builder.AddAttribute(10, "TextField", "TextValue");
            __builder.AddAttribute(11, "ValueField", "Id");
            __builder.AddAttribute(12, "MultiColumnComboBoxColumns", (RenderFragment)((__builder2) => {
                __builder2.OpenComponent<MultiColumnComboBoxColumn>(13);
                __builder2.AddAttribute(14, "Width", "260px");
                __builder2.AddAttribute(15, "Field", "TextValue");
                __builder2.AddAttribute(16, "Title", _loc["COURSE"].Value);
                __builder2.CloseComponent();
                __builder2.OpenComponent<MultiColumnComboBoxColumn>(18);
                __builder2.AddAttribute(19, "Width", "100px");
                __builder2.AddAttribute(20, "Field", "CreditHours");
                __builder2.AddAttribute(21, "Title", _loc["CREDITS"].Value);
                __builder2.CloseComponent();
                __builder2.OpenComponent<MultiColumnComboBoxColumn>(23);
                __builder2.AddAttribute(24, "Width", "100px");
                __builder2.AddAttribute(25, "Field", "ClockHours");
                __builder2.AddAttribute(26, "Title", _loc["HOURS"].Value);
                __builder2.CloseComponent();
            }));
            __builder.AddAttribute(27, "MultiColumnComboBoxPrefixTemplate", (RenderFragment)((__builder2) => {
                __builder2.OpenElement(28, "span");
                __builder2.AddAttribute(29, "style", "cursor: pointer;");
                __builder2.AddAttribute(30, "title", _loc["REFRESH_THIS_LIST"].Value);
                __builder2.AddAttribute(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCourseListRefreshClick));
                __builder2.AddMarkupContent(32, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i> &nbsp;");
                __builder2.CloseElement();
            }));
            __builder.AddComponentReferenceCapture(33, (__value) => {
                courseListCombo = (TelerikMultiColumnComboBox<CourseListModel, int?>)__value;
            });
            __builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            // Loading first matters; otherwise HandleValueChanged searches an empty Data and
            // reports a null SelectedItem even for a valid id.
            await RefreshCourseList();

            await HandleValueChanged(SelectedValue);

        }

        /// <summary>
        /// Stores the id, notifies the parent, and then resolves the course in Data. For example,
        /// id 12 that matches a course passes that course, and an id not in the list passes null.
        /// </summary>
        private async Task HandleValueChanged(int? id)
        {
            SelectedValue = id;
            await SelectedValueChanged.InvokeAsync(SelectedValue);

            SelectedItem = Data.FirstOrDefault(w => w.Id == id);
            await SelectedItemChanged.InvokeAsync(SelectedItem);

        }



        private async Task HandleCourseListRefreshClick()
        {
            await RefreshCourseList();

            // Opens the dropdown after reloading so the refreshed list is visible at once.
            courseListCombo.Open();

        }

        private async Task RefreshCourseList()
        {
            // Passes ActiveOnly through to the service, which decides whether inactive courses are
            // returned.
            var results = await _service.GetListAsync(ActiveOnly);

            Data = results.OrderBy(o => o.Code).ToList();

            // Builds the display text after sorting by changing the returned models in place. For
            // example, Code "BIO101" and Name "Biology" give "BIO101 - Biology"; a null Code or
            // Name adds an empty string.
            Data.ForEach(t => { t.TextValue = t.Code + " - " + t.Name; });
        }

    }
}
