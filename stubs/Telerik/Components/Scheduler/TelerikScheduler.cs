// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.DataSource.Extensions;

namespace Telerik.Blazor.Components;

// The week and month views show each day's items in order, as a plain calendar table. An item with a weekly
// recurrence rule (FREQ=WEEKLY;UNTIL=...;BYDAY=MO,WE) shows on each of its days from its start until UNTIL.
public class TelerikScheduler<TItem> : ComponentBase, ISchedulerViewHost
{
    private readonly List<SchedulerView> _views = new();
    private SchedulerView _view;
    private DateTime? _lastDate;
    private DateTime _date;

    [Parameter] public string Class { get; set; }
    [Parameter] public string Height { get; set; }
    [Parameter] public IEnumerable<TItem> Data { get; set; }
    [Parameter] public DateTime Date { get; set; }
    [Parameter] public EventCallback<DateTime> DateChanged { get; set; }
    [Parameter] public EventCallback<SchedulerView> ViewChanged { get; set; }
    [Parameter] public string IdField { get; set; } = "Id";
    [Parameter] public string StartField { get; set; } = "Start";
    /// <summary>
    /// EndField is never read, so an item shows on its start day only even when it lasts several
    /// days, which Telerik would draw across each day it covers.
    /// </summary>
    [Parameter] public string EndField { get; set; } = "End";
    [Parameter] public string TitleField { get; set; } = "Title";
    [Parameter] public string DescriptionField { get; set; } = "Description";
    [Parameter] public string IsAllDayField { get; set; } = "IsAllDay";
    [Parameter] public Action<SchedulerItemRenderEventArgs> OnItemRender { get; set; }
    [Parameter] public EventCallback<SchedulerItemClickEventArgs> OnItemClick { get; set; }
    [Parameter] public RenderFragment<object> ItemTemplate { get; set; }
    [Parameter] public RenderFragment<object> AllDayItemTemplate { get; set; }
    [Parameter] public RenderFragment SchedulerViews { get; set; }

    void ISchedulerViewHost.AddView(SchedulerView view)
    {
        if (_views.Count == 0) _view = view;
        _views.Add(view);
        StateHasChanged();
    }

    protected override void OnParametersSet()
    {
        if (_lastDate != Date) _date = Date;
        _lastDate = Date;
    }

    private async Task SetView(SchedulerView view)
    {
        _view = view;
        await ViewChanged.InvokeAsync(view);
    }

    private async Task Move(int step)
    {
        _date = step == 0 ? DateTime.Today : _view == SchedulerView.Month ? _date.AddMonths(step) : _date.AddDays(7 * step);
        await DateChanged.InvokeAsync(_date);
    }

    private void Button(RenderTreeBuilder builder, int sequence, string text, bool selected, Func<Task> onClick)
    {
        builder.OpenElement(sequence, "button");
        builder.AddAttribute(sequence + 1, "type", "button");
        builder.AddAttribute(sequence + 2, "class", selected ? "k-button k-selected" : "k-button");
        builder.AddAttribute(sequence + 3, "onclick", EventCallback.Factory.Create(this, onClick));
        builder.AddContent(sequence + 4, text);
        builder.CloseElement();
    }

