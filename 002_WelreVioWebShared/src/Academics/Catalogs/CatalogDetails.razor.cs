/*
 * Renders and edits one academic catalog in three collapsible cards. The first card holds the
 * catalog's own form: name, code, catalog year, and effective and end dates. The other two cards
 * hold grids of the courses and the programs linked to the catalog. OnInitializedAsync reads the
 * selected institution through JS interop and loads catalog years over a named HTTP client. It
 * then either builds a blank catalog (id 0) or loads the existing one, with its programs and
 * courses, through ICatalogsService. The route values subarea and subid set editCourseId and
 * editProgramId, which decide whether each card shows its grid or a child editor; grid clicks
 * navigate to routes carrying those values, and closing a child editor resets the id and reloads
 * that list.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Web.Shared.Common;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Telerik.FontIcons;
using System.Reflection;
using System.Net;
using System.Text.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Net.Http.Json;
using System.Net.Http;

namespace WelreVio.Web.Shared.Academics.Catalogs
{
    public class CatalogDetails : ComponentBase
    {
        [Inject]
        IJSRuntime JSRuntime { get; set; } = null!;

        /// <summary>
        /// Catalog key from the route. A value of 0 means a new catalog that OnInitializedAsync
        /// builds locally; any other value is loaded through ICatalogsService, used to fetch the
        /// catalog's programs and courses, and passed as ItemId to the delete dialogs.
        /// </summary>
        [Parameter] public int id { get; set; }

        /// <summary>
        /// Starts at -1 so that, with no sub-route value, the course check subid &gt; -1 fails and
        /// a "programs" sub-route sets editProgramId to -1, leaving both grids visible.
        /// </summary>
        [Parameter] public int subid { get; set; } = -1;

        /// <summary>
        /// Compared against "courses" and "programs" to choose which card opens a child editor for
        /// subid; any other value opens no editor.
        /// </summary>
        [Parameter] public string? subarea { get; set; }

        /// <summary>
        /// Copied into SponsorId only when a new catalog is built; an existing catalog keeps the
        /// value loaded from the service.
        /// </summary>
        [Parameter] public int? SponsorId { get; set; }

        [CascadingParameter]
        public NotificationComponent notifier { get; set; } = null!;

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; } = null!;

        [Inject]
        private ICatalogsService _catalogService { get; set; } = null!;

        [Inject]
        private NavigationManager _navigationManager { get; set; } = null!;

        [Inject]
        private IProgramsService _programService { get; set; } = null!;

        /// <summary>
        /// Catalog years sorted by Name. They feed the year combo box and the year name in the
        /// first card's title, and stay empty until RefreshYearsList gets a non-null result.
        /// </summary>
        private ReferenceItemModel[] catalogYearsData { get; set; } = Array.Empty<ReferenceItemModel>();

        /// <summary>
        /// When true, the form's fieldset is disabled, the year combo box is turned off, a Close
        /// button is added below the form, and both grids drop their delete column.
        /// </summary>
        [CascadingParameter] private bool isReadonly { get; set; }

        /// <summary>
        /// Placeholder until OnInitializedAsync replaces it with a fresh model or the loaded one;
        /// the form and the card title read whichever instance is current at render time.
        /// </summary>
        private CatalogModel entity { get; set; } = new CatalogModel() { Id = -1 };
        private ReferenceItemModel catalogYearEntity { get; set; } = new ReferenceItemModel();

        private bool showCatalogYear { get; set; } = false;
        private string selectedYearName { get; set; } = string.Empty;

        /// <summary>
        /// Link rows between this catalog and its programs, replaced wholesale by
        /// HandleCatalogProgramRefresh; the list stays empty for a new catalog.
        /// </summary>
        private List<CatalogProgramModel> catalogProgramsList { get; set; } = new List<CatalogProgramModel>();

        private List<CatalogCourseModel> catalogCoursesList { get; set; } = new List<CatalogCourseModel>();

        private IEnumerable<CatalogProgramModel> selectedCatalogPrograms { get; set; } = Array.Empty<CatalogProgramModel>();

        private IEnumerable<CatalogCourseModel> selectedCatalogCourses { get; set; } = Array.Empty<CatalogCourseModel>();

        /// <summary>
        /// Passed to CatalogCourseDetails. It is filled only when the route's CourseId matches a
        /// row already in catalogCoursesList; otherwise it keeps its previous value.
        /// </summary>
        public string? editCourseName { get; set; }

        /// <summary>
        /// Course card state: -1 shows the grid, 0 opens CatalogCourseDetails for a new course
        /// (HandleAddCourseClick), and a positive value is the CourseId taken from the route.
        /// </summary>
        private int editCourseId { get; set; } = -1;

        /// <summary>
        /// Program card state: -1 shows the grid, 0 opens CatalogProgramTabs for a new program
        /// (HandleAddProgramClick), and a positive value is the ProgramId taken from the route.
        /// </summary>
        private int editProgramId { get; set; } = -1;

        /// <summary>
        /// Each flag mounts its DeleteItem dialog only while true, and the dialog writes false back
        /// through IsVisibleChanged to close itself.
        /// </summary>
        private bool _deleteProgramVisible { get; set; } = false;
        private bool _deleteCourseVisible { get; set; } = false;

        /// <summary>
        /// These hold the ProgramId and CourseId (not the link row Id). They are handed to
        /// DeleteItem as SubItemId alongside the catalog id as ItemId.
        /// </summary>
        private int _selectedProgramId;
        private int _selectedCourseId;

        TelerikTabStrip tabStripRef { get; set; } = new TelerikTabStrip();

        /// <summary>
        /// Builds three CollapseCard sections with fixed sequence numbers 0–10. The first card's
        /// title joins selectedYearName and entity.Name, so it follows whichever values are current
        /// when the tree is rebuilt.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "p-4");

            builder.OpenComponent<CollapseCard>(2);
            builder.AddComponentParameter(3, "LabelText", $"{_loc["CATALOG"]}: {selectedYearName} - {entity.Name}");
            builder.AddComponentParameter(4, "BodyContent", (RenderFragment)BuildCatalogForm);
            builder.CloseComponent();

            builder.OpenComponent<CollapseCard>(5);
            builder.AddComponentParameter(6, "LabelText", _loc["COURSES"].Value);
            builder.AddComponentParameter(7, "BodyContent", (RenderFragment)BuildCoursesSection);
            builder.CloseComponent();

            builder.OpenComponent<CollapseCard>(8);
            builder.AddComponentParameter(9, "LabelText", _loc["PROGRAMS"].Value);
            builder.AddComponentParameter(10, "BodyContent", (RenderFragment)BuildProgramsSection);
            builder.CloseComponent();

            builder.CloseElement();
        }

        /// <summary>
        /// The Telerik form validates entity with data annotations and calls SaveItem only on a
        /// valid submit. Cancel in FormButtonsComponent and the read-only Close button both go to
        /// OnClear.
        /// </summary>
        private void BuildCatalogForm(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "fieldset");
            // A disabled fieldset turns off the native inputs inside it in read-only mode; the
            // year combo box is given its own Enabled flag as well.
            builder.AddAttribute(1, "disabled", isReadonly);

            builder.OpenComponent<TelerikForm>(2);
            builder.AddComponentParameter(3, "Model", entity);
            builder.AddComponentParameter(4, "Columns", 2);
            builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SaveItem));
            builder.AddComponentParameter(6, "ColumnSpacing", "20px");
            builder.AddComponentParameter(7, "FormValidation", (RenderFragment)(validation =>
            {
                validation.OpenComponent<DataAnnotationsValidator>(0);
                validation.CloseComponent();
                validation.OpenComponent<TelerikValidationSummary>(1);
                validation.CloseComponent();
            }));
            builder.AddComponentParameter(8, "FormItems", (RenderFragment)BuildCatalogFormItems);
            builder.AddComponentParameter(9, "FormButtons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<FormButtonsComponent>(0);
                buttons.AddComponentParameter(1, "isReadonly", isReadonly);
                buttons.AddComponentParameter(2, "OnCancelEvent", EventCallback.Factory.Create<MouseEventArgs>(this, OnClear));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            builder.CloseElement();

            // Sequence numbers continue at 10 because these frames are siblings of the fieldset in
            // the same builder.
            if (isReadonly)
            {
                builder.OpenElement(10, "div");
                builder.AddAttribute(11, "class", "pt-2");
                builder.OpenComponent<TelerikButton>(12);
                builder.AddComponentParameter(13, "ButtonType", ButtonType.Button);
                builder.AddComponentParameter(14, "Icon", FontIcon.Cancel);
                builder.AddComponentParameter(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClear));
                builder.AddComponentParameter(16, "ChildContent", (RenderFragment)(content => content.AddContent(0, _loc["CLOSE"].Value)));
                builder.CloseComponent();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Name, Code, effective date and end date use FormItem's default editors bound by field
        /// name. Catalog year and the end-date switch use templates that bind to entity through
        /// explicit Value/ValueChanged/ValueExpression triples.
        /// </summary>
        private void BuildCatalogFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<FormItem>(0);
            builder.AddComponentParameter(1, "Field", "Name");
            builder.AddComponentParameter(2, "LabelText", $"{_loc["NAME"]}*");
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(3);
            builder.AddComponentParameter(4, "Field", "Code");
            builder.AddComponentParameter(5, "LabelText", $"{_loc["CODE"]}*");
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(6);
            builder.AddComponentParameter(7, "Field", "CatalogYearId");
            // The combo box lists catalogYearsData by Name and stores the chosen Id in
            // entity.CatalogYearId. ValueExpression points the edit context at that property, so
            // validation messages attach to it.
            builder.AddComponentParameter(8, "Template", (RenderFragment)(template =>
            {
                template.OpenComponent<SetupLabel>(0);
                template.AddComponentParameter(1, "For", "catalogyearid");
                template.AddComponentParameter(2, "Route", "/settings/config/0/academics/catalogyears");
                template.AddComponentParameter(3, "Name", $"{_loc["CATALOG_YEAR"]} *");
                template.CloseComponent();

                template.OpenComponent<TelerikComboBox<ReferenceItemModel, int>>(4);
                template.AddComponentParameter(5, "Data", catalogYearsData);
                template.AddComponentParameter(6, "Id", "catalogyearid");
                template.AddComponentParameter(7, "Enabled", !isReadonly);
                template.AddComponentParameter(8, "TextField", "Name");
                template.AddComponentParameter(9, "ValueField", "Id");
                template.AddComponentParameter(10, "Width", "100%");
                template.AddComponentParameter(11, "Value", entity.CatalogYearId);
                template.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int>(this, value => { entity.CatalogYearId = value; }));
                template.AddComponentParameter(13, "ValueExpression", (Expression<Func<int>>)(() => entity.CatalogYearId));
                template.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(9);
            builder.AddComponentParameter(10, "Field", "DateOnlyEffective");
            builder.AddComponentParameter(11, "LabelText", _loc["EFFECTIVE_FROM"].Value);
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(12);
            builder.AddComponentParameter(13, "Field", "HasEndDate");
            builder.AddComponentParameter(14, "Template", (RenderFragment)(template =>
            {
                template.OpenElement(0, "label");
                template.AddAttribute(1, "for", "enddateswitch");
                template.AddAttribute(2, "class", "k-label k-form-label");
                template.AddContent(3, _loc["SET_END_DATE"].Value);
                template.CloseElement();

                template.OpenComponent<TelerikSwitch<bool>>(4);
                // Any toggle of the switch clears DateOnlyObsolete. Turning the end date off
                // therefore drops the stored date (DateObsolete becomes null on save), and turning
                // it on starts from an empty picker.
                template.AddComponentParameter(5, "OnChange", EventCallback.Factory.Create<object>(this, () => { entity.DateOnlyObsolete = null; }));
                template.AddComponentParameter(6, "Id", "enddateswitch");
                template.AddComponentParameter(7, "Value", entity.HasEndDate);
                template.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => { entity.HasEndDate = value; }));
                template.AddComponentParameter(9, "ValueExpression", (Expression<Func<bool>>)(() => entity.HasEndDate));
                template.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(15);
            // The end-date editor is enabled only while HasEndDate is true. FieldType tells the
            // form to treat the field as a nullable DateOnly.
            builder.AddComponentParameter(16, "Enabled", entity.HasEndDate);
            builder.AddComponentParameter(17, "FieldType", typeof(DateOnly?));
            builder.AddComponentParameter(18, "Field", "DateOnlyObsolete");
            builder.AddComponentParameter(19, "LabelText", _loc["EFFECTIVE_TO"].Value);
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the optional delete dialog, then either the grid (editCourseId -1) or
        /// CatalogCourseDetails (0 for a new course, a CourseId otherwise).
        /// </summary>
        private void BuildCoursesSection(RenderTreeBuilder builder)
        {
            if (_deleteCourseVisible)
            {
                builder.OpenComponent<DeleteItem>(0);
                builder.AddComponentParameter(1, "ItemId", id);
                builder.AddComponentParameter(2, "ControllerName", "Catalogs");
                builder.AddComponentParameter(3, "ModuleName", "Academics");
                builder.AddComponentParameter(4, "ItemType", "Courses");
                builder.AddComponentParameter(5, "SubItemId", _selectedCourseId);
                // After a delete, the dialog's save event reloads catalogCoursesList. Because the
                // callback's receiver is this component, the component re-renders once the reload
                // finishes.
                builder.AddComponentParameter(6, "OnSaveEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCatalogCourseRefresh));
                builder.AddComponentParameter(7, "IsVisible", _deleteCourseVisible);
                builder.AddComponentParameter(8, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => { _deleteCourseVisible = value; }));
                builder.CloseComponent();
            }

            if (editCourseId == -1)
            {
                builder.OpenComponent<TelerikGrid<CatalogCourseModel>>(9);
                builder.AddComponentParameter(10, "Data", catalogCoursesList);
                builder.AddComponentParameter(11, "Pageable", true);
                builder.AddComponentParameter(12, "Sortable", true);
                builder.AddComponentParameter(13, "Width", "100%");
                builder.AddComponentParameter(14, "Height", "100%");
                builder.AddComponentParameter(15, "ScrollMode", GridScrollMode.Scrollable);
                builder.AddComponentParameter(16, "SelectionMode", GridSelectionMode.Single);
                builder.AddComponentParameter(17, "Resizable", true);
                builder.AddComponentParameter(18, "SelectedItems", selectedCatalogCourses);
                builder.AddComponentParameter(19, "SelectedItemsChanged", EventCallback.Factory.Create<IEnumerable<CatalogCourseModel>>(this, value => { selectedCatalogCourses = value; }));
                // Add New switches the card to the editor with id 0, and Refresh reloads the
                // course list from the service.
                builder.AddComponentParameter(20, "GridToolBarTemplate", (RenderFragment)(toolbar => BuildGridToolbar(toolbar, HandleAddCourseClick, HandleCatalogCourseRefresh)));
                builder.AddComponentParameter(21, "GridColumns", (RenderFragment)BuildCourseColumns);
                builder.CloseComponent();
            }

            if (editCourseId > -1)
            {
                // Gets the institution and catalog ids with the course; closing the editor runs
                // HandleCloseCourseForm, which restores the grid and reloads the list.
                builder.OpenComponent<CatalogCourseDetails>(22);
                builder.AddComponentParameter(23, "InstitutionId", InstitutionId);
                builder.AddComponentParameter(24, "OnCloseForm", EventCallback.Factory.Create(this, HandleCloseCourseForm));
                builder.AddComponentParameter(25, "CatalogId", id);
                builder.AddComponentParameter(26, "CourseName", editCourseName);
                builder.AddComponentParameter(27, "CourseId", editCourseId);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Shared toolbar for both grids. Add New calls addNew, ExcelExport uses the grid's
        /// built-in export command, GridSearchBox filters the loaded rows, and Refresh awaits
        /// refresh. Creating the callbacks with this as receiver makes the component re-render
        /// after each handler, so handlers that only replace a list still show their result.
        /// </summary>
        private void BuildGridToolbar(RenderTreeBuilder toolbar, Action addNew, Func<Task> refresh)
        {
            toolbar.OpenComponent<GridCommandButton>(0);
            toolbar.AddComponentParameter(1, "Icon", FontIcon.Plus);
            toolbar.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, addNew));
            toolbar.AddComponentParameter(3, "ChildContent", (RenderFragment)(content => content.AddContent(0, _loc["ADDNEW"].Value)));
            toolbar.CloseComponent();

            toolbar.AddMarkupContent(4, "<span class=\"k-toolbar-spacer\"></span>");

            toolbar.OpenComponent<GridCommandButton>(5);
            toolbar.AddComponentParameter(6, "Command", "ExcelExport");
            toolbar.AddComponentParameter(7, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(0, "<i style=\"color: green;\" class=\"far fa-file-excel\"></i>")));
            toolbar.CloseComponent();

            toolbar.OpenComponent<GridSearchBox>(8);
            toolbar.CloseComponent();

            toolbar.OpenComponent<GridCommandButton>(9);
            toolbar.AddComponentParameter(10, "Title", _loc["REFRESH"].Value);
            toolbar.AddComponentParameter(11, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, refresh));
            toolbar.AddComponentParameter(12, "ChildContent", (RenderFragment)(content => content.AddMarkupContent(0, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i>&nbsp; ")));
            toolbar.CloseComponent();
        }

        /// <summary>
        /// Uses four consecutive sequence numbers starting at sequence, so callers step by 10 to
        /// keep columns apart. For example, sequence 20 takes 20, 21, 22 and 23.
        /// </summary>
        private static void AddGridColumn(RenderTreeBuilder builder, int sequence, string width, string field, string title)
        {
            builder.OpenComponent<GridColumn>(sequence);
            builder.AddComponentParameter(sequence + 1, "Width", width);
            builder.AddComponentParameter(sequence + 2, "Field", field);
            builder.AddComponentParameter(sequence + 3, "Title", title);
            builder.CloseComponent();
        }

        /// <summary>
        /// The first column turns the catalog course name into a link-style button, the rest are
        /// plain bound columns, and a delete column is added only when not read-only.
        /// </summary>
        private void BuildCourseColumns(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridColumn>(0);
            builder.AddComponentParameter(1, "Width", "140px");
            builder.AddComponentParameter(2, "TextAlign", (ColumnTextAlign?)ColumnTextAlign.Left);
            builder.AddComponentParameter(3, "Field", "Name");
            builder.AddComponentParameter(4, "Title", _loc["CATALOG_COURSE_NAME"].Value);
            builder.AddComponentParameter(5, "Template", (RenderFragment<object>)(context => cell =>
            {
                // The grid hands each row as object; the cast yields a CatalogCourseModel because
                // the grid's Data is catalogCoursesList.
                var item = context as CatalogCourseModel;
                cell.OpenElement(0, "button");
                cell.AddAttribute(1, "id", "catProgMenu");
                cell.AddAttribute(2, "style", "white-space: nowrap;");
                cell.AddAttribute(3, "class", "btn btn-link");
                // Passes the link row's Id, which HandleCourseGridEditItem maps back to the row to
                // build the navigation route.
                cell.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleCourseGridEditItem(item!.Id)));
                cell.AddContent(5, item!.Name);
                cell.CloseElement();
            }));
            builder.CloseComponent();

            AddGridColumn(builder, 10, "120px", "CreditHours", _loc["CREDIT_HOURS"].Value);
            AddGridColumn(builder, 20, "120px", "ClockHours", _loc["CLOCK_HOURS"].Value);
            AddGridColumn(builder, 30, "120px", "ContinuingEdUnits", _loc["CONTINUING_ED_UNITS"].Value);
            AddGridColumn(builder, 40, "90px", "CourseCode", _loc["COURSE_CODE"].Value);
            AddGridColumn(builder, 50, "130px", "CourseName", _loc["COURSE_NAME"].Value);
            AddGridColumn(builder, 60, "120px", "CourseCreditHours", _loc["COURSE_CREDIT_HOURS"].Value);
            AddGridColumn(builder, 70, "120px", "CourseClockHours", _loc["COURSE_CLOCK_HOURS"].Value);
            AddGridColumn(builder, 80, "120px", "CourseContinuingEdUnits", _loc["COURSE_CONTINUING_ED_UNITS"].Value);

            if (!isReadonly)
            {
                builder.OpenComponent<GridColumn>(90);
                builder.AddComponentParameter(91, "Width", "50px");
                builder.AddComponentParameter(92, "Template", (RenderFragment<object>)(context => cell =>
                {
                    // Clicking the trash icon only records the course and opens the DeleteItem
                    // dialog; the dialog carries out the delete on confirmation.
                    if (context is CatalogCourseModel item)
                    {
                        cell.OpenElement(0, "span");
                        cell.AddAttribute(1, "style", "cursor: pointer;");
                        cell.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveCourseRange(item)));
                        cell.OpenElement(3, "i");
                        cell.AddAttribute(4, "title", _loc["DELETE"].Value);
                        cell.AddAttribute(5, "class", "fas fa-trash");
                        cell.CloseElement();
                        cell.CloseElement();
                    }
                }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Mirrors the course card: an optional delete dialog, then the grid when editProgramId is
        /// -1 or CatalogProgramTabs for 0 and above.
        /// </summary>
        private void BuildProgramsSection(RenderTreeBuilder builder)
        {
            if (_deleteProgramVisible)
            {
                builder.OpenComponent<DeleteItem>(0);
                builder.AddComponentParameter(1, "ItemId", id);
                builder.AddComponentParameter(2, "ControllerName", "Catalogs");
                builder.AddComponentParameter(3, "ModuleName", "Academics");
                builder.AddComponentParameter(4, "ItemType", "Programs");
                builder.AddComponentParameter(5, "SubItemId", _selectedProgramId);
                builder.AddComponentParameter(6, "OnSaveEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCatalogProgramRefresh));
                builder.AddComponentParameter(7, "IsVisible", _deleteProgramVisible);
                builder.AddComponentParameter(8, "IsVisibleChanged", EventCallback.Factory.Create<bool>(this, value => { _deleteProgramVisible = value; }));
                builder.CloseComponent();
            }

            if (editProgramId == -1)
            {
                builder.OpenComponent<TelerikGrid<CatalogProgramModel>>(9);
                builder.AddComponentParameter(10, "Data", catalogProgramsList);
                builder.AddComponentParameter(11, "Pageable", true);
                builder.AddComponentParameter(12, "Sortable", true);
                builder.AddComponentParameter(13, "ScrollMode", GridScrollMode.Scrollable);
                builder.AddComponentParameter(14, "Width", "100%");
                builder.AddComponentParameter(15, "Height", "100%");
                builder.AddComponentParameter(16, "SelectionMode", GridSelectionMode.Single);
                builder.AddComponentParameter(17, "Resizable", true);
                builder.AddComponentParameter(18, "SelectedItems", selectedCatalogPrograms);
                builder.AddComponentParameter(19, "SelectedItemsChanged", EventCallback.Factory.Create<IEnumerable<CatalogProgramModel>>(this, value => { selectedCatalogPrograms = value; }));
                builder.AddComponentParameter(20, "GridToolBarTemplate", (RenderFragment)(toolbar => BuildGridToolbar(toolbar, HandleAddProgramClick, HandleCatalogProgramRefresh)));
                builder.AddComponentParameter(21, "GridColumns", (RenderFragment)BuildProgramColumns);
                builder.CloseComponent();
            }

            if (editProgramId > -1)
            {
                // CatalogProgramTabs receives the ProgramId (0 for a new program) and returns
                // through HandleCloseProgramForm, which shows the grid again and reloads programs.
                builder.OpenComponent<CatalogProgramTabs>(22);
                builder.AddComponentParameter(23, "InstitutionId", InstitutionId);
                builder.AddComponentParameter(24, "OnCloseForm", EventCallback.Factory.Create(this, HandleCloseProgramForm));
                builder.AddComponentParameter(25, "CatalogId", id);
                builder.AddComponentParameter(26, "ProgramId", editProgramId);
                builder.CloseComponent();
            }
        }

        private void BuildProgramColumns(RenderTreeBuilder builder)
        {
            builder.OpenComponent<GridColumn>(0);
            builder.AddComponentParameter(1, "Width", "140px");
            builder.AddComponentParameter(2, "TextAlign", (ColumnTextAlign?)ColumnTextAlign.Left);
            builder.AddComponentParameter(3, "Field", "Name");
            builder.AddComponentParameter(4, "Title", _loc["PROGRAM_NAME"].Value);
            builder.AddComponentParameter(5, "Template", (RenderFragment<object>)(context => cell =>
            {
                // The cast yields a CatalogProgramModel because the grid's Data is
                // catalogProgramsList; the click passes the link row's Id.
                var item = context as CatalogProgramModel;
                cell.OpenElement(0, "button");
                cell.AddAttribute(1, "id", "catProgMenu");
                cell.AddAttribute(2, "style", "white-space: nowrap;");
                cell.AddAttribute(3, "class", "btn btn-link");
                cell.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleProgramGridEditItem(item!.Id)));
                cell.AddContent(5, item!.Name);
                cell.CloseElement();
            }));
            builder.CloseComponent();

            AddGridColumn(builder, 10, "130px", "Code", _loc["PROGRAM_CODE"].Value);
            AddGridColumn(builder, 20, "120px", "GradeScaleName", _loc["GRADE_SCALE"].Value);
            AddGridColumn(builder, 30, "120px", "SatisfactoryProgressPolicyName", _loc["SATISFACTORY_PROGRESS_POLICY"].Value);
            AddGridColumn(builder, 40, "60px", "IsActive", _loc["ENABLED"].Value);

            if (!isReadonly)
            {
                builder.OpenComponent<GridColumn>(50);
                builder.AddComponentParameter(51, "Width", "50px");
                builder.AddComponentParameter(52, "Template", (RenderFragment<object>)(context => cell =>
                {
                    if (context is CatalogProgramModel item)
                    {
                        // A program can be deleted only when StudentCount is 0. Otherwise the icon
                        // shows a not-allowed cursor and an explanatory tooltip with no click
                        // handler. The else branch uses sequence numbers 6–10, so its frames never
                        // share numbers with the 0–5 branch.
                        if (item.StudentCount == 0)
                        {
                            cell.OpenElement(0, "span");
                            cell.AddAttribute(1, "style", "cursor: pointer;");
                            cell.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveProgramRange(item)));
                            cell.OpenElement(3, "i");
                            cell.AddAttribute(4, "title", _loc["DELETE"].Value);
                            cell.AddAttribute(5, "class", "fas fa-trash");
                            cell.CloseElement();
                            cell.CloseElement();
                        }
                        else
                        {
                            cell.OpenElement(6, "span");
                            cell.AddAttribute(7, "style", "cursor: not-allowed;");
                            cell.OpenElement(8, "i");
                            cell.AddAttribute(9, "title", _loc["YOU_CANNOT_DELETE_THIS_PROGRAM_BECAUSE_THERE_ARE_ENROLLED_STUDENTS"].Value);
                            cell.AddAttribute(10, "class", "fas fa-trash");
                            cell.CloseElement();
                            cell.CloseElement();
                        }
                    }
                }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Handles both Cancel and the read-only Close button; nothing in entity is saved here.
        /// </summary>
        private void OnClear()
        {
            _navigationManager.NavigateUp("catalogs");
        }

        private void OnClearCatalogYear()
        {
            showCatalogYear = false;
        }

        /// <summary>
        /// Parsed from the session setting in OnInitializedAsync. It is passed to both child
        /// editors and placed in both navigation routes the grids build.
        /// </summary>
        private int InstitutionId { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // The institution comes from a browser-side session setting read through JS interop.
            // int.Parse throws if the value is null or not an integer, which stops initialization.
            string? result = await JSRuntime.InvokeAsync<string>(
                            "getUserSessionSetting", "selected-institution"
                    );
            InstitutionId = int.Parse(result!);

            // Years load before the catalog so that the year name matching CatalogYearId can be
            // looked up below.
            await RefreshYearsList();

            if (id == 0)
            {
                // A new catalog starts at today's UTC date with no end date and takes SponsorId
                // from the parameter. Its lists start empty, and no program or course calls are
                // made.
                entity = new CatalogModel()
                { 
                    DateEffective = DateTimeOffset.UtcNow,
                    DateOnlyEffective = DateOnly.FromDateTime(DateTimeOffset.UtcNow.Date),
                    HasEndDate = false,
                    SponsorId = this.SponsorId
                };
                catalogProgramsList = new List<CatalogProgramModel>();
                catalogCoursesList = new List<CatalogCourseModel>();
                selectedYearName = string.Empty;
            }
            else
            {
                entity = await _catalogService.GetAsync(id);
                // The form edits DateOnly fields, so the stored DateTimeOffset values are reduced
                // to their date parts; HasEndDate mirrors whether an obsolete date exists.
                entity.DateOnlyEffective = DateOnly.FromDateTime(entity.DateEffective.Date);
                entity.DateOnlyObsolete = entity.DateObsolete.HasValue ? DateOnly.FromDateTime(entity.DateObsolete.Value.Date) : null;
                entity.HasEndDate = entity.DateObsolete.HasValue;

                // Program and course lists load only for an existing catalog, and they finish
                // before the course-name lookup below and in OnParametersSet.
                await HandleCatalogProgramRefresh();
                await HandleCatalogCourseRefresh();

                var yearEntry = catalogYearsData.FirstOrDefault(w => w.Id == entity.CatalogYearId);
                // If no year matches CatalogYearId, the name becomes null and the card title shows
                // nothing in its place.
                selectedYearName = yearEntry?.Name!;
            }

            // Here subid is a CourseId, matching the route built in HandleCourseGridEditItem. The
            // name lookup finds only courses already in catalogCoursesList, so a new catalog with
            // an empty list leaves editCourseName unset.
            if (subarea == "courses" && subid > -1)
            {
                editCourseId = subid;
                var content = catalogCoursesList.FirstOrDefault(w => w.CourseId == editCourseId);
                if (content != null)
                {
                    editCourseName = content.CourseName;
                }
            }     
        }

        private string? _subarea { get; set; }
        private int? _programid { get; set; }
        /// <summary>
        /// Blazor runs this after OnInitializedAsync completes on first load, so the course lookup
        /// sees the loaded list. It runs again whenever parameters change, reusing the lists as
        /// last loaded.
        /// </summary>
        protected override void OnParametersSet()
        {
            _subarea = subarea;
            // Assigning subid to an int? always gives a value, so a "programs" sub-route copies
            // subid straight into editProgramId; the default -1 keeps the program grid showing.
            _programid = subid;
            if (_subarea == "programs")
            {
                if (_programid.HasValue)
                {
                    editProgramId = _programid.Value;                
                }
            }
            else if (_subarea == "courses" && subid > -1)
            {
                editCourseId = subid;
                var content = catalogCoursesList.FirstOrDefault(w => w.CourseId == editCourseId);
                if (content != null)
                {
                    editCourseName = content.CourseName;
                }
            }
        }

        /// <summary>
        /// Fetches catalog years through the named "AcademicsAPI" client and stores them sorted by
        /// Name. A null body leaves the previous array in place, and a non-success status makes
        /// GetFromJsonAsync throw.
        /// </summary>
        private async Task RefreshYearsList()
        {
            using HttpClient client = _httpClientFactory.CreateClient("AcademicsAPI");

            var result = await client.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/CatalogYears");

            if (result != null)
            {
                catalogYearsData = [.. result.OrderBy(o => o.Name)];
            }
        }

        private async Task SaveCatalogYear()
        {
            using HttpClient client = _httpClientFactory.CreateClient("AcademicsAPI");
            var result = await client.PostAsJsonAsync("ReferenceTypes/CatalogYears", catalogYearEntity);

            if (result.IsSuccessStatusCode)
            {
                notifier.ShowSuccess(_loc["CATALOG_YEAR_SAVED"]);
                await RefreshYearsList();
                showCatalogYear = false;
            }
            else
            {
                string errorContent = await result.Content.ReadAsStringAsync();
                notifier.ShowError(_loc["SAVE_FAILED"], errorContent);
            }
        }

        private string _serverMessage { get; set; } = null!;

        /// <summary>
        /// Setting 0 swaps the program grid for CatalogProgramTabs in new-item mode.
        /// </summary>
        private void HandleAddProgramClick()
        {
            editProgramId = 0;
            this.StateHasChanged();
        }

        /// <summary>
        /// Setting 0 swaps the course grid for CatalogCourseDetails in new-item mode.
        /// </summary>
        private void HandleAddCourseClick()
        {
            editCourseId = 0;
            this.StateHasChanged();
        }

        private async Task SaveItem()
        {
            _serverMessage = string.Empty;

            // The effective date is stored at the start of its day and the end date at its last
            // tick (23:59:59.9999999), so a catalog ending on a given day still covers that whole
            // day. The implicit DateTime-to-DateTimeOffset conversion applies the local time-zone
            // offset to these unspecified-kind values.
            entity.DateEffective = entity.DateOnlyEffective.ToDateTime(TimeOnly.MinValue);
            entity.DateObsolete = (entity.DateOnlyObsolete == null) ? null : entity.DateOnlyObsolete.Value.ToDateTime(TimeOnly.MaxValue);

            HttpResponseMessage result;

            // A positive Id is updated in place; an Id of 0 or below goes to AddAsync as a new
            // catalog.
            if (entity.Id > 0)
            {
                result = await _catalogService.UpdateAsync(entity);
            }
            else
            {
                result = await _catalogService.AddAsync(entity);
            }

            // Only 200 OK and 201 Created count as success. Any other status, including other 2xx
            // codes, shows the response body as the error text.
            if (result.StatusCode == HttpStatusCode.OK || result.StatusCode == HttpStatusCode.Created)
            {
                notifier.ShowSuccess(_loc["CATALOG_SAVED"]);
            }
            else
            {
                string errorContent = await result.Content.ReadAsStringAsync();
                notifier.ShowError(_loc["SAVE_FAILED"], errorContent);
                var problemDetails = JsonSerializer.Deserialize<ValidationProblemDetails>(errorContent);
                _serverMessage = "Error saving: "+ problemDetails?.Detail!;
            }
        }

        /// <summary>
        /// Finds the link row by its Id and navigates to the catalog's program route using
        /// ProgramId. Nothing happens if the row is not in the list or that program's editor is
        /// already open.
        /// </summary>
        private void HandleProgramGridEditItem(int catalogProgramId)
        {
            var programEntry = catalogProgramsList.FirstOrDefault(w => w.Id == catalogProgramId);

            if ((programEntry != null) && editProgramId != programEntry.ProgramId)
            {
                _navigationManager.NavigateTo($"settings/config/{InstitutionId}/academics/catalogs/{programEntry.CatalogId}/programs/{programEntry.ProgramId}");
            }
        }

        /// <summary>
        /// Same as for programs but without the already-open check. The route carries CourseId,
        /// which OnParametersSet copies into editCourseId when it arrives as subid.
        /// </summary>
        private void HandleCourseGridEditItem(int catalogCourseId)
        {
            var courseEntry = catalogCoursesList.FirstOrDefault(w => w.Id == catalogCourseId);

            if (courseEntry != null)
            {
                _navigationManager.NavigateTo($"settings/config/{InstitutionId}/academics/catalogs/{courseEntry.CatalogId}/courses/{courseEntry.CourseId}");
            }
        }

        /// <summary>
        /// Shows the grid at once, then reloads programs so that changes made in the tabs appear.
        /// The callback that invoked this method re-renders the component again after the reload.
        /// </summary>
        private async Task HandleCloseProgramForm()
        {
            editProgramId = -1;
            this.StateHasChanged();

            await HandleCatalogProgramRefresh();
        }

        private async Task HandleCloseCourseForm()
        {
            editCourseId = -1;
            this.StateHasChanged();

            await HandleCatalogCourseRefresh();
        }

        /// <summary>
        /// Replaces the list wholesale and does not render by itself. A render follows through the
        /// calling EventCallback or the end of OnInitializedAsync.
        /// </summary>
        private async Task HandleCatalogProgramRefresh()
        {
            var results = await _catalogService.GetProgramsAsync(id);
            catalogProgramsList = results.ToList();
        }

        private async Task HandleCatalogCourseRefresh()
        {
            var results = await _catalogService.GetCoursesAsync(id);
            catalogCoursesList = results.ToList();
        }

        private List<PropertyInfo> GetProgramGridColumnNames()
        {
            var ignoreNames = new string[] { "Name", "Code", "Id", "DateEffective", "DateObsolete" };
            var properties = typeof(CatalogProgramModel).GetProperties();
            return properties.Where(w => !ignoreNames.Contains(w.Name) && w.Name.EndsWith("Id") == false).ToList();
        }

        private void HandleAddNewCatalogYear()
        {
            catalogYearEntity = new ReferenceItemModel() { RefItemType = "CatalogYears" };
            showCatalogYear = true;            
        }

        /// <summary>
        /// Remembers ProgramId (not the link row Id) and opens the DeleteItem dialog, which
        /// receives the catalog id and this ProgramId.
        /// </summary>
        private void RemoveProgramRange(CatalogProgramModel item)
        {
            _selectedProgramId = item.ProgramId;
            _deleteProgramVisible = true;
        }
        /// <summary>
        /// Remembers CourseId and opens the course DeleteItem dialog; a confirmed delete triggers
        /// HandleCatalogCourseRefresh through the dialog's save event.
        /// </summary>
        private void RemoveCourseRange(CatalogCourseModel item)
        {
            _selectedCourseId = item.CourseId;
            _deleteCourseVisible = true;
        }
    }
}
