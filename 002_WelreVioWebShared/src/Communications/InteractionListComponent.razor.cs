/*
 * Builds, entirely in C#, a Blazor component that lists interaction records in a Telerik grid
 * whose data is fetched from the server on every read. The list can be narrowed to one person, one
 * student or one department. ReadDataItems adds those fixed filters and rewrites the user's date
 * filters into whole-day ranges. It then posts the request, with a list of local UTC offsets, to
 * "Interactions/Query" and hands the page or groups back to the grid. Two flags choose what
 * BuildRenderTree emits: the start-sequence component in place of the grid, or a reassign card
 * above it. The reassign path runs from row selection, through RefreshDropdowns filling the combo
 * lists once, to a form bound to _entity whose submit bulk-updates the selected ids. The grid and
 * its settings header are captured by reference during rendering, so Rebind and OpenDefaultView
 * only work once the card has rendered.
 */
using WelreVio.Web.Shared.Framework;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Extensions.Telerik;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.ConstantLists;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.Communications;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.DataSource;
using Telerik.FontIcons;
using System.Net.Http.Json;

namespace WelreVio.Web.Shared.Communications;

/// <summary>
/// Builds its markup by hand in BuildRenderTree and not from a .razor template, so every element,
/// attribute and sequence number below is written out explicitly.
/// </summary>
public class InteractionListComponent : ComponentBase
{
    /// <summary>
    /// Services supplied by dependency injection: the HTTP client factory gives the named
    /// "CommunicationsAPI" client used for grid reads, the user, advisor and list services feed the
    /// reassign combo boxes, and the interactions service performs the bulk reassign.
    /// </summary>
    [Inject] private NavigationManager _navigationManager { get; set; }
    [Inject] private ICommunicationsConstantLists _lists { get; set; }
    [Inject] private IAdvisorsService _advisorService { get; set; }
    [Inject] private IStudentsService _studentsService { get; set; }
    [Inject] private IHttpClientFactory _httpClientFactory { get; set; }
    [Inject] private IUsersService _userService { get; set; }
    [Inject] private IInteractionResultsService _interactionResultService { get; set; }
    [Inject] private IInteractionDefinitionsService _interactionDefinitionService { get; set; }
    [Inject] private IInteractionsService _interactionService { get; set; }
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    /// <summary>
    /// When greater than 0, ReadDataItems adds a StudentId equality filter, and both ReadDataItems
    /// and RefreshList pick the narrower card size; 0 means no student filter and the wide layout.
    /// </summary>
    [Parameter]
    public int StudentId { get; set; }

    /// <summary>
    /// When greater than 0, rows are filtered to this person; when 0, the Name column renders as a
    /// link to the student summary page. It is also passed to the start-sequence component.
    /// </summary>
    [Parameter]
    public int PersonId { get; set; }

    /// <summary>
    /// Passed to the start-sequence component, and used as the filter value when FilterByDepartment
    /// is set.
    /// </summary>
    [Parameter]
    public string Department { get; set; }

    /// <summary>
    /// When true, ReadDataItems adds an equality filter on Department using the Department
    /// parameter.
    /// </summary>
    [Parameter]
    public bool FilterByDepartment { get; set; }

    /// <summary>
    /// Cascaded from an ancestor. When true it hides the add, start-sequence and reassign toolbar
    /// buttons, disables the reassign fieldset and shows a separate Close button.
    /// </summary>
    [CascadingParameter]
    bool isReadonly { get; set; }

    /// <summary>
    /// Cascaded from an ancestor and called for the reassign warning, success and error messages,
    /// so the component expects one to be provided.
    /// </summary>
    [CascadingParameter]
    public NotificationComponent notifier { get; set; }

    /// <summary>
    /// Expression-bodied, so each access builds a new list. These are the page sizes offered by the
    /// pager.
    /// </summary>
    private List<int?> _gridPageSizes => new() { 15, 30, 50, 100 };

    /// <summary>
    /// Starts at 15, the first of _gridPageSizes, and is kept in step with the grid through
    /// PageSizeChanged.
    /// </summary>
    private int _pageSize { get; set; } = 15;

    /// <summary>
    /// Assigned by the reference capture in the card header; it is null until that header has
    /// rendered, and HandleGridStateInit calls into it.
    /// </summary>
    private GridSettingsComponent<InteractionGridQueryResultModel> interactionsGridSettings { get; set; }

    /// <summary>
    /// Bound two-way with the grid's SelectedItems. It is replaced by OnSelect, emptied by
    /// HandleReassignClose, and its Ids are what the reassign submit sends.
    /// </summary>
    private IEnumerable<InteractionGridQueryResultModel> gridSelectedItems { get; set; } = [];

    /// <summary>
    /// Assigned by the reference capture on the grid; RefreshList calls Rebind on it, and the
    /// settings header receives it as GridRef.
    /// </summary>
    private TelerikGrid<InteractionGridQueryResultModel> interactionsGrid { get; set; }

    /// <summary>
    /// Model of the reassign form. The combo boxes write StaffPersonId or AdvisorId into it,
    /// HandleOwnerTypeChange clears whichever belongs to the unselected owner type, and the whole
    /// object goes to UpdateInteractionsBulk.
    /// </summary>
    private InteractionEditModel _entity { get; set; } = new InteractionEditModel();

    /// <summary>
    /// Options of the owner-type radio group, filled by RefreshDropdowns with the codes "Advisor"
    /// and "Person".
    /// </summary>
    private List<SelectOptionModel> _personOrAdvisor { get; set; } = new List<SelectOptionModel>();

    /// <summary>
    /// Staff choices for the Person owner type. RefreshDropdowns also treats this list being empty
    /// as the sign that no lists have been loaded yet.
    /// </summary>
    private List<UserListModel> _staffList { get; set; } = new List<UserListModel>();

    /// <summary>
    /// Full advisor list, loaded once; _filteredAdvisors is derived from it and is what the advisor
    /// combo box shows.
    /// </summary>
    private List<AdvisorListModel> _advisors { get; set; } = new List<AdvisorListModel>();

    private List<AdvisorListModel> _filteredAdvisors { get; set; } = new List<AdvisorListModel>();

    /// <summary>
    /// Choices for the advisement-area combo box, taken from the interaction department list.
    /// </summary>
    private List<SelectOptionModel> _advisementAreas { get; set; } = new List<SelectOptionModel>();