    private void RenderItem(RenderTreeBuilder builder, object item)
    {
        var allDay = DataSourceQuery.GetValue(item, IsAllDayField) as bool? == true;
        var args = new SchedulerItemRenderEventArgs { Item = item };
        OnItemRender?.Invoke(args);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", $"k-event {args.Class}");
        builder.AddAttribute(2, "title", DataSourceQuery.GetValue(item, DescriptionField));
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create(this, () => OnItemClick.InvokeAsync(new SchedulerItemClickEventArgs { Item = item })));
        var template = allDay ? AllDayItemTemplate ?? ItemTemplate : ItemTemplate;
        if (template != null) builder.AddContent(4, template(item));
        else builder.AddContent(5, DataSourceQuery.GetValue(item, TitleField));
        builder.CloseElement();
    }

    /// <summary>
    /// Only FREQ=WEEKLY with BYDAY and UNTIL is expanded; any other frequency shows on the start
    /// day alone, and INTERVAL, COUNT and recurrence exceptions are ignored, while Telerik's
    /// scheduler expands daily, monthly and yearly rules and honors those parts.
    /// </summary>
    private static bool OccursOn(Dictionary<string, string> rule, DateTime start, DateTime day)
    {
        if (!rule.TryGetValue("FREQ", out var frequency) || frequency != "WEEKLY") return start.Date == day;
        if (day < start.Date) return false;
        if (rule.TryGetValue("UNTIL", out var until)
            && DateTime.TryParse(until, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var end) && day > end.Date) return false;
        string Code(DateTime date) => date.DayOfWeek.ToString()[..2].ToUpperInvariant();
        var days = rule.TryGetValue("BYDAY", out var byDay) && byDay != "" ? byDay.Split(',') : new[] { Code(start) };
        return days.Contains(Code(day));
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var first = _view == SchedulerView.Month ? new DateTime(_date.Year, _date.Month, 1) : _date.Date;
        // Weeks always start on Sunday here through DayOfWeek, whereas Telerik starts them on the
        // current culture's first day of the week.
        first = first.AddDays(-(int)first.DayOfWeek);
        var last = _view == SchedulerView.Month ? new DateTime(_date.Year, _date.Month, 1).AddMonths(1) : first.AddDays(7);
        var items = (Data ?? Enumerable.Empty<TItem>()).Cast<object>()
            .Select(item => (Item: item, Start: DataSourceQuery.GetValue(item, StartField) as DateTime? ?? DateTime.MinValue,
                Rule: ((DataSourceQuery.GetValue(item, "RecurrenceRule") as string) ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries)
                    .Select(part => part.Split('=', 2)).Where(part => part.Length == 2).ToDictionary(part => part[0], part => part[1])))
            .OrderBy(x => x.Start.TimeOfDay).ToList();

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", $"k-scheduler {Class}");
        builder.AddAttribute(2, "style", Height != null ? $"height: {Height}; overflow: auto;" : null);
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "k-toolbar k-scheduler-toolbar");
        Button(builder, 5, "\u2039", false, () => Move(-1));
        Button(builder, 10, "Today", false, () => Move(0));
        Button(builder, 15, "\u203A", false, () => Move(1));
        builder.OpenElement(20, "span");
        builder.AddContent(21, _view == SchedulerView.Month ? _date.ToString("MMMM yyyy") : $"{first:d} - {first.AddDays(6):d}");
        builder.CloseElement();
        builder.OpenElement(22, "span");
        builder.AddAttribute(23, "class", "k-toolbar-spacer");
        builder.CloseElement();
        foreach (var view in _views)
        {
            Button(builder, 24, view.ToString(), view == _view, () => SetView(view));
        }
        builder.CloseElement();
        builder.OpenElement(30, "table");
        builder.AddAttribute(31, "class", "k-scheduler-table");
        builder.AddAttribute(32, "style", "width: 100%; table-layout: fixed;");
        builder.OpenElement(33, "tr");
        for (var day = first; day < first.AddDays(7); day = day.AddDays(1))
        {
            builder.OpenElement(34, "th");
            builder.AddContent(35, day.ToString("ddd"));
            builder.CloseElement();
        }
        builder.CloseElement();
        for (var week = first; week < last; week = week.AddDays(7))
        {
            builder.OpenElement(36, "tr");
            for (var day = week; day < week.AddDays(7); day = day.AddDays(1))
            {
                builder.OpenElement(37, "td");
                builder.AddAttribute(38, "style", "vertical-align: top;");
                builder.AddAttribute(39, "class", day == DateTime.Today ? "k-today" : null);
                builder.OpenElement(40, "div");
                builder.AddAttribute(41, "class", "k-scheduler-date");
                builder.AddContent(42, day.ToString("d"));
                builder.CloseElement();
                foreach (var (item, _, _) in items.Where(x => OccursOn(x.Rule, x.Start, day)))
                {
                    builder.AddContent(43, b => RenderItem(b, item));
                }
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.OpenComponent<CascadingValue<ISchedulerViewHost>>(44);
        builder.AddComponentParameter(45, "Value", this);
        builder.AddComponentParameter(46, "IsFixed", true);
        builder.AddComponentParameter(47, "ChildContent", SchedulerViews);
        builder.CloseComponent();
        builder.CloseElement();
    }
}
