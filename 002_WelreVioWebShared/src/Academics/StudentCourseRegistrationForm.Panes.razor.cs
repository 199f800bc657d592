/*
 * Builds the render trees for the course registration form's split layout by hand with
 * RenderTreeBuilder instead of Razor markup. SplitterPanes puts the registration content in one
 * pane and RenderPersonalTimesPane in the other. That pane stacks the personal-times grid, the
 * add-time form, a tab strip and a prerequisites window, each shown or hidden by component fields
 * such as _showPersonalTimes, _showAddPersonalTime and showPrerequisites. RenderCalendarTab and
 * RenderListTab draw the same _schedulerData as a scheduler and as a grid. Click handlers are made
 * with EventCallback.Factory.Create against this, so the component re-renders after each handler
 * runs and a flag change shows at once.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Web.Shared.Academics;

public partial class StudentCourseRegistrationForm : ComponentBase
{
    /// <summary>
    /// Menu entry data: Items lets an entry hold child entries, and Action is carried as a plain
    /// string.
    /// </summary>
    private class MenuItem
    {
        public string Text { get; set; }
        public bool Disabled { get; set; } = false;
        public bool Separator { get; set; } = false;
        public string Icon { get; set; }
        public IEnumerable<MenuItem> Items { get; set; }
        public string Action { get; set; }
    }

    /// <summary>
    /// Renders each item as a clickable div that shows only Text. Disabled, Separator, Icon and
    /// nested Items are not read here, so child entries don't appear. Every item reuses sequence
    /// numbers 0–4, which is allowed in a loop because the numbers mark the source position, not
    /// the item.
    /// </summary>
    private RenderFragment ContextMenuTemplate(IEnumerable<MenuItem> items) => builder =>
    {
        foreach (var item in items)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "p-2");
            builder.AddAttribute(2, "style", "cursor: pointer;");
            // The foreach variable is fresh on each pass, so each div's click passes its own item
            // to OnItemClick rather than the last one.
            builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnItemClick(item)));
            builder.AddContent(4, item.Text);
            builder.CloseElement();
        }
    };

    /// <summary>
    /// Shaped as a component-reference callback: it stores the menu instance in ContextMenu once
    /// that component exists.
    /// </summary>
    private void CaptureContextMenu(TelerikContextMenu<MenuItem> menu) => ContextMenu = menu;

    /// <summary>
    /// Added as raw markup, so the icon tag reaches the page as HTML rather than as escaped text.
    /// </summary>
    private void MoreButtonContent(RenderTreeBuilder builder) => builder.AddMarkupContent(0, "<i class=\"fas fa-ellipsis-v\"></i>");

    /// <summary>
    /// AddContent escapes the looked-up text, unlike the markup calls used for icons.
    /// </summary>
    private void ConfirmRegistrationButtonContent(RenderTreeBuilder builder) => builder.AddContent(0, _loc["CONFIRM_REGISTRATION"].Value);

    /// <summary>
    /// The two panes get distinct sequence numbers, 0 and 2, so the diff can match each pane across
    /// renders.
    /// </summary>
    private void SplitterPanes(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SplitterPane>(0);
        builder.AddAttribute(1, "ChildContent", new RenderFragment(RenderCourseRegistration));
        builder.CloseComponent();
        builder.OpenComponent<SplitterPane>(2);
        builder.AddAttribute(3, "ChildContent", new RenderFragment(RenderPersonalTimesPane));
        builder.CloseComponent();
    }

    /// <summary>
    /// Sequence numbers run 0–12, 13–21, 22–23 and 24–29 across the conditional blocks without
    /// overlap, so when one block appears or vanishes the diff still matches the others by number.
    /// Nested fragments restart at 0 because each one uses its own builder.
    /// </summary>
    private void RenderPersonalTimesPane(RenderTreeBuilder builder)
    {
        if (_showPersonalTimes)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "p-2");
            builder.AddAttribute(2, "style", "border: 1px solid silver; border-radius: 5px;");
            builder.OpenElement(3, "span");
            builder.AddAttribute(4, "title", "Close");
            builder.AddAttribute(5, "style", "float: right; cursor: pointer;");
            // Clearing the flag inside the callback is enough to close the pane, since the
            // callback is bound to this component and triggers its re-render.
            builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => _showPersonalTimes = false));
            builder.AddMarkupContent(7, "<i class=\"fal fa-window-close\"></i>");
            builder.CloseElement();
            builder.AddContent(8, _loc["STUDENT_PERSONAL_TIMES"].Value);
            builder.OpenComponent<TelerikGrid<PersonalTimeModel>>(9);
            builder.AddAttribute(10, "Data", _personalTimes);
            // The toolbar is built each time the grid renders and checks isReadonly then, so the
            // Add New button follows the current value.
            builder.AddAttribute(11, "GridToolBarTemplate", (RenderFragment)(toolbar =>
            {
                if (!isReadonly)
                {
                    toolbar.OpenComponent<TelerikButton>(0);
                    toolbar.AddAttribute(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowAddTimeForm));
                    toolbar.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(0, _loc["ADD_NEW"].Value)));
                    toolbar.CloseComponent();
                }
            }));
            builder.AddAttribute(12, "GridColumns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<GridColumn>(0);
                columns.AddAttribute(1, "Field", "Name");
                columns.AddAttribute(2, "Title", _loc["NAME"].Value);
                columns.CloseComponent();
                columns.OpenComponent<GridColumn>(3);
                columns.AddAttribute(4, "Title", _loc["START_TIME"].Value);
                // Grid templates get the row as object, hence the cast. The time shows in the
                // current culture's short time pattern; for example, 14:30 appears as 2:30 PM
                // under en-US.
                columns.AddAttribute(5, "Template", (RenderFragment<object>)(context => cell => cell.AddContent(0, ((PersonalTimeModel)context).StartTime.ToShortTimeString())));
                columns.CloseComponent();
                columns.OpenComponent<GridColumn>(6);
                columns.AddAttribute(7, "Title", _loc["END_TIME"].Value);
                columns.AddAttribute(8, "Template", (RenderFragment<object>)(context => cell => cell.AddContent(0, ((PersonalTimeModel)context).EndTime.ToShortTimeString())));
                columns.CloseComponent();
                columns.OpenComponent<GridColumn>(9);
                columns.AddAttribute(10, "Title", _loc["DAYS_OF_WEEK"].Value);
                columns.AddAttribute(11, "Template", (RenderFragment<object>)(context => cell => cell.AddContent(0, ((PersonalTimeModel)context).GetDaysOfWeek())));
                columns.CloseComponent();
                // This column has no Field or Title; it only holds the delete icon in a 50px cell.
                columns.OpenComponent<GridColumn>(12);
                columns.AddAttribute(13, "Width", "50px");
                columns.AddAttribute(14, "Template", (RenderFragment<object>)(context => cell =>
                {
                    var item = (PersonalTimeModel)context;
                    cell.OpenElement(0, "span");
                    cell.AddAttribute(1, "style", "cursor: pointer;");
                    // item is local to this row's template, so each trash icon removes its own
                    // row's entry.
                    cell.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemovePersonalTime(item)));
                    cell.AddMarkupContent(3, "<i title=\"Delete\" class=\"fas fa-trash\"></i>");
                    cell.CloseElement();
                }));
                columns.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        if (_showAddPersonalTime)
        {
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "p-4");
            builder.OpenComponent<TelerikForm>(15);
            builder.AddAttribute(16, "Columns", 2);
            builder.AddAttribute(17, "ColumnSpacing", "20px");
            // The cast sends _studentCalendarItem through AddAttribute's object overload, which is
            // the type the form's Model parameter takes.
            builder.AddAttribute(18, "Model", (object)_studentCalendarItem);
            // HandleSaveNewPersonalTime runs only after the form's validation passes; while input
            // is invalid, it stays in the form.
            builder.AddAttribute(19, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSaveNewPersonalTime));
            builder.AddAttribute(20, "FormItems", new RenderFragment(RenderPersonalTimeFields));
            builder.AddAttribute(21, "FormButtons", new RenderFragment(RenderPersonalTimeButtons));
            builder.CloseComponent();
            builder.CloseElement();
        }

        // The tab strip and the window below render whether or not the flags above are set.
        builder.OpenComponent<TelerikTabStrip>(22);
        builder.AddAttribute(23, "ChildContent", new RenderFragment(RenderViewTabs));
        builder.CloseComponent();

        // The window stays in the tree, and showPrerequisites alone decides whether it is visible.
        // Its title and content read course at the time they render.
        builder.OpenComponent<TelerikWindow>(24);
        builder.AddAttribute(25, "Visible", showPrerequisites);
        builder.AddAttribute(26, "Modal", true);
        builder.AddAttribute(27, "Centered", true);
        builder.AddAttribute(28, "WindowTitle", (RenderFragment)(title =>
        {
            title.AddContent(0, $"{_loc["PREREQUISITES"]}: {course.Code} - {course.Name}");
            title.OpenElement(1, "span");
            title.AddAttribute(2, "title", _loc["CLOSE"].Value);
            title.AddAttribute(3, "style", "float: right; cursor: pointer; padding-left: 1rem;");
            // Closing goes through HandleClosePrerequisitesClick because Visible is passed one way
            // here; no VisibleChanged is bound.
            title.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleClosePrerequisitesClick));
            title.AddMarkupContent(5, "<i class=\"fal fa-window-close\"></i>");
            title.CloseElement();
        }));
        builder.AddAttribute(29, "WindowContent", (RenderFragment)(content =>
        {
            content.OpenComponent<CoursePrerequisites>(0);
            content.AddAttribute(1, "CourseRuleGroups", course.CoursePrerequisiteGroups);
            // Evaluation mode pairs the course's rule groups with prereqRuleResults, so the
            // student's results are shown against each rule.
            content.AddAttribute(2, "ShowInEvaluationMode", true);
            content.AddAttribute(3, "StudentPrereqResults", prereqRuleResults);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderCalendarTab(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikScheduler<SchedulerDataModel>>(0);
        builder.AddAttribute(1, "Class", "no-businesshours");
        builder.AddAttribute(2, "Height", "calc(100vh - 16rem)");
        builder.AddAttribute(3, "OnItemRender", new Action<SchedulerItemRenderEventArgs>(OnScheduleItemRender));
        builder.AddAttribute(4, "ViewChanged", EventCallback.Factory.Create<SchedulerView>(this, HandleViewChanged));
        builder.AddAttribute(5, "OnItemClick", EventCallback.Factory.Create<SchedulerItemClickEventArgs>(this, HandleSchedulerItemClick));
        builder.AddAttribute(6, "Data", _schedulerData);
        // Date and DateChanged together form a two-way binding by hand. When the user moves to
        // another date, the scheduler reports it and _schedulerDate takes it. The re-render then
        // sends it back as Date.
        builder.AddAttribute(7, "Date", _schedulerDate);
        builder.AddAttribute(8, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => _schedulerDate = value));
        // The context is checked with a pattern instead of a cast, so an item of another type
        // renders nothing.
        builder.AddAttribute(9, "ItemTemplate", (RenderFragment<object>)(context => template =>
        {
            if (context is SchedulerDataModel item)
            {
                template.OpenElement(0, "div");
                template.AddAttribute(1, "title", item.Description);
                if (item.EventType == SchedulerEventType.CourseMeetingTime)
                {
                    template.OpenElement(2, "i");
                    // Status "PC" gets an orange exclamation and the not-registered warning. Any
                    // other status, null included, gets a green check and the confirmed text.
                    template.AddAttribute(3, "class", item.Status == "PC" ? "fas fa-exclamation" : "fas fa-check");
                    template.AddAttribute(4, "style", item.Status == "PC" ? "color: darkorange;" : "color: lightgreen;");
                    template.AddAttribute(5, "title", item.Status == "PC" ? _loc["WARNING_NOT_REGISTERED"].Value : _loc["REGISTERED_CONFIRMED"].Value);
                    template.CloseElement();
                }
                template.AddContent(6, item.Title);
                template.AddMarkupContent(7, "<br>");
                template.AddContent(8, $"{item.Start.ToShortTimeString()}-{item.End.ToShortTimeString()}");
                // Only course meeting times add the section and faculty line; other event types
                // show just their title and times.
                if (item.EventType == SchedulerEventType.CourseMeetingTime)
                {
                    template.AddMarkupContent(9, "<br>");
                    template.AddContent(10, $"{_loc["SECTION"]}: {item.SectionCode} {item.PrimaryFaculty}");
                }
                template.CloseElement();
            }
        }));
        builder.AddAttribute(10, "SchedulerViews", (RenderFragment)(views =>
        {
            views.OpenComponent<SchedulerWeekView>(0);
            views.AddAttribute(1, "StartTime", _dayStart);
            views.AddAttribute(2, "EndTime", _dayEnd);
            views.AddAttribute(3, "SlotDuration", _slotDuration);
            // Two divisions split each slot; for example, a _slotDuration of 60 shows rows of 30
            // minutes.
            views.AddAttribute(4, "SlotDivisions", 2);
            views.AddAttribute(5, "WorkDayStart", _workDayStart);
            views.AddAttribute(6, "WorkDayEnd", _workDayEnd);
            views.CloseComponent();
            views.OpenComponent<SchedulerMonthView>(7);
            views.CloseComponent();
        }));
        builder.CloseComponent();

        // The segment buttons sit below the scheduler and show only while _slotButtonsVisible is
        // set. Handle60Click and Handle30Click decide what each button changes.
        if (_slotButtonsVisible)
        {
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "pt-1");
            builder.AddContent(13, $"{_loc["TIME_SEGMENTS"]}: ");
            builder.OpenComponent<TelerikButton>(14);
            builder.AddAttribute(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Handle60Click));
            builder.AddAttribute(16, "ChildContent", (RenderFragment)(content => content.AddContent(0, $"60 {_loc["MINUTES"]}")));
            builder.CloseComponent();
            builder.OpenComponent<TelerikButton>(17);
            builder.AddAttribute(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Handle30Click));
            builder.AddAttribute(19, "ChildContent", (RenderFragment)(content => content.AddContent(0, $"30 {_loc["MINUTES"]}")));
            builder.CloseComponent();
            builder.CloseElement();
        }
    }

    private void RenderListTab(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikGrid<SchedulerDataModel>>(0);
        // The Where query is built anew on each render and keeps only course meeting times, so
        // personal times and other event types never reach the list.
        builder.AddAttribute(1, "Data", _schedulerData.Where(w => w.EventType == SchedulerEventType.CourseMeetingTime));
        builder.AddAttribute(2, "Pageable", true);
        builder.AddAttribute(3, "Sortable", true);
        builder.AddAttribute(4, "GridColumns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<GridColumn>(0);
            // With a Template, the cell shows the link button, but Field still lets the grid sort
            // this column by Title.
            columns.AddAttribute(1, "Field", "Title");
            columns.AddAttribute(2, "Title", _loc["COURSE"].Value);
            columns.AddAttribute(3, "Template", (RenderFragment<object>)(context => cell =>
            {
                var item = (SchedulerDataModel)context;
                cell.OpenElement(0, "button");
                cell.AddAttribute(1, "class", "btn btn-link");
                cell.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleListViewGridItemClick(item)));
                cell.AddContent(3, item.Title);
                cell.CloseElement();
            }));
            columns.CloseComponent();
            columns.OpenComponent<GridColumn>(4);
            columns.AddAttribute(5, "Field", "SectionCode");
            columns.AddAttribute(6, "Title", _loc["SECTION"].Value);
            columns.CloseComponent();
            columns.OpenComponent<GridColumn>(7);
            columns.AddAttribute(8, "Field", "Description");
            columns.AddAttribute(9, "Title", _loc["DESCRIPTION"].Value);
            columns.CloseComponent();
            columns.OpenComponent<GridColumn>(10);
            columns.AddAttribute(11, "Field", "PrimaryFaculty");
            columns.AddAttribute(12, "Title", _loc["FACULTY"].Value);
            columns.CloseComponent();
            columns.OpenComponent<GridColumn>(13);
            // Sorting uses the raw Status code, while the cell shows the name from
            // GetCourseStatusName.
            columns.AddAttribute(14, "Field", "Status");
            columns.AddAttribute(15, "Title", _loc["STATUS"].Value);
            columns.AddAttribute(16, "Template", (RenderFragment<object>)(context => cell => cell.AddContent(0, GetCourseStatusName(((SchedulerDataModel)context).Status))));
            columns.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