    /// <summary>
    /// Holds the owner-type code, "Person" or "Advisor", matching the radio option codes; the form
    /// items compare against these exact strings to decide which inputs to show.
    /// </summary>
    private string _ownerType { get; set; } = "Person";

    /// <summary>
    /// Selected advisement-area code; HandleAdvisementAreaChange filters advisors by exact equality
    /// with it.
    /// </summary>
    private string _advisementArea { get; set; } = string.Empty;

    /// <summary>
    /// While true, BuildRenderTree shows only the start-sequence component and the grid is not
    /// rendered.
    /// </summary>
    private bool _viewStartSequence { get; set; }

    /// <summary>
    /// While true, the reassign card is rendered above the grid, which stays visible so the
    /// selection is still shown.
    /// </summary>
    private bool _viewReassignForm { get; set; }

    /// <summary>
    /// Inline size style of the div around the grid, set by ReadDataItems and RefreshList; it is
    /// null until the first read.
    /// </summary>
    private string _cardStyle { get; set; }


    #region Layout
    /// <summary>
    /// The sequence numbers are fixed literals for each position so Blazor's diff can match frames
    /// between renders; the two branches use different numbers, so switching views replaces the
    /// content rather than patching it.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "p-4");

        if (_viewStartSequence)
        {
            // When the sequence component closes, its OnCloseForm callback runs RefreshList, which
            // clears _viewStartSequence and rebinds the grid.
            builder.OpenComponent<InteractionStudentSequencesComponent>(2);
            builder.AddComponentParameter(3, "PersonId", PersonId);
            builder.AddComponentParameter(4, "Department", Department);
            builder.AddComponentParameter(5, "OnCloseForm", EventCallback.Factory.Create(this, RefreshList));
            builder.CloseComponent();
        }
        else
        {
            // The reassign card is emitted before the grid card, so it appears above the list
            // while the grid and its selection remain on screen.
            if (_viewReassignForm)
            {
                builder.OpenComponent<TelerikCard>(6);
                builder.AddAttribute(7, "ChildContent", (RenderFragment)RenderReassignCard);
                builder.CloseComponent();
            }

            builder.OpenComponent<TelerikCard>(8);
            builder.AddAttribute(9, "ChildContent", (RenderFragment)RenderInteractionsCard);
            builder.CloseComponent();
        }

