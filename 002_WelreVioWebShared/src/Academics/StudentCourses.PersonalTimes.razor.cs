/*
 * Builds the personal-time part of the StudentCourses component by writing its render tree by
 * hand. RenderPersonalTimes draws up to two independent panels, each only when its flag is set: a
 * bordered grid over _personalTimes, and a two-column Telerik form bound to _studentCalendarItem.
 * It then always appends a tab strip filled by RenderTabs. The grid's toolbar, columns and form
 * items come from the other methods here as render fragments. Grid and toolbar clicks call
 * ptTitlePlugin_Click, ShowAddTimeForm and RemovePersonalTime. Form inputs write straight into
 * _studentCalendarItem and the seven _block day fields, so those values are in place when the form
 * submits.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentCourses : Microsoft.AspNetCore.Components.ComponentBase
    {
        #region  PERSONAL TIME

        /// <summary>
        /// Sequence numbers are fixed literals, unique within this builder, so Blazor's diffing can
        /// match frames between renders. The two blocks are tested separately, so the grid and the
        /// add form can both be visible at once, and the tab strip is always rendered.
        /// </summary>
        private void RenderPersonalTimes(RenderTreeBuilder builder)
        {
            if (_showPersonalTimes)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "pb-2");
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "p-2");
                builder.AddAttribute(4, "style", "border: 1px solid silver; border-radius: 5px;");
                builder.OpenElement(5, "div");
                builder.AddAttribute(6, "class", "pb-2");
                builder.OpenElement(7, "span");
                builder.AddAttribute(8, "title", "Close");
                builder.AddAttribute(9, "style", "float: right; cursor: pointer;");
                // The close icon only clears _showPersonalTimes. Because the handler goes through
                // EventCallback, the component re-renders afterwards and the grid panel
                // disappears.
                builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(ptTitlePlugin_Click)));
                builder.AddMarkupContent(11, "<i class=\"fal fa-window-close\"></i>");
                builder.CloseElement();
                builder.OpenElement(12, "span");
                builder.AddContent(13, _loc["Student Personal Times"].Value);
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(14, "div");
                // The grid is typed on PersonalTimeModel. Its column templates still receive the
                // row as object and cast it back.
                builder.OpenComponent<TelerikGrid<PersonalTimeModel>>(15);
                builder.AddAttribute(16, "Data", _personalTimes);
                builder.AddAttribute(17, "SelectionMode", GridSelectionMode.Single);
                builder.AddAttribute(18, "Pageable", true);
                builder.AddAttribute(19, "Sortable", true);
                builder.AddAttribute(20, "Resizable", true);
                builder.AddAttribute(21, "FilterMode", GridFilterMode.FilterMenu);
                // The export fragment serves the ExcelExport command button that
                // RenderPersonalTimesToolBar places in the grid toolbar.
                builder.AddAttribute(22, "GridExport", new RenderFragment(RenderPersonalTimesExport));
                builder.AddAttribute(23, "GridToolBarTemplate", new RenderFragment(RenderPersonalTimesToolBar));
                builder.AddAttribute(24, "GridColumns", new RenderFragment(RenderPersonalTimesColumns));
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            // This check does not depend on _showPersonalTimes, so closing the grid leaves an open
            // add form in place.
            if (_showAddPersonalTime)
            {
                builder.OpenElement(25, "div");
                builder.AddAttribute(26, "class", "pb-2");
                builder.OpenElement(27, "div");
                builder.AddAttribute(28, "class", "p-4");
                builder.AddAttribute(29, "style", "border: 1px solid silver; border-radius: 5px;");
                builder.OpenComponent<TelerikForm>(30);
                builder.AddAttribute(31, "Columns", 2);
                builder.AddAttribute(32, "ColumnSpacing", "20px");
                // The same _studentCalendarItem instance is read and written by every form-item
                // template below, so edits land on the object the form validates.
                builder.AddAttribute(33, "Model", (object)_studentCalendarItem);
                // The form raises OnValidSubmit only after validation of the model passes, so
                // HandleSaveNewPersonalTime is not reached from a failing form.
                builder.AddAttribute(34, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, new Func<Task>(HandleSaveNewPersonalTime)));
                builder.AddAttribute(35, "FormItems", new RenderFragment(RenderPersonalTimeFormItems));
                builder.AddAttribute(36, "FormButtons", new RenderFragment(RenderPersonalTimeButtons));
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
            }

            // Its sequence numbers continue at 37 and 38 after the form's 25–36, keeping every
            // frame in this builder distinct.
            builder.OpenComponent<TelerikTabStrip>(37);
            builder.AddAttribute(38, "ChildContent", new RenderFragment(RenderTabs));
            builder.CloseComponent();
        }

        /// <summary>
        /// This handler changes only the grid flag. _showAddPersonalTime and the grid data are left
        /// as they are.
        /// </summary>
        private void ptTitlePlugin_Click()
        {
            _showPersonalTimes = false;
        }

        /// <summary>
        /// The spacer span comes first so the buttons after it sit at the far end of the toolbar.
        /// The Excel export button is always present, and the add button is added only for editable
        /// views.
        /// </summary>
        private void RenderPersonalTimesToolBar(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<span class=\"k-toolbar-spacer\"></span>");
            builder.OpenComponent<GridCommandButton>(1);
            builder.AddAttribute(2, "Command", "ExcelExport");
            builder.AddAttribute(3, "ChildContent", new RenderFragment(content =>
            {
                content.OpenElement(0, "i");
                content.AddAttribute(1, "title", _loc["Export to Excel"].Value);
                content.AddAttribute(2, "style", "color: green;");
                content.AddAttribute(3, "class", "far fa-file-excel");
                content.CloseElement();
            }));
            builder.CloseComponent();
            // When isReadonly is true, the add button is omitted, so no path to ShowAddTimeForm
            // exists from this toolbar.
            if (!isReadonly)
            {
                builder.OpenComponent<TelerikButton>(4);
                builder.AddAttribute(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(ShowAddTimeForm)));
                builder.AddAttribute(6, "Title", _loc["Add New"].Value);
                builder.AddAttribute(7, "ChildContent", new RenderFragment(content =>
                {
                    content.AddMarkupContent(0, "<i class=\"fal fa-plus-square\"></i>");
                }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Each template casts its context with "as". A row that is not a PersonalTimeModel renders
        /// an empty cell instead of throwing.
        /// </summary>
        private void RenderPersonalTimesColumns(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridColumn>(0);
            builder.AddAttribute(1, "Field", "Name");
            builder.AddAttribute(2, "Title", _loc["Name"].Value);
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(3);
            builder.AddAttribute(4, "Field", "StartTime");
            builder.AddAttribute(5, "Title", _loc["Start Time"].Value);
            // StartTime is formatted with the current culture's short time pattern, so 14:30 shows
            // as "2:30 PM" under en-US and "14:30" under many other cultures.
            builder.AddAttribute(6, "Template", new RenderFragment<object>(context => cell =>
            {
                var model = context as PersonalTimeModel;
                if (model != null)
                {
                    cell.OpenElement(0, "span");
                    cell.AddContent(1, model.StartTime.ToShortTimeString());
                    cell.CloseElement();
                }
            }));
            builder.CloseComponent();

            builder.OpenComponent<GridColumn>(7);
            builder.AddAttribute(8, "Field", "EndTime");
            builder.AddAttribute(9, "Title", _loc["End Time"].Value);
            builder.AddAttribute(10, "Template", new RenderFragment<object>(context => cell =>
            {
                var model = context as PersonalTimeModel;
                if (model != null)
                {
                    cell.OpenElement(0, "span");
                    cell.AddContent(1, model.EndTime.ToShortTimeString());
                    cell.CloseElement();
                }
            }));
            builder.CloseComponent();

            // The column's Field is Id while the cell shows GetDaysOfWeek(). Grid sorting and
            // filtering on this column therefore act on Id values, not on the displayed day text.
            builder.OpenComponent<GridColumn>(11);
            builder.AddAttribute(12, "Field", "Id");
            builder.AddAttribute(13, "Title", _loc["Days of Week"].Value);
            builder.AddAttribute(14, "Template", new RenderFragment<object>(context => cell =>
            {
                var model = context as PersonalTimeModel;
                if (model != null)
                {
                    cell.OpenElement(0, "span");
                    cell.AddContent(1, model.GetDaysOfWeek());
                    cell.CloseElement();
                }
            }));
            builder.CloseComponent();

            // The delete column has no Field and a fixed 50px width. It exists only to host the
            // trash icon.
            builder.OpenComponent<GridColumn>(15);
            builder.AddAttribute(16, "Width", "50px");
            builder.AddAttribute(17, "Template", new RenderFragment<object>(context => cell =>
            {
                var item = context as PersonalTimeModel;
                if (item != null)
                {
                    cell.OpenElement(0, "span");
                    cell.AddAttribute(1, "style", "cursor: pointer;");
                    // The lambda captures this row's item, so each icon passes its own
                    // PersonalTimeModel to RemovePersonalTime.
                    cell.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(() => RemovePersonalTime(item))));
                    cell.AddMarkupContent(3, "<i title=\"Delete\" class=\"fas fa-trash\"></i>");
                    cell.CloseElement();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Every template here reads current field values at render time and writes changes back
        /// through ValueChanged. The form therefore always reflects _studentCalendarItem and the
        /// day flags. The error item comes last, so messages appear under the inputs.
        /// </summary>
        private void RenderPersonalTimeFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<FormItem>(0);
            builder.AddAttribute(1, "ColSpan", 2);
            builder.AddAttribute(2, "Field", "Name");
            builder.AddAttribute(3, "LabelText", "Description");
            builder.AddAttribute(4, "Template", new RenderFragment(item =>
            {
                item.OpenElement(0, "label");
                item.AddContent(1, _loc["Description"].Value);
                item.CloseElement();
                item.OpenComponent<TelerikTextBox>(2);
                // Value, ValueChanged and ValueExpression together give two-way binding.
                // ValueExpression tells the form's EditContext which model property this input
                // belongs to, for validation.
                item.AddAttribute(3, "Value", _studentCalendarItem.Name);
                item.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<string>(this, new Action<string>(value => _studentCalendarItem.Name = value)));
                item.AddAttribute(5, "ValueExpression", (Expression<Func<string>>)(() => _studentCalendarItem.Name));
                // The reference is reassigned whenever Blazor creates a new TextBox instance, so
                // _personalTimeNameTextBox points at the currently rendered input.
                item.AddComponentReferenceCapture(6, component => _personalTimeNameTextBox = (TelerikTextBox)component);
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormGroup>(5);
            builder.AddAttribute(6, "LabelText", "Weekdays");
            builder.AddAttribute(7, "ChildContent", new RenderFragment(group =>
            {
                group.OpenComponent<FormItem>(0);
                group.AddAttribute(1, "ColSpan", 1);
                group.AddAttribute(2, "Template", new RenderFragment(table =>
                {
                    // Each call uses five sequence numbers, from sequence to sequence+4. Bases
                    // spaced by 10 keep days apart: Sun uses 10–14, Mon 20–24, and so on up to Sat
                    // at 70–74.
                    void AddDayCheckBox(int sequence, bool value, Action<bool> setValue, Expression<Func<bool>> valueExpression)
                    {
                        table.OpenElement(sequence, "td");
                        table.OpenComponent<TelerikCheckBox<bool>>(sequence + 1);
                        table.AddAttribute(sequence + 2, "Value", value);
                        table.AddAttribute(sequence + 3, "ValueChanged", EventCallback.Factory.Create<bool>(this, setValue));
                        table.AddAttribute(sequence + 4, "ValueExpression", valueExpression);
                        table.CloseComponent();
                        table.CloseElement();
                    }

                    table.OpenElement(0, "table");
                    // The header columns run Sun to Sat, the same order as the AddDayCheckBox
                    // calls below, so each checkbox sits under its own day.
                    table.AddMarkupContent(1, "<tr><th class=\"pr-2\">Sun</th>"
                        + "<th class=\"pr-2\">Mon</th>"
                        + "<th class=\"pr-2\">Tue</th>"
                        + "<th class=\"pr-2\">Wed</th>"
                        + "<th class=\"pr-2\">Thu</th>"
                        + "<th class=\"pr-2\">Fri</th>"
                        + "<th class=\"pr-2\">Sat</th></tr>");
                    table.OpenElement(2, "tr");
                    // Each call passes the flag's current value, a setter lambda that writes the
                    // flag field, and an expression naming that field for the form.
                    AddDayCheckBox(10, _blockSun, value => _blockSun = value, () => _blockSun);
                    AddDayCheckBox(20, _blockMon, value => _blockMon = value, () => _blockMon);
                    AddDayCheckBox(30, _blockTue, value => _blockTue = value, () => _blockTue);
                    AddDayCheckBox(40, _blockWed, value => _blockWed = value, () => _blockWed);
                    AddDayCheckBox(50, _blockThu, value => _blockThu = value, () => _blockThu);
                    AddDayCheckBox(60, _blockFri, value => _blockFri = value, () => _blockFri);
                    AddDayCheckBox(70, _blockSat, value => _blockSat = value, () => _blockSat);
                    // The first close ends the checkbox row and the second ends the table opened
                    // at sequence 0.
                    table.CloseElement();
                    table.CloseElement();
                }));
                group.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormGroup>(8);
            builder.AddAttribute(9, "LabelText", "Time of Day");
            builder.AddAttribute(10, "Columns", 2);
            builder.AddAttribute(11, "ColumnSpacing", "20px");
            builder.AddAttribute(12, "ChildContent", new RenderFragment(group =>
            {
                group.OpenComponent<FormItem>(0);
                group.AddAttribute(1, "ColSpan", 1);
                group.AddAttribute(2, "Field", "StartTime");
                group.AddAttribute(3, "LabelText", "Start Time");
                group.AddAttribute(4, "Template", new RenderFragment(item =>
                {
                    item.AddMarkupContent(0, "<label>Start Time</label>");
                    // The picker is typed DateTime?, matching _studentCalendarItem.StartTime, so
                    // an unpicked time stays null instead of defaulting to midnight.
                    item.OpenComponent<TelerikTimePicker<DateTime?>>(1);
                    item.AddAttribute(2, "Value", _studentCalendarItem.StartTime);
                    item.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, new Action<DateTime?>(value => _studentCalendarItem.StartTime = value)));
                    item.AddAttribute(4, "ValueExpression", (Expression<Func<DateTime?>>)(() => _studentCalendarItem.StartTime));
                    item.CloseComponent();
                }));
                group.CloseComponent();

                group.OpenComponent<FormItem>(5);
                group.AddAttribute(6, "ColSpan", 1);
                group.AddAttribute(7, "Field", "EndTime");
                group.AddAttribute(8, "LabelText", "End Time");
                group.AddAttribute(9, "Template", new RenderFragment(item =>
                {
                    item.AddMarkupContent(0, "<label>End Time</label>");
                    item.OpenComponent<TelerikTimePicker<DateTime?>>(1);
                    // This picker mirrors the start-time picker, bound to EndTime. No ordering
                    // between start and end is enforced in this template.
                    item.AddAttribute(2, "Value", _studentCalendarItem.EndTime);
                    item.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, new Action<DateTime?>(value => _studentCalendarItem.EndTime = value)));
                    item.AddAttribute(4, "ValueExpression", (Expression<Func<DateTime?>>)(() => _studentCalendarItem.EndTime));
                    item.CloseComponent();
                }));
                group.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(13);
            builder.AddAttribute(14, "ColSpan", 2);
            builder.AddAttribute(15, "Template", new RenderFragment(item =>
            {
                // A null or empty _ptErrorMessage renders nothing. Any other text shows in a
                // padded div followed by a line break.
                if (!String.IsNullOrEmpty(_ptErrorMessage))
                {
                    item.OpenElement(0, "div");
                    item.AddAttribute(1, "class", "p-3");
                    item.AddContent(2, _ptErrorMessage);
                    item.CloseElement();
                    item.AddMarkupContent(3, "<br>");
                }
            }));
            builder.CloseComponent();
        }

        #endregion

    }
}
