/*
 * Builds the course-schedule part of the StudentCourses component directly with RenderTreeBuilder.
 * It renders a tab strip with a Telerik scheduler tab and a grid list tab, plus the Save and
 * Cancel buttons for adding personal time. Both tabs read the same _schedulerData collection: the
 * calendar shows every event, while the list keeps only course meeting times. Clicks, date changes
 * and view changes feed back into the component's handlers and fields, such as
 * HandleSchedulerItemClick, HandleViewChanged, HandleListViewGridItemClick and _schedulerDate.
 * Every element carries the CssScope attribute so scoped styles apply, and every builder call has
 * a fixed sequence number that Blazor's diffing uses to match frames between renders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models;
using Telerik.Blazor;
using Telerik.DataSource.Extensions;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components.Web;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentCourses : ComponentBase
    {
        /// <summary>
        /// Valueless attribute added to each element rendered here so the component's scoped CSS
        /// rules match them. The same token is also written literally inside the AddMarkupContent
        /// strings below, so changing it means changing those strings as well.
        /// </summary>
        private const string CssScope = "b-q4orp8k08t";

        /// <summary>
        /// Renders two Telerik buttons side by side. Save submits the form the buttons sit in, and
        /// Cancel only flips a component flag.
        /// </summary>
        private void RenderPersonalTimeButtons(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikButton>(722);
            // Save has no OnClick of its own; as a Submit button, its effect comes entirely from
            // the enclosing form's submit handling.
            builder.AddAttribute(723, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(724, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(725, _loc["Save"].ToString());
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(726, "\r\n                                    ");
            builder.OpenComponent<TelerikButton>(727);
            // Cancel only sets _showAddPersonalTime to false; it discards or resets no data here,
            // and the EventCallback causes the component to re-render afterwards.
            builder.AddAttribute(728, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                _showAddPersonalTime = false;
            }));
            builder.AddAttribute(729, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(730, _loc["Cancel"].ToString());
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Produces the two tabs. Their content is passed as method-group RenderFragments, so
        /// RenderCalendarTab and RenderListTab run only when the tab strip renders that tab's
        /// content.
        /// </summary>
        private void RenderTabs(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TabStripTab>(733);
            builder.AddAttribute(734, "Title", _loc["Calendar"].ToString());
            builder.AddAttribute(735, "ChildContent", (RenderFragment)RenderCalendarTab);
            builder.CloseComponent();
            // The numbers jump from 735 to 855 because RenderCalendarTab uses 736–854. Sequence
            // numbers only need to be unique and stable within one builder, but disjoint ranges
            // let markup move between methods without renumbering.
            builder.AddMarkupContent(855, "\r\n                    ");
            builder.OpenComponent<TabStripTab>(856);
            builder.AddAttribute(857, "Title", _loc["List"].ToString());
            builder.AddAttribute(858, "ChildContent", (RenderFragment)RenderListTab);
            builder.CloseComponent();
        }

        /// <summary>
        /// Writes either a warning span or a check icon for a course meeting. It uses offsets from
        /// the caller's base sequence: the warning branch takes sequence..sequence+4 and the check
        /// branch takes sequence+5..sequence+10. For example, a base of 755 reserves 755–765, so
        /// the caller continues at 766.
        /// </summary>
        private void RenderCourseStatusIcon(RenderTreeBuilder builder, SchedulerDataModel item, int sequence)
        {
            // Only the exact status string "PC" gets the orange exclamation; any other value,
            // including null, falls to the green check.
            if (item.Status == "PC")
            {
                builder.OpenElement(sequence, "span");
                builder.AddAttribute(sequence + 1, "style", "color: darkorange;");
                builder.AddAttribute(sequence + 2, "title", _loc["Warning - not registered!"].ToString());
                builder.AddAttribute(sequence + 3, CssScope);
                builder.AddMarkupContent(sequence + 4, "<i class=\"fas fa-exclamation\" b-q4orp8k08t> &nbsp;</i>");
                builder.CloseElement();
            }
            else
            {
                // This branch starts at sequence+5 so its frames never share numbers with the
                // other branch, which lets the diff tell the two shapes apart when an item's
                // status changes.
                builder.OpenElement(sequence + 5, "i");
                builder.AddAttribute(sequence + 6, "style", "color: lightgreen;");
                builder.AddAttribute(sequence + 7, "title", _loc["Registered & Confirmed"].ToString());
                builder.AddAttribute(sequence + 8, "class", "fas fa-check");
                builder.AddAttribute(sequence + 9, CssScope);
                builder.AddContent(sequence + 10, " \u00A0");
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Configures the Telerik scheduler with two custom item templates and week and month
        /// views. When _slotButtonsVisible is set, it adds the slot-length button group below the
        /// scheduler.
        /// </summary>
        private void RenderCalendarTab(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikScheduler<SchedulerDataModel>>(736);
            builder.AddAttribute(737, "Class", "no-businesshours");
            builder.AddAttribute(738, "Height", "calc(100vh - 16rem)");
            // OnItemRender is passed as a plain Action rather than an EventCallback, so calling it
            // per item does not by itself trigger a re-render of this component.
            builder.AddAttribute(739, "OnItemRender", new Action<SchedulerItemRenderEventArgs>(OnScheduleItemRender));
            builder.AddAttribute(740, "ViewChanged", EventCallback.Factory.Create<SchedulerView>(this, new Action<SchedulerView>(HandleViewChanged)));
            // These field names are strings that must match SchedulerDataModel property names
            // exactly; renaming a property breaks the mapping without a compile error.
            builder.AddAttribute(741, "IdField", "Id");
            builder.AddAttribute(742, "StartField", "Start");
            builder.AddAttribute(743, "EndField", "End");
            builder.AddAttribute(744, "TitleField", "Title");
            builder.AddAttribute(745, "DescriptionField", "Description");
            builder.AddAttribute(746, "IsAllDayField", "IsAllDay");
            builder.AddAttribute(747, "OnItemClick", EventCallback.Factory.Create<SchedulerItemClickEventArgs>(this, new Func<SchedulerItemClickEventArgs, Task>(HandleSchedulerItemClick)));
            builder.AddAttribute(748, "Data", _schedulerData);
            // Date and DateChanged together form a two-way binding: navigating in the scheduler
            // writes the new date back into _schedulerDate, which is passed in again on the next
            // render.
            builder.AddAttribute(749, "Date", _schedulerDate);
            builder.AddAttribute(750, "DateChanged", EventCallback.Factory.Create<DateTime>(this, new Action<DateTime>(value =>
            {
                _schedulerDate = value;
            })));
            // Timed-event template. A context that is not a SchedulerDataModel still yields an
            // empty meeting-wrap div, because the div is opened before the type check and closed
            // after it.
            builder.AddAttribute(751, "ItemTemplate", (RenderFragment<object>)(context => template =>
            {
                template.OpenElement(752, "div");
                template.AddAttribute(753, "class", "meeting-wrap");
                template.AddAttribute(754, CssScope);
                var item = context as SchedulerDataModel;
                if (item != null)
                {
                    if (item.EventType == SchedulerEventType.CourseMeetingTime)
                    {
                        // Base 755 claims 755–765 for the icon, which is why the title span starts
                        // at 766.
                        RenderCourseStatusIcon(template, item, 755);
                    }
                    template.OpenElement(766, "span");
                    template.AddAttribute(767, "style", "font-size: smaller;");
                    template.AddAttribute(768, "class", "meeting-title");
                    template.AddAttribute(769, "title", item.Description);
                    template.AddAttribute(770, CssScope);
                    template.AddContent(771, item.Title);
                    template.CloseElement();
                    template.AddMarkupContent(772, "<br b-q4orp8k08t>\r\n                                            ");
                    template.OpenElement(773, "span");
                    template.AddAttribute(774, "style", "font-size: smaller;");
                    template.AddAttribute(775, "class", "meeting-title");
                    template.AddAttribute(776, "title", item.Description);
                    template.AddAttribute(777, CssScope);
                    // Strips spaces from the culture's short time format to keep the range
                    // compact; under an en-US culture, "9:00 AM" becomes "9:00AM", giving
                    // "9:00AM-10:15AM".
                    template.AddContent(778, item.Start.ToShortTimeString().Replace(" ", ""));
                    template.AddContent(779, "-");
                    template.AddContent(780, item.End.ToShortTimeString().Replace(" ", ""));
                    template.CloseElement();
                    template.AddMarkupContent(781, "<br b-q4orp8k08t>");
                    // Only course meetings get the extra section line and the bold primary-faculty
                    // line; other event types show just the title and time range.
                    if (item.EventType == SchedulerEventType.CourseMeetingTime)
                    {
                        template.OpenElement(782, "span");
                        template.AddAttribute(783, "style", "font-size: smaller;");
                        template.AddAttribute(784, "class", "meeting-title");
                        template.AddAttribute(785, "title", item.Description);
                        template.AddAttribute(786, CssScope);
                        template.AddContent(787, _loc["Section"].ToString());
                        template.AddContent(788, ": ");
                        template.AddContent(789, item.SectionCode);
                        template.CloseElement();
                        template.AddMarkupContent(790, "<br b-q4orp8k08t>\r\n                                                ");
                        template.OpenElement(791, "span");
                        template.AddAttribute(792, CssScope);
                        template.OpenElement(793, "b");
                        template.AddAttribute(794, CssScope);
                        template.AddContent(795, item.PrimaryFaculty);
                        template.CloseElement();
                        template.CloseElement();
                    }
                }
                template.CloseElement();
            }));
            // All-day template with a single-line layout: the status icon (for course meetings),
            // the title, then " - " and the faculty in bold. Unlike ItemTemplate, it reads item
            // members without checking for null first.
            builder.AddAttribute(796, "AllDayItemTemplate", (RenderFragment<object>)(context => template =>
            {
                template.OpenElement(797, "div");
                template.AddAttribute(798, "class", "meeting-wrap");
                template.AddAttribute(799, CssScope);
                var item = context as SchedulerDataModel;
                if (item.EventType == SchedulerEventType.CourseMeetingTime)
                {
                    // Base 800 claims 800–810, matching the first sequence number 811 used after
                    // the icon.
                    RenderCourseStatusIcon(template, item, 800);
                }
                template.OpenElement(811, "span");
                template.AddAttribute(812, "style", "font-size: smaller;");
                template.AddAttribute(813, "class", "meeting-title");
                template.AddAttribute(814, "title", item.Description);
                template.AddAttribute(815, CssScope);
                template.AddContent(816, item.Title);
                template.CloseElement();
                if (item.EventType == SchedulerEventType.CourseMeetingTime)
                {
                    template.OpenElement(817, "span");
                    template.AddAttribute(818, CssScope);
                    template.AddContent(819, " - ");
                    template.OpenElement(820, "b");
                    template.AddAttribute(821, CssScope);
                    template.AddContent(822, item.PrimaryFaculty);
                    template.CloseElement();
                    template.CloseElement();
                }
                template.CloseElement();
            }));
            // The week view takes its visible hours, slot length and work-day bounds from
            // component fields, so changing those fields and re-rendering reshapes the grid. The
            // month view uses the scheduler defaults.
            builder.AddAttribute(823, "SchedulerViews", (RenderFragment)(views =>
            {
                views.OpenComponent<SchedulerWeekView>(824);
                views.AddAttribute(825, "StartTime", _dayStart);
                views.AddAttribute(826, "EndTime", _dayEnd);
                views.AddAttribute(827, "SlotDuration", _slotDuration);
                // Splits each slot in two, so a 60-minute _slotDuration shows two 30-minute rows
                // per hour.
                views.AddAttribute(828, "SlotDivisions", 2);
                views.AddAttribute(829, "WorkDayStart", _workDayStart);
                views.AddAttribute(830, "WorkDayEnd", _workDayEnd);
                views.CloseComponent();
                views.AddMarkupContent(831, "\r\n                                ");
                views.OpenComponent<SchedulerMonthView>(832);
                views.CloseComponent();
            }));
            builder.CloseComponent();

            // The time-segment picker sits outside the scheduler component and appears only while
            // _slotButtonsVisible is true.
            if (_slotButtonsVisible)
            {
                builder.OpenElement(833, "div");
                builder.AddAttribute(834, "class", "pt-1");
                builder.AddAttribute(835, CssScope);
                builder.OpenElement(836, "label");
                builder.AddAttribute(837, CssScope);
                builder.AddContent(838, _loc["Time Segments"].ToString());
                builder.AddContent(839, ": \u00A0 ");
                builder.CloseElement();
                builder.AddMarkupContent(840, "\r\n                                ");
                builder.OpenComponent<TelerikButtonGroup>(841);
                // Single selection mode keeps at most one of the two buttons shown as selected;
                // the actual slot change comes from Handle60Click or Handle30Click.
                builder.AddAttribute(842, "SelectionMode", ButtonGroupSelectionMode.Single);
                builder.AddAttribute(843, "ChildContent", (RenderFragment)(buttons =>
                {
                    buttons.OpenComponent<ButtonGroupButton>(844);
                    buttons.AddAttribute(845, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(Handle60Click)));
                    buttons.AddAttribute(846, "ChildContent", (RenderFragment)(content =>
                    {
                        content.AddContent(847, "60 ");
                        content.AddContent(848, _loc["Minutes"].ToString());
                    }));
                    buttons.CloseComponent();
                    buttons.AddMarkupContent(849, "\r\n                                    ");
                    buttons.OpenComponent<ButtonGroupButton>(850);
                    buttons.AddAttribute(851, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(Handle30Click)));
                    buttons.AddAttribute(852, "ChildContent", (RenderFragment)(content =>
                    {
                        content.AddContent(853, "30 ");
                        content.AddContent(854, _loc["Minutes"].ToString());
                    }));
                    buttons.CloseComponent();
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Grid view of the same data, with paging, multi-column sorting, a filter menu, Excel
        /// export and a search box.
        /// </summary>
        private void RenderListTab(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikGrid<SchedulerDataModel>>(859);
            // The Where clause runs again on every render, so the list always reflects the current
            // _schedulerData but omits every event that is not a CourseMeetingTime.
            builder.AddAttribute(860, "Data", _schedulerData.Where(w => w.EventType == SchedulerEventType.CourseMeetingTime));
            builder.AddAttribute(861, "Pageable", true);
            builder.AddAttribute(862, "Sortable", true);
            builder.AddAttribute(863, "SortMode", SortMode.Multiple);
            builder.AddAttribute(864, "SelectionMode", GridSelectionMode.Single);
            builder.AddAttribute(865, "FilterMode", GridFilterMode.FilterMenu);
            builder.AddAttribute(866, "GridExport", (RenderFragment)(export =>
            {
                export.OpenComponent<GridExcelExport>(867);
                export.AddAttribute(868, "FileName", "quasalix-courses-export");
                // AllPages exports every filtered row, not just the page currently shown.
                export.AddAttribute(869, "AllPages", true);
                export.CloseComponent();
            }));
            builder.AddAttribute(870, "GridToolBarTemplate", (RenderFragment)(toolbar =>
            {
                // The spacer pushes the export button and search box to the right edge of the
                // toolbar.
                toolbar.AddMarkupContent(871, "<span class=\"k-toolbar-spacer\" b-q4orp8k08t></span>\r\n                                ");
                toolbar.OpenComponent<GridCommandButton>(872);
                toolbar.AddAttribute(873, "Command", "ExcelExport");
                toolbar.AddAttribute(874, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddMarkupContent(875, "<i style=\"color: green;\" class=\"far fa-file-excel\" b-q4orp8k08t></i>");
                }));
                toolbar.CloseComponent();
                toolbar.AddMarkupContent(876, "\r\n                                ");
                toolbar.OpenComponent<GridSearchBox>(877);
                // The search box waits 200 ms after the last keystroke before filtering, so fast
                // typing triggers one search instead of one per key.
                toolbar.AddAttribute(878, "DebounceDelay", 200);
                toolbar.CloseComponent();
            }));
            builder.AddAttribute(879, "GridColumns", (RenderFragment)RenderListColumns);
            builder.CloseComponent();
        }

        /// <summary>
        /// Defines five columns: course, section, description, faculty and status. Section, faculty
        /// and status use checkbox-list filters.
        /// </summary>
        private void RenderListColumns(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridColumn>(880);
            builder.AddAttribute(881, "Field", "Title");
            builder.AddAttribute(882, "Title", _loc["Course"].ToString());
            // Field "Title" still drives sorting, filtering and export for this column; the
            // template only replaces the displayed cell with a link-styled button.
            builder.AddAttribute(883, "Template", (RenderFragment<object>)(context => template =>
            {
                var item = context as SchedulerDataModel;
                if (item != null)
                {
                    template.OpenElement(884, "button");
                    template.AddAttribute(885, "class", "btn btn-link");
                    // The lambda captures this row's item, so each button passes its own row to
                    // HandleListViewGridItemClick.
                    template.AddAttribute(886, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleListViewGridItemClick(item)));
                    template.AddAttribute(887, CssScope);
                    template.AddContent(888, item.Title);
                    template.CloseElement();
                }
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(889, "\r\n                                ");
            builder.OpenComponent<GridColumn>(890);
            builder.AddAttribute(891, "Field", "SectionCode");
            builder.AddAttribute(892, "Title", _loc["Section"].ToString());
            // A checkbox-list filter offers the column's distinct values as ticks, which suits
            // short repeated codes like section codes.
            builder.AddAttribute(893, "FilterMenuType", (FilterMenuType?)FilterMenuType.CheckBoxList);
            builder.CloseComponent();
            builder.AddMarkupContent(894, "\r\n                                ");
            builder.OpenComponent<GridColumn>(895);
            builder.AddAttribute(896, "Field", "Description");
            builder.AddAttribute(897, "Title", _loc["Description"].ToString());
            builder.CloseComponent();
            builder.AddMarkupContent(898, "\r\n                                ");
            builder.OpenComponent<GridColumn>(899);
            builder.AddAttribute(900, "Field", "PrimaryFaculty");
            builder.AddAttribute(901, "Title", _loc["Faculty"].ToString());
            builder.AddAttribute(902, "FilterMenuType", (FilterMenuType?)FilterMenuType.CheckBoxList);
            builder.CloseComponent();
            builder.AddMarkupContent(903, "\r\n                                ");
            builder.OpenComponent<GridColumn>(904);
            builder.AddAttribute(905, "Field", "Status");
            builder.AddAttribute(906, "Title", _loc["Status"].ToString());
            builder.AddAttribute(907, "FilterMenuType", (FilterMenuType?)FilterMenuType.CheckBoxList);
            // The cell shows GetCourseStatusName for the raw status, while sorting and filtering
            // still work on the raw Status field value.
            builder.AddAttribute(908, "Template", (RenderFragment<object>)(context => template =>
            {
                var item = context as SchedulerDataModel;
                template.OpenElement(909, "span");
                template.AddAttribute(910, CssScope);
                template.AddContent(911, GetCourseStatusName(item.Status));
                template.CloseElement();
            }));
            builder.CloseComponent();
        }
    }
}