        builder.CloseElement();
    }

    /// <summary>
    /// Renders the reassign card: a localized header and a body holding a two-column TelerikForm
    /// over _entity, whose items come from RenderReassignFormItems.
    /// </summary>
    private void RenderReassignCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CardHeader>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(header =>
        {
            header.OpenElement(0, "span");
            header.AddAttribute(1, "class", "h6");
            header.AddContent(2, _loc["REASSIGN_INTERACTION_ADVISORS"].Value);
            header.CloseElement();
        }));
        builder.CloseComponent();

        builder.OpenComponent<CardBody>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(body =>
        {
            body.OpenElement(0, "div");
            body.OpenElement(1, "fieldset");
            // A disabled fieldset disables every form control inside it in HTML, which is how the
            // read-only state locks the form without touching each input.
            body.AddAttribute(2, "disabled", isReadonly);

            body.OpenComponent<TelerikForm>(3);
            body.AddComponentParameter(4, "Model", _entity);
            body.AddComponentParameter(5, "Columns", 2);
            body.AddComponentParameter(6, "ColumnSpacing", "20px");
            // Runs HandleAdvisorReassignSubmit only after the form's validation passes for
            // _entity.
            body.AddComponentParameter(7, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleAdvisorReassignSubmit));
            body.AddAttribute(8, "FormItems", (RenderFragment)RenderReassignFormItems);
            body.AddAttribute(9, "FormButtons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<FormButtonsComponent>(0);
                buttons.AddComponentParameter(1, "isReadonly", isReadonly);
                buttons.AddComponentParameter(2, "OnCancelEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleReassignClose));
                buttons.CloseComponent();
            }));
            body.CloseComponent();

            body.CloseElement();

            // The Cancel button inside the fieldset is disabled along with the rest when
            // read-only, so a separate Close button is placed outside the fieldset to let the user
            // leave the card.
            if (isReadonly)
            {
                body.OpenElement(10, "div");
                body.AddAttribute(11, "class", "pt-2");
                body.OpenComponent<TelerikButton>(12);
                body.AddComponentParameter(13, "ButtonType", ButtonType.Button);
                body.AddComponentParameter(14, "Icon", FontIcon.X);
                body.AddComponentParameter(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleReassignClose));
                body.AddAttribute(16, "ChildContent", (RenderFragment)(text => text.AddContent(0, _loc["CLOSE"].Value)));
                body.CloseComponent();
                body.CloseElement();
            }

            body.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders the reassign form items: the owner-type radio group, then either the staff combo box
    /// or the advisement-area combo box, and, only for the Advisor owner type, a third item with
    /// the advisor combo box.
    /// </summary>
    private void RenderReassignFormItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FormItem>(0);
        builder.AddComponentParameter(1, "ColSpan", 1);
        builder.AddAttribute(2, "Template", (RenderFragment)(ownerItem =>
        {
            ownerItem.OpenElement(0, "label");
            ownerItem.AddContent(1, _loc["OWNER_TYPE"].Value);
            ownerItem.CloseElement();

            ownerItem.OpenComponent<TelerikRadioGroup<SelectOptionModel, string>>(2);
            ownerItem.AddComponentParameter(3, "Layout", RadioGroupLayout.Horizontal);
            ownerItem.AddComponentParameter(4, "Data", _personOrAdvisor);
            ownerItem.AddComponentParameter(5, "TextField", "Name");
            ownerItem.AddComponentParameter(6, "ValueField", "Code");
            // OnChange calls HandleOwnerTypeChange, which nulls the id that belongs to the other
            // owner type, so that only one target reaches the bulk update.
            ownerItem.AddComponentParameter(7, "OnChange", EventCallback.Factory.Create<object>(this, HandleOwnerTypeChange));
            ownerItem.AddComponentParameter(8, "Value", _ownerType);
            // Value, ValueChanged and ValueExpression together give two-way binding on _ownerType;
            // the ValueExpression is what a form uses to locate the bound field.
            ownerItem.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _ownerType = value));
            ownerItem.AddComponentParameter(10, "ValueExpression", (Expression<Func<string>>)(() => _ownerType));
            ownerItem.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<FormItem>(3);
        builder.AddComponentParameter(4, "ColSpan", 1);
        builder.AddAttribute(5, "Template", (RenderFragment)(ownerChoice =>
        {
            // Both branches of this template use distinct sequence ranges (0–13 and 14–28), so
            // switching owner type swaps the combo box instead of reusing the other one's frames.
            if (_ownerType == "Person")
            {
                ownerChoice.OpenElement(0, "label");
                ownerChoice.AddAttribute(1, "class", "k-label k-form-label");
                ownerChoice.AddAttribute(2, "for", "staffid");
                ownerChoice.AddContent(3, $"{_loc["STAFF"]}*");
                ownerChoice.CloseElement();

                // The staff combo box stores the chosen user's PersonId in _entity.StaffPersonId;
                // a nullable int lets the value be cleared.
                ownerChoice.OpenComponent<TelerikComboBox<UserListModel, int?>>(4);
                ownerChoice.AddComponentParameter(5, "Data", _staffList);
                ownerChoice.AddComponentParameter(6, "Id", "staffid");
                ownerChoice.AddComponentParameter(7, "DebounceDelay", 200);
                ownerChoice.AddComponentParameter(8, "TextField", "Name");
                ownerChoice.AddComponentParameter(9, "ValueField", "PersonId");
                ownerChoice.AddComponentParameter(10, "Filterable", true);
                ownerChoice.AddComponentParameter(11, "Value", _entity.StaffPersonId);
                ownerChoice.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => _entity.StaffPersonId = value));
                ownerChoice.AddComponentParameter(13, "ValueExpression", (Expression<Func<int?>>)(() => _entity.StaffPersonId));
                ownerChoice.CloseComponent();
            }
            else
            {
                ownerChoice.OpenElement(14, "label");
                ownerChoice.AddAttribute(15, "for", "advisementarea");
                ownerChoice.AddAttribute(16, "class", "k-label k-form-label");
                ownerChoice.AddContent(17, $"{_loc["ADVISEMENT_AREA"]}");
                ownerChoice.CloseElement();

                // The advisement-area combo box does not write to _entity; its OnChange narrows
                // _filteredAdvisors for the advisor combo box shown below it.
                ownerChoice.OpenComponent<TelerikComboBox<SelectOptionModel, string>>(18);
                ownerChoice.AddComponentParameter(19, "Data", _advisementAreas);
                ownerChoice.AddComponentParameter(20, "Id", "advisementarea");
                ownerChoice.AddComponentParameter(21, "DebounceDelay", 200);
                ownerChoice.AddComponentParameter(22, "TextField", "Name");
                ownerChoice.AddComponentParameter(23, "ValueField", "Code");
                ownerChoice.AddComponentParameter(24, "OnChange", EventCallback.Factory.Create<object>(this, HandleAdvisementAreaChange));
                ownerChoice.AddComponentParameter(25, "Filterable", true);
                ownerChoice.AddComponentParameter(26, "Value", _advisementArea);
                ownerChoice.AddComponentParameter(27, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _advisementArea = value));
                ownerChoice.AddComponentParameter(28, "ValueExpression", (Expression<Func<string>>)(() => _advisementArea));
                ownerChoice.CloseComponent();
            }
        }));
        builder.CloseComponent();

        // The advisor choice is rendered only for the Advisor owner type; it lists
        // _filteredAdvisors and stores the advisor's Id in _entity.AdvisorId.
        if (_ownerType == "Advisor")
        {
            builder.OpenComponent<FormItem>(6);
            builder.AddComponentParameter(7, "ColSpan", 1);
            builder.AddAttribute(8, "Template", (RenderFragment)(advisorItem =>
            {
                advisorItem.OpenElement(0, "label");
                advisorItem.AddAttribute(1, "for", "advisorId");
                advisorItem.AddAttribute(2, "class", "k-label k-form-label");
                advisorItem.AddContent(3, $"{_loc["ADVISOR"]}*");
                advisorItem.CloseElement();

                advisorItem.OpenComponent<TelerikComboBox<AdvisorListModel, int?>>(4);
                advisorItem.AddComponentParameter(5, "Data", _filteredAdvisors);
                advisorItem.AddComponentParameter(6, "Id", "advisorId");
                advisorItem.AddComponentParameter(7, "DebounceDelay", 200);
                advisorItem.AddComponentParameter(8, "TextField", "Name");
                advisorItem.AddComponentParameter(9, "ValueField", "Id");
                advisorItem.AddComponentParameter(10, "Filterable", true);
                advisorItem.AddComponentParameter(11, "Value", _entity.AdvisorId);
                advisorItem.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => _entity.AdvisorId = value));
                advisorItem.AddComponentParameter(13, "ValueExpression", (Expression<Func<int?>>)(() => _entity.AdvisorId));
                advisorItem.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Renders the interactions card: a header with the grid settings component and a body with the
    /// grid, whose data is loaded through OnRead.
    /// </summary>
    private void RenderInteractionsCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CardHeader>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(header =>
        {
            // The settings component receives the grid reference and is captured into
            // interactionsGridSettings; HandleGridStateInit calls OpenDefaultView on it.
            header.OpenComponent<GridSettingsComponent<InteractionGridQueryResultModel>>(0);
            header.AddComponentParameter(1, "Id", "AdmissionsInteractionsListSettings");
            header.AddComponentParameter(2, "Label", _loc["INTERACTIONS"].Value);
            header.AddComponentParameter(3, "GridRef", interactionsGrid);
            header.AddComponentReferenceCapture(4, reference => interactionsGridSettings = (GridSettingsComponent<InteractionGridQueryResultModel>)reference);
            header.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<CardBody>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(body =>
        {
            body.OpenElement(0, "div");
            // _cardStyle sizes this wrapper, and the grid fills it through its 100% Height and
            // Width.
            body.AddAttribute(1, "style", _cardStyle);

            body.OpenComponent<TelerikGrid<InteractionGridQueryResultModel>>(2);
            body.AddComponentParameter(3, "Pageable", true);
            body.AddComponentParameter(4, "Height", "100%");
            // With OnRead set, the grid calls ReadDataItems for every page, sort, filter, group or
            // search change instead of working on local data.
            body.AddComponentParameter(5, "OnRead", EventCallback.Factory.Create<GridReadEventArgs>(this, ReadDataItems));
            body.AddComponentParameter(6, "OnStateInit", EventCallback.Factory.Create<GridStateEventArgs<InteractionGridQueryResultModel>>(this, HandleGridStateInit));
            // SelectedItems and SelectedItemsChanged bind the multi-row selection to
            // gridSelectedItems through OnSelect.
            body.AddComponentParameter(7, "SelectedItemsChanged", EventCallback.Factory.Create<IEnumerable<InteractionGridQueryResultModel>>(this, OnSelect));
            body.AddComponentParameter(8, "SelectedItems", gridSelectedItems);
            body.AddComponentParameter(9, "Sortable", true);
            body.AddComponentParameter(10, "Groupable", true);
            body.AddComponentParameter(11, "Resizable", true);
            body.AddComponentParameter(12, "ScrollMode", GridScrollMode.Scrollable);
            body.AddComponentParameter(13, "SelectionMode", GridSelectionMode.Multiple);
            body.AddComponentParameter(14, "Reorderable", true);
            body.AddComponentParameter(15, "ShowColumnMenu", true);
            body.AddComponentParameter(16, "Width", "100%");
            body.AddComponentParameter(17, "PageSize", _pageSize);
            // Keeps _pageSize in step when the user picks another size in the pager, so re-renders
            // do not reset it.
            body.AddComponentParameter(18, "PageSizeChanged", EventCallback.Factory.Create<int>(this, value => _pageSize = value));
            body.AddComponentParameter(19, "GridSettings", (RenderFragment)(settings =>
            {
                settings.OpenComponent<GridPagerSettings>(0);
                settings.AddComponentParameter(1, "InputType", PagerInputType.Input);
                settings.AddComponentParameter(2, "PageSizes", _gridPageSizes);
                settings.CloseComponent();
            }));
            body.AddComponentParameter(20, "GridExport", (RenderFragment)(export =>
            {
                export.OpenComponent<GridExcelExport>(0);
                export.AddComponentParameter(1, "FileName", "quasalix-interactions-export");
                // AllPages asks the Excel export to include every page, not only the one on
                // screen.
                export.AddComponentParameter(2, "AllPages", true);
                export.CloseComponent();
            }));
            body.AddComponentParameter(21, "GridToolBarTemplate", (RenderFragment)RenderGridToolBar);
            body.AddComponentParameter(22, "GridColumns", (RenderFragment)RenderGridColumns);
            // Captures the grid instance into interactionsGrid, which RefreshList and the settings
            // header use.
            body.AddComponentReferenceCapture(23, reference => interactionsGrid = (TelerikGrid<InteractionGridQueryResultModel>)reference);
            body.CloseComponent();

            body.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The add, start-sequence and reassign buttons appear only when not read-only; Excel export,
    /// search and refresh are always shown.
    /// </summary>
    private void RenderGridToolBar(RenderTreeBuilder builder)
    {
        if (!isReadonly)
        {
            builder.OpenComponent<GridCommandButton>(0);
            builder.AddComponentParameter(1, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleAddNewInteractionClick));
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(0, _loc["ADD_NEW"].Value)));
            builder.CloseComponent();

            builder.OpenComponent<GridCommandButton>(3);
            builder.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleStartSequenceClick));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(text => text.AddContent(0, _loc["START_SEQUENCE"].Value)));
            builder.CloseComponent();
        }

        // A k-toolbar-spacer span pushes the buttons after it to the far end of the toolbar.
        builder.AddMarkupContent(6, "<span class=\"k-toolbar-spacer\"></span>");

        if (!isReadonly)
        {
            builder.OpenComponent<GridCommandButton>(7);
            builder.AddComponentParameter(8, "Title", _loc["REASSIGN"].Value);
            builder.AddComponentParameter(9, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleReassignClick));
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(icon => icon.AddMarkupContent(0, "<i style=\"cursor: pointer;\" class=\"fas fa-1x fa-exchange\"></i>&nbsp; ")));
            builder.CloseComponent();
        }

        builder.OpenComponent<GridCommandButton>(11);
        // "ExcelExport" is the grid's built-in command name, so this button needs no click handler
        // and uses the GridExcelExport settings.
        builder.AddComponentParameter(12, "Command", "ExcelExport");
        builder.AddAttribute(13, "ChildContent", (RenderFragment)(icon => icon.AddMarkupContent(0, "<i style=\"color: green;\" class=\"far fa-file-excel\"></i>")));
        builder.CloseComponent();

        // The search box waits 200 ms after typing stops before it triggers a new read.
        builder.OpenComponent<GridSearchBox>(14);
        builder.AddComponentParameter(15, "DebounceDelay", 200);
        builder.CloseComponent();

        builder.OpenComponent<GridCommandButton>(16);
        builder.AddComponentParameter(17, "Title", _loc["REFRESH"].Value);
        builder.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleRefreshClick));
        builder.AddAttribute(19, "ChildContent", (RenderFragment)(icon => icon.AddMarkupContent(0, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i>&nbsp; ")));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each Field string names the property path the grid sends for sorting, filtering and
    /// grouping; the templates only change how a cell looks, by casting the row object to
    /// InteractionGridQueryResultModel.
    /// </summary>
    private void RenderGridColumns(RenderTreeBuilder builder)
    {
        // SelectAllMode.All makes the header checkbox select all rows of the data, not just the
        // current page.
        builder.OpenComponent<GridCheckboxColumn>(0);
        builder.AddComponentParameter(1, "ShowColumnMenu", false);
        builder.AddComponentParameter(2, "ShowColumnChooser", false);
        builder.AddComponentParameter(3, "VisibleInColumnChooser", false);
        builder.AddComponentParameter(4, "SelectAll", true);
        builder.AddComponentParameter(5, "SelectAllMode", GridSelectAllMode.All);
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(6);
        builder.AddComponentParameter(7, "Width", "220px");
        builder.AddComponentParameter(8, "Field", "Subject");
        builder.AddComponentParameter(9, "Title", _loc["SUBJECT"].Value);
        // The subject is rendered as a link-styled button that opens the interaction through
        // HandleSubjectClick.
        builder.AddAttribute(10, "Template", (RenderFragment<object>)(context => cell =>
        {
            var item = context as InteractionGridQueryResultModel;
            cell.OpenElement(0, "button");
            cell.AddAttribute(1, "style", "white-space: nowrap;");
            cell.AddAttribute(2, "class", "btn-link");
            cell.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleSubjectClick(item)));
            cell.AddContent(4, item.Subject);
            cell.CloseElement();
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(11);
        builder.AddComponentParameter(12, "Width", "180px");
        builder.AddComponentParameter(13, "Field", "StaffPerson.FullName");
        builder.AddComponentParameter(14, "Title", _loc["STAFF_NAME"].Value);
        builder.AddAttribute(15, "Template", (RenderFragment<object>)(context => cell =>
        {
            // The template reads StaffPerson.FullName directly, so each row is expected to carry a
            // StaffPerson object; the Advisor, Status, InteractionResult and Sequence columns
            // below follow the same pattern.
            var a = context as InteractionGridQueryResultModel;
            AddNoWrapText(cell, a.StaffPerson.FullName);
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(16);
        builder.AddComponentParameter(17, "Width", "180px");
        builder.AddComponentParameter(18, "Field", "Advisor.FullName");
        builder.AddComponentParameter(19, "Title", _loc["ADVISOR_NAME"].Value);
        builder.AddAttribute(20, "Template", (RenderFragment<object>)(context => cell =>
        {
            var a = context as InteractionGridQueryResultModel;
            AddNoWrapText(cell, a.Advisor.FullName);
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(21);
        builder.AddComponentParameter(22, "Width", "140px");
        builder.AddComponentParameter(23, "Field", "Person.FullName");
        builder.AddComponentParameter(24, "Title", _loc["NAME"].Value);
        builder.AddAttribute(25, "Template", (RenderFragment<object>)(context => cell =>
        {
            var item = context as InteractionGridQueryResultModel;
            // Names are clickable only in the all-people list (PersonId 0); in a single-person
            // list they are plain text.
            if (PersonId == 0)
            {
                cell.OpenElement(0, "button");
                cell.AddAttribute(1, "style", "white-space: nowrap;");
                cell.AddAttribute(2, "class", "btn-link");
                cell.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleNameClick(item)));
                cell.AddContent(4, item.Person.FullName);
                cell.CloseElement();
            }
            else
            {
                cell.OpenElement(5, "span");
                cell.AddContent(6, item.Person.FullName);
                cell.CloseElement();
            }
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(26);
        builder.AddComponentParameter(27, "Width", "130px");
        // This column has no template, so the grid renders the value of Person.StudentIdentifier
        // as is.
        builder.AddComponentParameter(28, "Field", "Person.StudentIdentifier");
        builder.AddComponentParameter(29, "Title", _loc["STUDENT_NUMBER"].Value);
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(30);
        builder.AddComponentParameter(31, "Width", "120px");
        builder.AddComponentParameter(32, "Field", "Status.Name");
        builder.AddComponentParameter(33, "Title", _loc["STATUS"].Value);
        builder.AddAttribute(34, "Template", (RenderFragment<object>)(context => cell =>
        {
            var a = context as InteractionGridQueryResultModel;
            AddNoWrapText(cell, a.Status.Name);
        }));
        builder.CloseComponent();

        // Date columns are not groupable; their Field names are the three members that
        // ReadDataItems turns into day ranges.
        builder.OpenComponent<GridColumn>(35);
        builder.AddComponentParameter(36, "Groupable", false);
        builder.AddComponentParameter(37, "Width", "180px");
        builder.AddComponentParameter(38, "Field", "DateTimeScheduled");
        builder.AddComponentParameter(39, "Title", _loc["SCHEDULED"].Value);
        builder.AddAttribute(40, "Template", (RenderFragment<object>)(context => cell =>
        {
            var a = context as InteractionGridQueryResultModel;
            // The cell shows DateScheduled and leaves it blank when its date equals
            // DateTimeOffset.MinValue's date, the default value of the type.
            AddNoWrapText(cell, a.DateScheduled.Date == DateTimeOffset.MinValue.Date ? "" : a.DateScheduled.ToLocalDateTimeString());
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(41);
        builder.AddComponentParameter(42, "Groupable", false);
        builder.AddComponentParameter(43, "Width", "180px");
        builder.AddComponentParameter(44, "Field", "DueDateTime");
        builder.AddComponentParameter(45, "Title", _loc["DUE"].Value);
        builder.AddAttribute(46, "Template", (RenderFragment<object>)(context => cell =>
        {
            var a = context as InteractionGridQueryResultModel;
            // The cell checks DueDateTime but formats DueDate; a missing value renders a
            // non-breaking-space span, so the cell still has content.
            if (a.DueDateTime.HasValue)
            {
                AddNoWrapText(cell, a.DueDate.Value.Date == DateTimeOffset.MinValue.Date ? "" : a.DueDate.Value.ToLocalDateTimeString());
            }
            else
            {
                cell.AddMarkupContent(10, "<span style=\"white-space: nowrap;\"> &nbsp;</span>");
            }
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(47);
        builder.AddComponentParameter(48, "Groupable", false);
        builder.AddComponentParameter(49, "Width", "180px");
        builder.AddComponentParameter(50, "Field", "DateTimeCompleted");
        builder.AddComponentParameter(51, "Title", _loc["COMPLETED"].Value);
        builder.AddAttribute(52, "Template", (RenderFragment<object>)(context => cell =>
        {
            var a = context as InteractionGridQueryResultModel;
            // Completed follows the Due pattern: it checks DateTimeCompleted, shows DateCompleted,
            // and writes a blank span when there is no value.
            if (a.DateTimeCompleted.HasValue)
            {
                AddNoWrapText(cell, a.DateCompleted.Value.Date == DateTimeOffset.MinValue.Date ? "" : a.DateCompleted.Value.ToLocalDateTimeString());
            }
            else
            {
                cell.AddMarkupContent(10, "<span style=\"white-space: nowrap;\"> &nbsp;</span>");
            }
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(53);
        builder.AddComponentParameter(54, "Width", "120px");
        builder.AddComponentParameter(55, "Field", "InteractionResult.Name");
        builder.AddComponentParameter(56, "Title", _loc["RESULT"].Value);
        builder.AddAttribute(57, "Template", (RenderFragment<object>)(context => cell =>
        {
            var a = context as InteractionGridQueryResultModel;
            AddNoWrapText(cell, a.InteractionResult.Name);
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(58);
        builder.AddComponentParameter(59, "Width", "120px");
        builder.AddComponentParameter(60, "Field", "Sequence.Name");
        builder.AddComponentParameter(61, "Title", _loc["SEQUENCE"].Value);
        builder.AddAttribute(62, "Template", (RenderFragment<object>)(context => cell =>
        {
            var a = context as InteractionGridQueryResultModel;
            AddNoWrapText(cell, a.Sequence.Name);
        }));
        builder.CloseComponent();

        builder.OpenComponent<GridColumn>(63);
        builder.AddComponentParameter(64, "Width", "120px");
        builder.AddComponentParameter(65, "Field", "Department");
        builder.AddComponentParameter(66, "Title", _loc["DEPARTMENT"].Value);
        builder.AddAttribute(67, "Template", (RenderFragment<object>)(context => cell =>
        {
            var a = context as InteractionGridQueryResultModel;
            AddNoWrapText(cell, a.Department);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Writes text in a non-wrapping span; the low sequence numbers are fine because every template
    /// call gets a fresh fragment with its own numbering.
    /// </summary>
    private static void AddNoWrapText(RenderTreeBuilder builder, string text)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "style", "white-space: nowrap;");
        builder.AddContent(2, text);
        builder.CloseElement();
    }
    #endregion Layout

    #region Init
    protected override void OnInitialized()
    {
        // The component always starts on the grid view rather than the start-sequence view.
        _viewStartSequence = false;
    }

    #endregion Init

    #region GridEvents
    /// <summary>
    /// When the grid loads, but before user requested data has come back.  We add on the student filter before the data
    /// gets bound.
    /// </summary>
    private async Task ReadDataItems(GridReadEventArgs args)
    {
        //resets card style to full screen grid
        if (StudentId == 0)
            _cardStyle = "width: calc(100vw - 30rem); height: calc(100vh - 15rem);";
        else
            _cardStyle = "width: calc(83vw - 23rem); height: calc(100vh - 20rem);";

        // For a single-person list, the rows are filtered on the PersonId given.
        if (PersonId > 0)
        {
            // With null Filters the expression gives null and "?? true" turns it into true, so the
            // filter is appended; if a PersonId filter already exists it is skipped, so repeated
            // reads never stack duplicates.
            if (!args.Request.Filters?.GetFiltersForMember("PersonId").Any() ?? true)
            {
                args.Request.Filters = args.Request.Filters
                    .AppendFilter(new Telerik.DataSource.FilterDescriptor()
                    {
                        Member = "PersonId",
                        Operator = Telerik.DataSource.FilterOperator.IsEqualTo,
                        Value = PersonId,
                        MemberType = typeof(int)
                    }).ToList();
            }
        }

        // Same guard as the person filter, but the filter declares its member type as int? rather
        // than int.
        if (StudentId > 0)
        {

            if (!args.Request.Filters?.GetFiltersForMember("StudentId").Any() ?? true)
            {
                args.Request.Filters = args.Request.Filters
                    .AppendFilter(new Telerik.DataSource.FilterDescriptor()
                    {
                        Member = "StudentId",
                        Operator = Telerik.DataSource.FilterOperator.IsEqualTo,
                        Value = StudentId,
                        MemberType = typeof(int?)
                    }).ToList();
            }
        }

        // Uses the Department parameter as the value, under the same guard against adding a second
        // Department filter.
        if (FilterByDepartment)
        {
            if (!args.Request.Filters?.GetFiltersForMember("Department").Any() ?? true)
            {
                args.Request.Filters = args.Request.Filters
                    .AppendFilter(new Telerik.DataSource.FilterDescriptor()
                        {
                            Member = "Department",
                            Operator = Telerik.DataSource.FilterOperator.IsEqualTo,
                            Value = Department,
                            MemberType = typeof(string)
                        }).ToList();
            }
        }

        // End custom filters


        var httpClient = _httpClientFactory.CreateClient("CommunicationsAPI");

        // Collects, in order, one entry per date value sent, with its local UTC offset; it travels
        // in the request body next to the grid request.
        List<FilterOffset> filteredOffsets = new List<FilterOffset>();

        if (args.Request.Filters != null)
        {
            // seq numbers the date descriptors across all composites in the order they are added,
            // so each FilterOffset's MemberSeq points to its descriptor. For example, an "equals"
            // filter on DueDateTime takes 0 and 1, and a later "less than" on DateTimeCompleted
            // takes 2.
            int seq = 0;
            var updatedFilters = new List<Telerik.DataSource.IFilterDescriptor>();

            foreach (var filter in args.Request.Filters)
            {
                // Only composite descriptors, which the column filters produce, are rewritten;
                // plain descriptors pass through unchanged, including the PersonId, StudentId and
                // Department filters appended above.
                if (filter is not CompositeFilterDescriptor originalComposite)
                {
                    updatedFilters.Add(filter);
                    continue;
                }

                // Builds a new composite with the same logical operator instead of editing the
                // original, which the grid keeps as its own filter state.
                var updatedComposite = new CompositeFilterDescriptor
                {
                    LogicalOperator = originalComposite.LogicalOperator,
                    FilterDescriptors = new FilterDescriptorCollection()
                };

                // The loop casts every child to FilterDescriptor, so a composite nested inside a
                // composite would throw here.
                foreach (FilterDescriptor originalFilter in originalComposite.FilterDescriptors)
                {
                    // Copies only Member, Operator and Value into the new descriptor.
                    var updatedFilter = new FilterDescriptor
                    {
                        Member = originalFilter.Member,
                        Operator = originalFilter.Operator,
                        Value = originalFilter.Value
                    };

                    FilterDescriptor secondFilter = null;

                    // Adjust filters for date fields
                    if (updatedFilter.Member == "DateTimeScheduled" || updatedFilter.Member == "DueDateTime" || updatedFilter.Member == "DateTimeCompleted")
                    {
                        // Each case casts Value to DateTime, so a date filter value of any other
                        // type throws. Operators not listed here, such as IsNull and IsNotNull,
                        // keep their value unchanged.
                        switch (updatedFilter.Operator)
                        {
                            // "On or before day D" becomes "≤ D 23:59:59", so any time on D
                            // matches; a picked value of D 14:30 would otherwise drop rows later
                            // that day.
                            case FilterOperator.IsLessThanOrEqualTo:
                                updatedFilter.Value = ((DateTime)updatedFilter.Value).Date.AddDays(1).AddSeconds(-1);
                                break;
                            // "Before day D" becomes "< D 00:00", which leaves out all of day D.
                            case FilterOperator.IsLessThan:
                                updatedFilter.Value = ((DateTime)updatedFilter.Value).Date;
                                break;
                            // "After day D" becomes "> D 23:59:59", so rows on D itself do not
                            // count as after it.
                            case FilterOperator.IsGreaterThan:
                                updatedFilter.Value = ((DateTime)updatedFilter.Value).Date.AddDays(1).AddSeconds(-1);
                                break;
                            // "On or after day D" becomes "≥ D 00:00", so the whole of D is
                            // included.
                            case FilterOperator.IsGreaterThanOrEqualTo:
                                updatedFilter.Value = ((DateTime)updatedFilter.Value).Date;
                                break;
                            // "Equals day D" becomes the range D 00:00 ≤ value < D+1 00:00: this
                            // descriptor holds the lower bound and secondFilter the upper, both
                            // joined by the composite's own operator.
                            case FilterOperator.IsEqualTo:
                                updatedFilter.Operator = FilterOperator.IsGreaterThanOrEqualTo;
                                updatedFilter.Value = ((DateTime)updatedFilter.Value).Date;
                                secondFilter = new FilterDescriptor
                                {
                                    Member = updatedFilter.Member,
                                    Operator = FilterOperator.IsLessThan,
                                    Value = ((DateTime)updatedFilter.Value).Date.AddDays(1)
                                };
                                break;
                            // "Not equal to day D" becomes value < D 00:00 or value ≥ D+1 00:00;
                            // the composite is switched to Or, which also changes how any other
                            // descriptor in the same composite is joined.
                            case FilterOperator.IsNotEqualTo:
                                updatedComposite.LogicalOperator = FilterCompositionLogicalOperator.Or;
                                updatedFilter.Operator = FilterOperator.IsLessThan;
                                updatedFilter.Value = ((DateTime)updatedFilter.Value).Date;
                                secondFilter = new FilterDescriptor
                                {
                                    Member = updatedFilter.Member,
                                    Operator = FilterOperator.IsGreaterThanOrEqualTo,
                                    Value = ((DateTime)updatedFilter.Value).Date.AddDays(1)
                                };
                                break;
                        }

                        // Null checks carry no date, so they get no offset entry and do not
                        // advance seq; GetUtcOffset would otherwise need a DateTime value.
                        if (updatedFilter.Operator == FilterOperator.IsNotNull || updatedFilter.Operator == FilterOperator.IsNull)
                        {
                            updatedComposite.FilterDescriptors.Add(updatedFilter);
                        }
                        else
                        {
                            // The offset is taken from the local time zone at the descriptor's own
                            // value, so a range crossing a daylight-saving change can produce
                            // different offsets for its two bounds.
                            filteredOffsets.Add(new FilterOffset()
                            {
                                Member = updatedFilter.Member,
                                MemberSeq = seq++,
                                Offset = TimeZoneInfo.Local.GetUtcOffset((DateTime)updatedFilter.Value)
                            });
                            // Each descriptor is added right after its offset entry, keeping the
                            // composite order and the MemberSeq numbering aligned.
                            updatedComposite.FilterDescriptors.Add(updatedFilter);


                            // For the equality and inequality rewrites, the second bound gets the
                            // next seq and is placed directly after the first.
                            if (secondFilter != null)
                            {
                                filteredOffsets.Add(new FilterOffset()
                                {
                                    Member = secondFilter.Member,
                                    MemberSeq = seq++,
                                    Offset = TimeZoneInfo.Local.GetUtcOffset((DateTime)secondFilter.Value)
                                });
                                updatedComposite.FilterDescriptors.Add(secondFilter);
                            }
                        }
                    }
                    else
                    {
                        // Filters on any other column are copied without changes and get no offset
                        // entry.
                        updatedComposite.FilterDescriptors.Add(updatedFilter);
                    }
                }

                updatedFilters.Add(updatedComposite);
            }

            // Replaces the request's filters with the rewritten list before the request is posted.
            args.Request.Filters = updatedFilters;
        }

        // The body is an anonymous object, so the JSON carries a Request property with the grid's
        // data request and a Filters property with the offset list.
        var response = await httpClient.PostAsJsonAsync("Interactions/Query",
            new
            {
                Request = args.Request,
                Filters = filteredOffsets
            });

        // Only status 200 fills the grid; on any other status the method sets neither Data nor
        // Total.
        if (response.StatusCode == System.Net.HttpStatusCode.OK)
        {
            var data = await response.Content.ReadFromJsonAsync<DataEnvelope<InteractionGridQueryResultModel>>();

            // If the user is grouping, the data returned will be a grouped set of data, and we need to 
            // restructure the data to AggregateFunctionGroups so that the Grid will display it properly
            if (args.Request.Groups.Count > 0)
            {
                // The helper turns the serialized groups back into the group objects the grid can
                // display.
                var structuredGroups = GroupDataHelpers.DeserializeGroups<InteractionGridQueryResultModel>(data.GroupedData);
                args.Data = structuredGroups.Cast<object>().ToList();
            }
            else
            {
                // Without grouping, only the current page of rows is returned and given to the
                // grid.
                args.Data = data.CurrentPageData.Cast<object>().ToList();
            }
            // The total row count lets the pager show the page count while only one page is held
            // on the client.
            args.Total = data.TotalItemCount;
        }
    }

    /// <summary>
    /// When the grid state initializes, the saved default view is applied.
    /// </summary>
    private async Task HandleGridStateInit(GridStateEventArgs<InteractionGridQueryResultModel> args)
    {
        // Applies the default view through the settings component, so interactionsGridSettings
        // must already be captured; its header is emitted before the grid within the same card.
        await interactionsGridSettings.OpenDefaultView(args);
    }
    #endregion GridEvents

    #region EventHandlers

    /// <summary>
    /// Shared by the refresh button and the start-sequence close callback: it returns to the grid
    /// view, resets the card size the same way ReadDataItems does, and Rebind triggers a fresh
    /// OnRead.
    /// </summary>
    private void RefreshList()
    {
        _viewStartSequence = false;

        //resets card style to full screen grid
        if (StudentId == 0)
            _cardStyle = "width: calc(100vw - 30rem); height: calc(100vh - 15rem);";
        else
            _cardStyle = "width: calc(83vw - 23rem); height: calc(100vh - 20rem);";

        interactionsGrid.Rebind();

    }

    private void HandleRefreshClick()
    {
        RefreshList();
    }

    private async Task HandleReassignClick()
    {
        // The dropdown lists are loaded before the selection is checked, so the first click loads
        // them even if it ends in the warning.
        await RefreshDropdowns();

        if (gridSelectedItems.Any())
        {
            _viewReassignForm = true;
            // Renders right away so the reassign card appears with the lists just loaded.
            StateHasChanged();
        }
        else
        {
            notifier.ShowWarning(_loc["PLEASE_SELECT_ONE_OR_MORE_INTERACTIONS_FROM_THE_LIST"]);
        }
    }

    /*
     * Closes the reassign form
     */
    private void HandleReassignClose()
    {
        // Hides the card and clears the selection; the grid gets the empty list through its
        // SelectedItems binding on the next render.
        _viewReassignForm = false;
        gridSelectedItems = new List<InteractionGridQueryResultModel>();
    }

    private async Task HandleAddNewInteractionClick()
    {
        await RefreshDropdowns();
        // Appends "/0" to the current base-relative path, so "x/y" leads to "/x/y/0".
        _navigationManager.NavigateTo($"/{_navigationManager.ToBaseRelativePath(_navigationManager.Uri)}/0");
    }

    private void HandleNameClick(InteractionGridQueryResultModel item)
    {
        // A non-zero PersonId goes up one level through the NavigateUpOneLevel extension;
        // otherwise it opens the student's summary, so StudentId 42 gives "/students/42/summary".
        if (PersonId != 0)
        {
            _navigationManager.NavigateUpOneLevel();
        }
        else
        {
            _navigationManager.NavigateTo($"/students/{item.StudentId}/summary");
        }
    }

    private void HandleSubjectClick(InteractionGridQueryResultModel item)
    {
        // Follows the same path pattern as the add-new button but appends the row's Id, so row 17
        // under "x/y" opens "/x/y/17".
        _navigationManager.NavigateTo($"/{_navigationManager.ToBaseRelativePath(_navigationManager.Uri)}/{item.Id}");
    }

    /// <summary>
    /// Loads the combo-box data only while _staffList is empty; if the user service returns an
    /// empty list, every later call loads again.
    /// </summary>
    private async Task RefreshDropdowns()
    {
        if (!_staffList.Any())
        {
            var staffList = await _userService.GetListAsync(true);
            _staffList = staffList;

            var advisorsList = await _advisorService.GetListAsync(false);
            _advisors = advisorsList;

            // These codes are the exact strings compared with _ownerType in the form items and in
            // HandleOwnerTypeChange.
            _personOrAdvisor = new List<SelectOptionModel>() { new SelectOptionModel() { Code = "Advisor", Name = _loc["ADVISOR"] }, new SelectOptionModel() { Code = "Person", Name = _loc["PERSON"] } };
            _advisementAreas = _lists.GetInteractionDepartments();
            // _filteredAdvisors starts as a separate list holding every advisor, so later
            // filtering never changes _advisors.
            var advisorArray = _advisors.ToArray();
            _filteredAdvisors = advisorArray.ToList();
        }
    }

    /*
     * Opens the start sequence component
     */
    private async void HandleStartSequenceClick()
    {
        // The handler is async void, so the event callback counts it as finished at this first
        // await and renders before the lists arrive.
        await RefreshDropdowns();

        _viewStartSequence = true;

        // Needed because that automatic render has already happened; without this call the
        // start-sequence view would not appear until something else triggered a render.
        StateHasChanged();
    }

    public void OnSelect(IEnumerable<InteractionGridQueryResultModel> list)
    {
        // Stores the grid's latest selection; because SelectedItems is bound to this field, the
        // next render passes the same set back to the grid.
        gridSelectedItems = list;
    }

    private void HandleOwnerTypeChange()
    {
        // Choosing Person clears AdvisorId, and choosing Advisor clears StaffPersonId, so _entity
        // never carries both targets from earlier picks.
        if (_ownerType == "Person")
        {
            _entity.AdvisorId = null;
        }
        else
        {
            _entity.StaffPersonId = null;
        }
    }

    private void HandleAdvisementAreaChange()
    {
        // Keeps only the advisors whose AdvisementArea equals the chosen code exactly; a cleared
        // or empty area matches only advisors with that same value.
        _filteredAdvisors = _advisors.Where(x => x.AdvisementArea == _advisementArea).ToList();
        var arrAdvisors = _filteredAdvisors.ToArray();
        _filteredAdvisors = arrAdvisors.ToList();
    }

    /*
     * Handles the form submit for the reassign for when the refer to advisor switch is on and the advisor form gets displayed.  This form requiers an advisor id.
     */
    private async Task HandleAdvisorReassignSubmit()
    {
        // if when we select a new advisor, all we need to do is update the interactions, which is reasigned below
        var selectedIds = gridSelectedItems.ToList().Select(x => x.Id).ToList();
        // Sends the form model and the ids of every selected row in one request.
        var response = await _interactionService.UpdateInteractionsBulk(_entity, selectedIds);

        if (response.IsSuccessStatusCode)
        {
            notifier.ShowSuccess(_loc["INTERACTIONS_REASSIGNED"]);
            // On success the card closes and the selection is cleared through HandleReassignClose.
            HandleReassignClose();
        }
        else
        {
            // On failure the response body is read as text and shown as the detail of the error
            // notice; the form stays open.
            var respContent = await response.Content.ReadAsStringAsync();
            notifier.ShowError(_loc["SAVE_FAILED"], respContent);
        }
    }
    #endregion EventHandlers Ended

    /// <summary>
    /// Custom filter the date filters that get entered by the user so we send proper offset dates with offset.
    /// </summary>
    private class FilterOffset
    {
        /// <summary>
        /// Name of the date column the offset belongs to.
        /// </summary>
        public string Member { get; set; }
        /// <summary>
        /// Position of the descriptor among all date descriptors sent, counting from 0 in the order
        /// they were added.
        /// </summary>
        public int MemberSeq { get; set; }
        /// <summary>
        /// UTC offset of the local time zone at the descriptor's date value.
        /// </summary>
        public TimeSpan Offset { get; set; }
    }
}
