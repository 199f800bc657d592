/*
 * Hand-builds, with RenderTreeBuilder, the personal-time part of the registration component: a
 * description box, seven weekday checkboxes, start and end time pickers, an error line, the
 * Save/Cancel buttons and the two view tabs. Each input binds two ways to component state
 * (_studentCalendarItem and the _block* flags) by passing Value, ValueChanged and ValueExpression,
 * the same three parameters that @bind-Value generates. AddDayCheckBox and AddTimePicker factor
 * out that triple, each using a fixed block of sequence numbers counted from a base the caller
 * passes in. Save is a submit button, so saving goes through the enclosing form's submit handling,
 * while Cancel only clears _showAddPersonalTime.
 */
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Academics;

public partial class StudentCourseRegistrationForm : ComponentBase
{
    /// <summary>
    /// Emits four form items in order: description, weekdays group, time-of-day group and error
    /// line. The Field values "Name", "StartTime" and "EndTime" tie items to those model members.
    /// </summary>
    private void RenderPersonalTimeFields(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FormItem>(636);
        builder.AddComponentParameter(637, "ColSpan", 2);
        builder.AddComponentParameter(638, "Field", "Name");
        builder.AddComponentParameter(639, "LabelText", "Description");
        // The Template replaces the FormItem's default editor, so both the label and the text box
        // are drawn here. The reference capture stores the live text box in
        // _personalTimeNameTextBox on each render so other component code can reach it.
        builder.AddAttribute(640, "Template", (RenderFragment)(content =>
        {
            content.OpenElement(641, "label");
            content.AddContent(643, (string)_loc["DESCRIPTION"]);
            content.CloseElement();
            content.OpenComponent<TelerikTextBox>(645);
            content.AddComponentParameter(646, "Value", _studentCalendarItem.Name);
            content.AddComponentParameter(647, "ValueChanged",
                EventCallback.Factory.Create<string>(this, value => _studentCalendarItem.Name = value));
            content.AddComponentParameter(648, "ValueExpression",
                (Expression<Func<string>>)(() => _studentCalendarItem.Name));
            content.AddComponentReferenceCapture(649,
                component => _personalTimeNameTextBox = (TelerikTextBox)component);
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<FormGroup>(651);
        builder.AddComponentParameter(652, "LabelText", "Weekdays");
        builder.AddAttribute(653, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<FormItem>(654);
            group.AddComponentParameter(655, "ColSpan", 1);
            group.AddAttribute(656, "Template", (RenderFragment)(content =>
            {
                content.OpenElement(657, "table");
                // The header order Sun through Sat must match the order of the AddDayCheckBox
                // calls below, or labels and checkboxes will not line up.
                content.AddMarkupContent(659,
                    "<tr><th class=\"pr-2\">Sun</th><th class=\"pr-2\">Mon</th><th class=\"pr-2\">Tue</th>" +
                    "<th class=\"pr-2\">Wed</th><th class=\"pr-2\">Thu</th><th class=\"pr-2\">Fri</th>" +
                    "<th class=\"pr-2\">Sat</th></tr>");
                content.OpenElement(660, "tr");
                // Each call uses five sequence numbers (base to base+4), and the bases step by 7,
                // so the ranges never overlap: Sun uses 662–666 and Mon uses 669–673. Each lambda
                // writes back to the same flag whose current value is passed in.
                AddDayCheckBox(content, 662, _blockSun, value => _blockSun = value, () => _blockSun);
                AddDayCheckBox(content, 669, _blockMon, value => _blockMon = value, () => _blockMon);
                AddDayCheckBox(content, 676, _blockTue, value => _blockTue = value, () => _blockTue);
                AddDayCheckBox(content, 683, _blockWed, value => _blockWed = value, () => _blockWed);
                AddDayCheckBox(content, 690, _blockThu, value => _blockThu = value, () => _blockThu);
                AddDayCheckBox(content, 697, _blockFri, value => _blockFri = value, () => _blockFri);
                AddDayCheckBox(content, 704, _blockSat, value => _blockSat = value, () => _blockSat);
                content.CloseElement();
                content.CloseElement();
            }));
            group.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<FormGroup>(711);
        builder.AddComponentParameter(712, "LabelText", "Time of Day");
        // Two columns with ColSpan 1 on each item place Start Time and End Time side by side.
        builder.AddComponentParameter(713, "Columns", 2);
        builder.AddComponentParameter(714, "ColumnSpacing", "20px");
        builder.AddAttribute(715, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<FormItem>(716);
            group.AddComponentParameter(717, "ColSpan", 1);
            group.AddComponentParameter(718, "Field", "StartTime");
            group.AddComponentParameter(719, "LabelText", "Start Time");
            group.AddAttribute(720, "Template", (RenderFragment)(content =>
            {
                content.AddMarkupContent(721, "<label>Start Time</label>");
                // AddTimePicker uses four numbers here, 722–725, which ends before the next item's
                // 727. End Time likewise uses 733–736, which ends before 738.
                AddTimePicker(content, 722, _studentCalendarItem.StartTime,
                    value => _studentCalendarItem.StartTime = value, () => _studentCalendarItem.StartTime);
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(727);
            group.AddComponentParameter(728, "ColSpan", 1);
            group.AddComponentParameter(729, "Field", "EndTime");
            group.AddComponentParameter(730, "LabelText", "End Time");
            group.AddAttribute(731, "Template", (RenderFragment)(content =>
            {
                content.AddMarkupContent(732, "<label>End Time</label>");
                AddTimePicker(content, 733, _studentCalendarItem.EndTime,
                    value => _studentCalendarItem.EndTime = value, () => _studentCalendarItem.EndTime);
            }));
            group.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<FormItem>(738);
        builder.AddComponentParameter(739, "ColSpan", 2);
        builder.AddAttribute(740, "Template", (RenderFragment)(content =>
        {
            // Null or empty messages render nothing, but the two-column FormItem is still emitted.
            if (!string.IsNullOrEmpty(_ptErrorMessage))
            {
                content.OpenElement(741, "div");
                content.AddAttribute(742, "class", "p-3");
                content.AddContent(744, _ptErrorMessage);
                content.CloseElement();
                content.AddMarkupContent(745, "<br>");
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps the checkbox in a td and uses sequence through sequence+4, so callers must space bases
    /// at least five apart. Creating ValueChanged with this as the receiver makes the component
    /// re-render after setValue runs.
    /// </summary>
    private void AddDayCheckBox(RenderTreeBuilder builder, int sequence, bool value, Action<bool> setValue, Expression<Func<bool>> valueExpression)
    {
        builder.OpenElement(sequence, "td");
        builder.OpenComponent<TelerikCheckBox<bool>>(sequence + 1);
        builder.AddComponentParameter(sequence + 2, "Value", value);
        builder.AddComponentParameter(sequence + 3, "ValueChanged", EventCallback.Factory.Create<bool>(this, setValue));
        builder.AddComponentParameter(sequence + 4, "ValueExpression", valueExpression);
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Null is a valid value meaning no time is picked. This method uses sequence through
    /// sequence+3, so callers must leave four numbers free.
    /// </summary>
    private void AddTimePicker(RenderTreeBuilder builder, int sequence, DateTime? value, Action<DateTime?> setValue, Expression<Func<DateTime?>> valueExpression)
    {
        builder.OpenComponent<TelerikTimePicker<DateTime?>>(sequence);
        builder.AddComponentParameter(sequence + 1, "Value", value);
        builder.AddComponentParameter(sequence + 2, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, setValue));
        builder.AddComponentParameter(sequence + 3, "ValueExpression", valueExpression);
        builder.CloseComponent();
    }

    /// <summary>
    /// Cancel only sets _showAddPersonalTime to false. The receiver on the callback then re-renders
    /// the component with the new flag.
    /// </summary>
    private void RenderPersonalTimeButtons(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikButton>(747);
        builder.AddComponentParameter(748, "ButtonType", ButtonType.Submit);
        builder.AddAttribute(749, "ChildContent", (RenderFragment)(content =>
            content.AddContent(750, (string)_loc["SAVE"])));
        builder.CloseComponent();

        builder.OpenComponent<TelerikButton>(752);
        builder.AddComponentParameter(753, "OnClick",
            EventCallback.Factory.Create<MouseEventArgs>(this, () => _showAddPersonalTime = false));
        builder.AddAttribute(754, "ChildContent", (RenderFragment)(content =>
            content.AddContent(755, (string)_loc["CANCEL"])));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each tab's content comes from a method group turned into a RenderFragment, so
    /// RenderCalendarTab and RenderListTab run only when the tab strip renders that content. The
    /// titles are localized through _loc.
    /// </summary>
    private void RenderViewTabs(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TabStripTab>(758);
        builder.AddComponentParameter(759, "Title", (string)_loc["CALENDAR"]);
        builder.AddAttribute(760, "ChildContent", new RenderFragment(RenderCalendarTab));
        builder.CloseComponent();

        builder.OpenComponent<TabStripTab>(881);
        builder.AddComponentParameter(882, "Title", (string)_loc["LIST"]);
        builder.AddAttribute(883, "ChildContent", new RenderFragment(RenderListTab));
        builder.CloseComponent();
    }
}
