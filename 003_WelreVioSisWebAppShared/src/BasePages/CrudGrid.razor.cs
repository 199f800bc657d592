/*
 * A generic Blazor component that renders a Telerik grid over a list of ICrudModel rows, building
 * its markup by hand in BuildRenderTree with fixed sequence numbers. The columns are a clickable
 * Name column, an optional Code column, extra columns from the supplied PropertyInfo list
 * (filtered, then formatted by property type and name suffix) and a final IsActive column. Grid
 * state and page size are written to browser local storage on every state change and read back in
 * OnStateInit. A saved selection is handed through stateSelectedItemId to OnParametersSet, which
 * re-applies it once Data arrives. Add, edit and refresh are reported to the parent through
 * OnEditItem and OnRefresh.
 */
using Blazored.LocalStorage;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Reflection;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Sis.WebApp.Shared.BasePages
{
    /// <summary>
    /// TListModel must be a class implementing ICrudModel, because the cells read Id, Name and
    /// IsActive directly from each row.
    /// </summary>
    public class CrudGrid<TListModel> : ComponentBase where TListModel : class, ICrudModel
    {
        /// <summary>
        /// Receives the row's Id when its name is clicked, and 0 when Add New is clicked, so the
        /// parent can tell creating a row from editing one.
        /// </summary>
        [Parameter] public EventCallback<int> OnEditItem { get; set; }
        [Parameter] public EventCallback OnRefresh { get; set; }
        /// <summary>
        /// OnParametersSet reads Data.Count, so the parent must not pass null.
        /// </summary>
        [Parameter] public List<TListModel> Data { get; set; } = new List<TListModel>();
        /// <summary>
        /// Candidate extra columns; RenderColumns skips some of them by type, name or attribute
        /// before rendering.
        /// </summary>
        [Parameter] public List<PropertyInfo> AdditionalGridColumnNames { get; set; } = new List<PropertyInfo>();
        [Parameter] public bool AllowAddNew { get; set; } = true;
        [Parameter] public bool HideCode { get; set; } = false;
        /// <summary>
        /// Used only when no saved grid state exists, as the field of a single default grouping.
        /// </summary>
        [Parameter] public string? DefaultGroupField { get; set; }
        /// <summary>
        /// Both offsets are turned into rem strings only in OnInitialized, so changes after the
        /// first render have no effect; WidthOffset 39 yields "calc(100vw - 39rem)".
        /// </summary>
        [Parameter] public int HeightOffset { get; set; } = 7; // in rem
        [Parameter] public int WidthOffset { get; set; } = 39; // in rem
        [Inject] private ILocalStorageService localStorage { get; set; }
        [Inject] private IJSRuntime jsRuntime { get; set; }
        [Inject] private NavigationManager _navigationManager { get; set; }
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        /// <summary>
        /// When a cascading true arrives, the Add New button is hidden.
        /// </summary>
        [CascadingParameter] private bool isReadonly { get; set; }

        /// <summary>
        /// Placeholders matching the parameter defaults; OnInitialized overwrites them from
        /// HeightOffset and WidthOffset.
        /// </summary>
        private string _heightOffsetRem = "7rem";
        private string _widthOffsetRem = "39rem";
        /// <summary>
        /// Starts at 15. A positive stored value replaces it in HandleGridStateInit, and the grid's
        /// PageSizeChanged callback updates it.
        /// </summary>
        private int _pageSize { get; set; } = 15;
        /// <summary>
        /// One storage key per model type name, so every grid for the same TListModel shares saved
        /// state; the page size is stored under this key plus "-pageSize".
        /// </summary>
        private string gridStateKey { get; set; } = $"gridstate-{typeof(TListModel).Name}";
        /// <summary>
        /// Recomputed on every parameter set. For example, 20 rows with a page size of 15 turn the
        /// pager on, and 15 rows leave it off.
        /// </summary>
        private bool _pageable { get; set; }
        /// <summary>
        /// The getter builds a new list on each access; the values are the choices offered in the
        /// pager's page-size dropdown.
        /// </summary>
        private List<int?> _gridPageSizes { get => new List<int?>() { 15, 30, 50, 100 }; }

        // Localized column title properties
        private string nameColumnTitle { get; set; }
        private string codeColumnTitle { get; set; }
        #region Private Properties
        /// <summary>
        /// Two-way bound to the grid; OnParametersSet replaces it when a saved selection is
        /// restored.
        /// </summary>
        private IEnumerable<TListModel> selectedItems { get; set; } = Array.Empty<TListModel>();
        /// <summary>
        /// Assigned by the reference capture after render, so it is only usable from event
        /// handlers, not during the first render.
        /// </summary>
        private TelerikGrid<TListModel> gridRef { get; set; }
        #endregion

        /// <summary>
        /// Sequence numbers are literals so Blazor's diff can match nodes between renders. The gaps
        /// (22, 26, 30, 49, 108) leave room for numbers used inside the fragment methods.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", $"width: calc(100vw - {_widthOffsetRem});");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "style", $"height: calc(100vh - {_heightOffsetRem}); width: 100%;");

            builder.OpenComponent<TelerikGrid<TListModel>>(4);
            builder.AddComponentParameter(5, "Data", Data);
            builder.AddComponentParameter(6, "Sortable", true);
            builder.AddComponentParameter(7, "Resizable", true);
            builder.AddComponentParameter(8, "Reorderable", true);
            // OnStateInit loads the saved state before the grid first applies it; OnStateChanged
            // saves each later change.
            builder.AddComponentParameter(9, "OnStateInit", EventCallback.Factory.Create<GridStateEventArgs<TListModel>>(this, HandleGridStateInit));
            builder.AddComponentParameter(10, "OnStateChanged", EventCallback.Factory.Create<GridStateEventArgs<TListModel>>(this, HandleGridStateChanged));
            builder.AddComponentParameter(11, "Pageable", _pageable);
            builder.AddComponentParameter(12, "SelectionMode", GridSelectionMode.Single);
            builder.AddComponentParameter(13, "ScrollMode", GridScrollMode.Scrollable);
            builder.AddComponentParameter(14, "Height", "100%");
            builder.AddComponentParameter(15, "Width", "100%");
            builder.AddComponentParameter(16, "Groupable", true);
            builder.AddComponentParameter(17, "FilterMode", GridFilterMode.FilterMenu);
            builder.AddComponentParameter(18, "PageSize", _pageSize);
            // Only updates the field; the new size reaches storage at the next PersistGridState
            // call.
            builder.AddComponentParameter(19, "PageSizeChanged", EventCallback.Factory.Create<int>(this, value => _pageSize = value));
            builder.AddComponentParameter(20, "SelectedItems", selectedItems);
            builder.AddComponentParameter(21, "SelectedItemsChanged", EventCallback.Factory.Create<IEnumerable<TListModel>>(this, value => selectedItems = value));
            // Each fragment method below fills one named slot of the grid.
            builder.AddComponentParameter(22, "GridSettings", (RenderFragment)RenderGridSettings);
            builder.AddComponentParameter(26, "GridExport", (RenderFragment)RenderGridExport);
            builder.AddComponentParameter(30, "GridToolBarTemplate", (RenderFragment)RenderToolBar);
            builder.AddComponentParameter(49, "GridColumns", (RenderFragment)RenderColumns);
            builder.AddComponentReferenceCapture(108, reference => gridRef = (TelerikGrid<TListModel>)reference);
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
            // The btn-link style is used by the Name cell buttons and the URL cell buttons.
            builder.AddMarkupContent(109, "\n\n");
            builder.AddMarkupContent(110, "<style>\n    .btn-link {\n        cursor: pointer;\n        color: #0366d6;\n        text-align: left;\n        white-space: nowrap;\n        overflow-x: hidden;\n    }\n</style>");
        }

        private void RenderGridSettings(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridPagerSettings>(23);
            builder.AddComponentParameter(24, "InputType", PagerInputType.Input);
            builder.AddComponentParameter(25, "PageSizes", _gridPageSizes);
            builder.CloseComponent();
        }

        private void RenderGridExport(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridExcelExport>(27);
            // AllPages makes the export include every row of Data, not just the visible page.
            builder.AddComponentParameter(28, "FileName", "quasalix-export");
            builder.AddComponentParameter(29, "AllPages", true);
            builder.CloseComponent();
        }

        private void RenderToolBar(RenderTreeBuilder builder)
        {
            // Add New appears only when adding is allowed and no cascading read-only flag is set.
            if (AllowAddNew && !isReadonly)
            {
                builder.OpenComponent<GridCommandButton>(31);
                builder.AddComponentParameter(32, "Icon", FontIcon.Plus);
                builder.AddComponentParameter(33, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleAddNewClick));
                builder.AddAttribute(34, "ChildContent", (RenderFragment)(content => content.AddContent(35, _loc["ADDNEW"].Value)));
                builder.CloseComponent();
            }
            // The spacer pushes the export, search and refresh controls to the right edge of the
            // toolbar.
            builder.AddMarkupContent(36, "<span class=\"k-toolbar-spacer\"></span>\n                ");

            builder.OpenComponent<GridCommandButton>(37);
            // The built-in ExcelExport command uses the GridExcelExport settings from
            // RenderGridExport.
            builder.AddComponentParameter(38, "Command", "ExcelExport");
            builder.AddAttribute(39, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(40, "<i style=\"color: green;\" class=\"far fa-file-excel\"></i>")));
            builder.CloseComponent();
            builder.AddMarkupContent(41, "\n                ");

            builder.OpenComponent<GridSearchBox>(42);
            builder.CloseComponent();
            builder.AddMarkupContent(43, "\n                ");

            builder.OpenComponent<GridCommandButton>(44);
            builder.AddComponentParameter(45, "Title", _loc["REFRESH"].Value);
            builder.AddComponentParameter(46, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleRefreshClick));
            builder.AddAttribute(47, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(48, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i>&nbsp; ")));
            builder.CloseComponent();
        }

        /// <summary>
        /// Columns render in fixed order: Name, Code unless HideCode is set, the accepted extra
        /// properties, then IsActive.
        /// </summary>
        private void RenderColumns(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridColumn>(50);
            builder.AddComponentParameter(51, "Width", "200px");
            builder.AddComponentParameter(52, "Field", "Name");
            builder.AddComponentParameter(53, "Title", nameColumnTitle);
            builder.AddAttribute(54, "Template", (RenderFragment<object>)RenderNameCell);
            builder.CloseComponent();

            if (!HideCode)
            {
                builder.OpenComponent<GridColumn>(59);
                builder.AddComponentParameter(60, "Width", "120px");
                builder.AddComponentParameter(61, "Field", "Code");
                builder.AddComponentParameter(62, "Title", codeColumnTitle);
                builder.CloseComponent();
            }

            // Skip rules, checked in order: ReferenceItemModel-typed properties, IsActive
            // (rendered separately at the end), types whose full name contains "Collections" (such
            // as List<T>), and properties marked IgnoreColumn. Each skip is logged to the console.
            foreach (var propInfo in AdditionalGridColumnNames)
            {
                var propertyName = propInfo.Name;
                if (propInfo.PropertyType.Name == "ReferenceItemModel")
                {
                    Console.WriteLine($"skipping {propertyName}");
                }
                else if (propInfo.Name == "IsActive")
                {
                    Console.WriteLine("skipping IsActive");
                }
                else if (propInfo.PropertyType.FullName.Contains("Collections"))
                {
                    Console.WriteLine($"skipping {propertyName}");
                }
                else if (propInfo.GetCustomAttribute(typeof(IgnoreColumn)) != null)
                {
                    Console.WriteLine($"skipping {propertyName}");
                }
                else
                {
                    // The property name becomes a resource key through GetColumnTitle, and that
                    // key is looked up in the localizer for the header.
                    var columnTitle = GetColumnTitle(propertyName);
                    builder.OpenComponent<GridColumn>(63);
                    builder.AddComponentParameter(64, "Width", "120px");
                    builder.AddComponentParameter(65, "Field", propertyName);
                    builder.AddComponentParameter(66, "Title", _loc[columnTitle].Value);
                    // The foreach variable is captured fresh on each iteration, so each column's
                    // template formats its own property.
                    builder.AddAttribute(67, "Template", (RenderFragment<object>)(context => cell => RenderPropertyCell(cell, propInfo, propertyName, context)));
                    builder.CloseComponent();
                }
            }

            builder.OpenComponent<GridColumn>(100);
            builder.AddComponentParameter(101, "Width", "100px");
            builder.AddComponentParameter(102, "Field", "IsActive");
            builder.AddComponentParameter(103, "Title", _loc["ENABLED"].Value);
            // A checkbox-list filter suits the two-valued IsActive field.
            builder.AddComponentParameter(104, "FilterMenuType", (FilterMenuType?)FilterMenuType.CheckBoxList);
            builder.AddAttribute(105, "Template", (RenderFragment<object>)RenderActiveCell);
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the name as a button that opens the row for editing; if the context is not an
        /// ICrudModel, the cell stays empty.
        /// </summary>
        private RenderFragment RenderNameCell(object context) => builder =>
        {
            var item = context as ICrudModel;
            if (item != null)
            {
                builder.OpenElement(55, "button");
                builder.AddAttribute(56, "class", "btn-link");
                builder.AddAttribute(57, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleItemNameClick(item.Id)));
                builder.AddContent(58, item.Name);
                builder.CloseElement();
            }
        };

        private RenderFragment RenderActiveCell(object activeContext) => builder =>
        {
            // Maps IsActive to the localized YES or NO string.
            var activeText = (activeContext as TListModel).IsActive ? _loc["YES"] : _loc["NO"];
            builder.OpenElement(106, "span");
            builder.AddContent(107, _loc[activeText.Value].Value);
            builder.CloseElement();
        };

        /// <summary>
        /// Branches are tested in order and the first match renders and returns, so order decides
        /// overlaps. A DateTime? named "EndDate" hits the Date branch before the Time branch, and a
        /// decimal? not named with AMOUNT falls to the generic ToString path.
        /// </summary>
        private void RenderPropertyCell(RenderTreeBuilder builder, PropertyInfo propInfo, string propertyName, object context)
        {
            var item = (TListModel)context;
            // Booleans show localized YES/NO instead of True/False.
            if (item != null && propInfo.PropertyType == typeof(bool))
            {
                var boolText = (bool)propInfo.GetValue(item) ? _loc["YES"] : _loc["NO"];
                builder.OpenElement(68, "span");
                builder.AddContent(69, boolText.Value);
                builder.CloseElement();
                return;
            }
            // A property ending in BackgroundColor shows its text over that colour; an empty value
            // gets an empty style attribute.
            if (item != null && propInfo.PropertyType == typeof(string) && propertyName.EndsWith("BackgroundColor"))
            {
                var color = (string)propInfo.GetValue(item);
                var style = !string.IsNullOrEmpty(color) ? $"background-color: {color}" : "";
                builder.OpenElement(70, "span");
                builder.AddAttribute(71, "style", style);
                builder.AddContent(72, color);
                builder.CloseElement();
                return;
            }
            // A boxed DateTime unboxes into DateTime? with a value. The date is formatted with the
            // current culture's short date pattern.
            if (item != null && propInfo.PropertyType == typeof(DateTime) && propertyName.EndsWith("Date"))
            {
                var date = (DateTime?)propInfo.GetValue(item, null);
                if (date.HasValue)
                {
                    builder.OpenElement(73, "span");
                    builder.AddContent(74, date.Value.ToShortDateString());
                    builder.CloseElement();
                    return;
                }
                builder.AddMarkupContent(75, "<span>&nbsp; </span>");
                return;
            }
            if (item != null && propInfo.PropertyType == typeof(DateTime?) && propertyName.EndsWith("Date"))
            {
                var date = (DateTime?)propInfo.GetValue(item, null);
                if (date.HasValue)
                {
                    builder.OpenElement(76, "span");
                    builder.AddContent(77, date.Value.ToShortDateString());
                    builder.CloseElement();
                    return;
                }
                builder.AddMarkupContent(78, "<span>&nbsp; </span>");
                return;
            }
            // Nullable DateTime properties ending in Time show only the current culture's short
            // time.
            if (item != null && propInfo.PropertyType == typeof(DateTime?) && propertyName.EndsWith("Time"))
            {
                var time = (DateTime?)propInfo.GetValue(item, null);
                if (time.HasValue)
                {
                    builder.OpenElement(79, "span");
                    builder.AddContent(80, time.Value.ToShortTimeString());
                    builder.CloseElement();
                    return;
                }
                builder.AddMarkupContent(81, "<span>&nbsp; </span>");
                return;
            }
            // DateTimeOffset dates go through the ToLocalDateTimeString extension.
            if (item != null && propInfo.PropertyType == typeof(DateTimeOffset) && propertyName.EndsWith("Date"))
            {
                var dateOffset = (DateTimeOffset)propInfo.GetValue(item, null);
                builder.OpenElement(82, "span");
                builder.AddContent(83, dateOffset.ToLocalDateTimeString());
                builder.CloseElement();
                return;
            }
            // Upper-casing makes the match ignore case anywhere in the name. For example,
            // "TotalAmount" = 12.5 is shown with ToString("C") in the current culture's currency
            // format.
            if (item != null && propInfo.PropertyType == typeof(decimal?) && propertyName.ToUpper().Contains("AMOUNT"))
            {
                var amount = (decimal?)propInfo.GetValue(item, null);
                if (amount.HasValue)
                {
                    builder.OpenElement(84, "span");
                    builder.AddContent(85, amount.Value.ToString("C"));
                    builder.CloseElement();
                    return;
                }
                builder.AddMarkupContent(86, "<span>&nbsp; </span>");
                return;
            }
            if (item != null && propInfo.PropertyType == typeof(decimal))
            {
                var number = (decimal)propInfo.GetValue(item, null);
                builder.OpenElement(87, "span");
                builder.AddContent(88, number.ToString());
                builder.CloseElement();
                return;
            }
            // Empty rows get a non-breaking-space placeholder so the cell keeps its height.
            if (item == null)
            {
                builder.AddMarkupContent(89, "<span>&nbsp; </span>");
                return;
            }
            var value = propInfo.GetValue(item, null);
            if (value != null)
            {
                var displayVal = value.ToString();
                // Values of properties ending in TYPENAME are used as resource keys and shown
                // localized.
                if (propertyName.ToUpper().EndsWith("TYPENAME"))
                {
                    displayVal = _loc[value.ToString()];
                }
                // A URL-suffixed property with non-blank text renders as a button that opens the
                // link in a new tab; a blank value falls through to a plain span.
                if (propertyName.ToUpper().EndsWith("URL") && !string.IsNullOrWhiteSpace(displayVal))
                {
                    builder.OpenElement(90, "button");
                    builder.AddAttribute(91, "title", _loc["OPEN_URL_IN_NEW_TAB"].Value);
                    builder.AddAttribute(92, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleUrlClick(displayVal)));
                    builder.AddAttribute(93, "class", "btn btn-link");
                    builder.AddAttribute(94, "style", "white-space: nowrap;");
                    builder.AddMarkupContent(95, "<i class=\"fal fa-external-link\"></i>&nbsp;  ");
                    builder.AddContent(96, displayVal);
                    builder.CloseElement();
                    return;
                }
                builder.OpenElement(97, "span");
                builder.AddContent(98, displayVal);
                builder.CloseElement();
                return;
            }
            // A null value renders the same placeholder as an empty row.
            builder.AddMarkupContent(99, "<span>&nbsp; </span>");
        }

        /// <summary>
        /// Runs once per component instance, so the offsets and the Name/Code titles are fixed for
        /// its lifetime.
        /// </summary>
        protected override void OnInitialized()
        {
            _heightOffsetRem = $"{HeightOffset}rem";
            _widthOffsetRem = $"{WidthOffset}rem";

            // Initialize localized column titles
            nameColumnTitle = _loc[ModelExtensions.GetPropertyDisplayName<TListModel>("Name")];
            codeColumnTitle = _loc[ModelExtensions.GetPropertyDisplayName<TListModel>("Code")];
        }
        protected override void OnParametersSet()
        {
            _pageable = Data.Count > _pageSize;
            // restore selected item after a full refresh
            if (this.stateSelectedItemId > 0 && Data.Count > 0)
            {
                selectedItems = Data.Where(w => w.Id == this.stateSelectedItemId).ToList();

                this.stateSelectedItemId = 0;
            }
            base.OnParametersSet();
        }
        /// <summary>
        /// The state is persisted before OnEditItem is raised, so the stored selection exists
        /// before the parent reacts, for example by navigating.
        /// </summary>
        private async Task HandleItemNameClick(int id)
        {
            // required for conveying selected item after a full refresh
            this.gridRef.GetState().SelectedItems = Data.Where(w => w.Id == id).ToList();
            await this.PersistGridState(this.gridRef.GetState());
            await OnEditItem.InvokeAsync(id);
        }
        private async Task HandleAddNewClick()
        {
            // 0 is the agreed Id meaning a new item.
            await OnEditItem.InvokeAsync(0);
        }
        private async Task HandleRefreshClick()
        {
            await OnRefresh.InvokeAsync();
        }
        /// <summary>
        /// InvalidOperationException is swallowed, for example when local storage interop is called
        /// before JS interop is available, so a failed save does not break the grid.
        /// </summary>
        private async Task HandleGridStateChanged(GridStateEventArgs<TListModel> args)
        {
            try
            {
                await this.PersistGridState(args.GridState);
            }
            catch (InvalidOperationException)
            {
            }
        }
        /// <summary>
        /// Writes two entries: the serialized grid state under gridStateKey and the current page
        /// size under the "-pageSize" key.
        /// </summary>
        private async Task PersistGridState(GridState<TListModel> gridState)
        {
            try
            {
                await this.localStorage.SetItemAsync($"{this.gridStateKey}", gridState);
                await this.localStorage.SetItemAsync($"{this.gridStateKey}-pageSize", this._pageSize);
            }
            catch (InvalidOperationException)
            {
            }
        }
        /// <summary>
        /// Handoff from HandleGridStateInit to OnParametersSet. 0 means no selection is waiting to
        /// be restored.
        /// </summary>
        private int stateSelectedItemId { get; set; } = 0;

        /// <summary>
        /// A saved state replaces the grid's initial state entirely, so saved grouping wins over
        /// DefaultGroupField, which is applied only when nothing is stored. The page size is read
        /// in a separate try so a failure in one read does not skip the other.
        /// </summary>
        private async Task HandleGridStateInit(GridStateEventArgs<TListModel> args)
        {
            try
            {
                var gridState = await this.localStorage.GetItemAsync<GridState<TListModel>>($"{this.gridStateKey}");

                if (gridState != null)
                {
                    args.GridState = gridState;
                    // set selected item to the handler to be handled in OnParametersSet
                    if (gridState!.SelectedItems != null && gridState!.SelectedItems.Any())
                    {
                        // Only the first saved item is kept, since the grid uses single selection.
                        var selectedItem = gridState!.SelectedItems.First();
                        this.stateSelectedItemId = selectedItem.Id;
                    }
                }
                else
                {
                    this.SetGridGroup(args);
                }
            }
            catch (InvalidOperationException)
            {
            }
            try
            {
                //overwrite page size 
                var pageSize = await this.localStorage.GetItemAsync<int>($"{this.gridStateKey}-pageSize");
                // Only positive stored values replace _pageSize; 0 or a negative value keeps the
                // current size.
                if (pageSize > 0)
                {
                    this._pageSize = pageSize;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does nothing when DefaultGroupField is null or empty. Otherwise it groups by that
        /// member, declared as string, and swallows any failure so the grid still renders
        /// ungrouped.
        /// </summary>
        private void SetGridGroup(GridStateEventArgs<TListModel> args)
        {
            if (string.IsNullOrEmpty(this.DefaultGroupField))
            {
                return;
            }
            try
            {
                var gridState = args.GridState;
                gridState.GroupDescriptors = new List<Telerik.DataSource.GroupDescriptor>()
                {
                    new Telerik.DataSource.GroupDescriptor()
                    {
                        Member = this.DefaultGroupField,
                        MemberType = typeof(string)
                    }
                };
                args.GridState = gridState;
            }
            catch
            {

            }
        }

        private async Task HandleUrlClick(string url)
        {
            // The identifier "open" resolves to window.open, and "_blank" opens the URL in a new
            // tab.
            await jsRuntime.InvokeVoidAsync("open", url, "_blank");
        }
        private string GetColumnTitle(string propertyName)
        {
            // Passes the name through AddDelimiterToCamelCase with "_" and upper-cases the result
            // to form the resource key for the column header.
            propertyName = propertyName.AddDelimiterToCamelCase("_").ToUpper();
            return propertyName;
        }
    }
}
