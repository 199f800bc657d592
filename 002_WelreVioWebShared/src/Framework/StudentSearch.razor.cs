/*
 * Runs a routable student search page whose render tree is built in code. A Telerik grid gets its
 * rows from the "Students/Query" endpoint through OnRead, and the reference lists loaded in
 * OnInitializedAsync feed the grid's multi-select filter menus. Toolbar actions work on the
 * selected rows: they copy the selected ids and open a panel for email, advisors, holds or saving
 * a student group, then hide the search card with the card-hidden class until the panel closes.
 * The shared cts field marks a request in flight and switches the toolbar to a loading view. The
 * last request sent is kept in _lastSearchRequest, which the chart summary reuses and the group
 * save serializes.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions.Telerik;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Academics;
using WelreVio.Web.Shared.Common;
using static WelreVio.Web.Shared.Common.ChartDisplay;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Web;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.DataSource;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.Framework;

/// <summary>
/// Makes the component reachable at /students; BuildRenderTree below stands in for Razor markup, so
/// every element and attribute is emitted by hand with fixed sequence numbers.
/// </summary>
[Route("/students")]
public class StudentSearch : ComponentBase
{
    [Inject] private IJSRuntime JSRuntime { get; set; } = default!;
    [Inject] private IRolesService _rolesService { get; set; } = default!;
    [Inject] private IUsersService _userService { get; set; } = default!;
    [Inject] private IStudentsService _studentService { get; set; } = default!;
    [Inject] private IDataEntityCustomFieldDefinitionsService _customFieldDefinitionService { get; set; } = default!;
    [Inject] private IStudentGroupsService _studentGroupService { get; set; } = default!;
    [Inject] private IUserProfileService _userProfileService { get; set; } = default!;
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
    [Inject] private NavigationManager _navigationManager { get; set; } = default!;
    /// <summary>
    /// The relative request paths used below ("Students/Query", "ReferenceTypes/...") depend on the
    /// named clients "AcademicsAPI" and "SystemConfigurationAPI" carrying a base address.
    /// </summary>
    [Inject] private IHttpClientFactory _httpClientFactory { get; set; } = default!;

    /// <summary>
    /// Used for every warning and success message. It is declared default!, so an ancestor must
    /// cascade a NotificationComponent or those calls throw a NullReferenceException.
    /// </summary>
    [CascadingParameter]
    public NotificationComponent notifier { get; set; } = default!;

    /// <summary>
    /// When true, the toolbar drops the add, hold, advisor, group and email buttons, and the shared
    /// users and roles multi-selects are disabled.
    /// </summary>
    [CascadingParameter]
    private bool isReadonly { get; set; }

    //This section declares variables that are used in the search components
    string[] searchFields = new string[] { "StudentIdentifier" };
    /// <summary>
    /// Fixed value passed to SendEmailManually together with EmailOrigin.
    /// </summary>
    string Area { get; set; } = "Academics";
    string EmailOrigin { get; set; } = "StudentsList";
    /// <summary>
    /// Model bound to the save-group form. HandleSaveAsGroupClick replaces it with a fresh instance
    /// each time the form opens, so entries from an earlier attempt are dropped.
    /// </summary>
    StudentGroupEditModel _studentGroupModel { get; set; } = new();
    /// <summary>
    /// Holds the codes "N", "A" and "R", which RenderSaveGroupCard, RenderSaveGroupFormItems and
    /// HandleSaveGroupClick compare against ReplaceOrAppendExistingGroup.
    /// </summary>
    List<SelectOptionModel> ReplaceOrAppendOptions { get; set; } = new();
    /// <summary>
    /// Each option's Id is a StudentGroupType cast to int; the radio group uses "Id" as its
    /// ValueField to bind back to the enum.
    /// </summary>
    List<SelectOptionModel> StudentGroupTypeOptions { get; set; } = new();
    /// <summary>
    /// Only snapshot groups, loaded when the save form opens; it fills the append/replace dropdown
    /// and is searched by name on save.
    /// </summary>
    List<StudentGroupListModel> _groupsList { get; set; } = new();
    /// <summary>
    /// Two-way bound to the grid selection and cleared whenever the filter descriptors change.
    /// </summary>
    IEnumerable<StudentQueryResponseModel> gridSelectedItems { get; set; } = new List<StudentQueryResponseModel>();
    int _criteriaCounter;
    /// <summary>
    /// These reference lists are replaced, sorted by Name, on every RefreshLists call and feed the
    /// column filter menus through SelectFilterTemplate.
    /// </summary>
    List<ReferenceItemModel> _campuses { get; set; } = new();
    List<ReferenceItemModel> _programs { get; set; } = new();
    List<ReferenceItemModel> _statuses { get; set; } = new();
    List<ReferenceItemModel> _terms { get; set; } = new();
    List<ReferenceItemModel> _sapstatuses { get; set; } = new();
    List<ReferenceItemModel> _visastatuses { get; set; } = new();
    /// <summary>
    /// Option sources for the Users and Roles multi-selects shown for shared groups.
    /// </summary>
    List<UserListModel> _users = new();
    List<RoleListModel> _roles = new();
    /// <summary>
    /// Ids of the rows selected when a panel opened. Each handler assigns a new list, so the child
    /// component always receives a new reference.
    /// </summary>
    List<int> studentIds { get; set; } = new();
    string _searchStudentId { get; set; } = default!;
    string _searchFirstName { get; set; } = default!;
    string _searchLastName { get; set; } = default!;
    /// <summary>
    /// Non-null while a grid read or chart summary request is in flight. A new request cancels the
    /// previous one through it, and RenderGridToolBar shows only the loading view and a Cancel
    /// button while it is set.
    /// </summary>
    CancellationTokenSource? cts = null;
    /// <summary>
    /// Set by ReadDataItems once a post completes without cancellation, whatever the status code.
    /// ReloadChartData reposts it and HandleSaveGroupClick serializes it into StudentQuery.
    /// </summary>
    DataSourceRequest? _lastSearchRequest { get; set; }
    bool _showSaveGroupSection { get; set; }
    /// <summary>
    /// True when the selection count differs from the total row count. It forces IsSnapshot on,
    /// disables the checkbox and stamps SnapshotDateTime on save.
    /// </summary>
    bool _groupMustBeStatic { get; set; }
    /// <summary>
    /// Made true only when "New Group" is chosen, by HandleReplaceOrAppendValuesChanged.
    /// </summary>
    bool _showAccessLevelOptions { get; set; } = true;
    string? _resultsGridHeight { get; set; }
    bool _showAdvisorsPage;
    bool _viewMailPage;
    bool _showHoldsPage;
    /// <summary>
    /// Set to "card-hidden" while a panel is open. The style block turns that into
    /// visibility:hidden, so the search card and its grid stay in the render tree and keep their
    /// state instead of being torn down.
    /// </summary>
    string searchCardClass { get; set; } = "";
    /// <summary>
    /// Filled by the reference capture in RenderSearchBody after the grid renders; RefreshGrid and
    /// SetupSearchFields call into it.
    /// </summary>
    TelerikGrid<StudentQueryResponseModel> _resultsGridRef { get; set; } = default!;
    /// <summary>
    /// Two-way bound to the grid's PageSize; it starts at 15, the first entry in _gridPageSizes.
    /// </summary>
    int pageSize { get; set; } = 15;
    /// <summary>
    /// TotalItemCount from the last successful read; HandleSaveAsGroupClick compares it with the
    /// selection count.
    /// </summary>
    int gridTotalRows { get; set; }
    /// <summary>
    /// Captured from the card header; HandleGridStateInit asks it to open the default view.
    /// </summary>
    GridSettingsComponent<StudentQueryResponseModel> _resultsGridSettings { get; set; } = default!;
    /// <summary>
    /// Parsed from the user's "Campus" preference in RefreshLists; it is 0 when the preference
    /// gives no integer.
    /// </summary>
    int _defaultCampusId { get; set; }
    /// <summary>
    /// True only while the access level is Shared, which shows the users and roles pickers.
    /// </summary>
    bool _showSharedOptions { get; set; }
    Dictionary<string, IEnumerable<ReferenceItemModel>> _lookupDictionary { get; set; } = new();
    /// <summary>
    /// The null entry gives the pager an "All" page-size choice in the Telerik pager.
    /// </summary>
    readonly List<int?> _gridPageSizes = new() { 15, 30, 50, 100, null };

    ChartDisplay _studentChart { get; set; } = default!;
    List<ChartModelData> _chartData { get; set; } = new();
    string _chartTitle { get; set; } = default!;
    /// <summary>
    /// Closing through this setter also resets the grid height and clears searchCardClass. When
    /// SendEmailManually reports false through ViewEmailPageChanged, the search card becomes
    /// visible again.
    /// </summary>
    bool ViewEmailPage
    {
        get => _viewMailPage;
        set
        {
            _viewMailPage = value;
            if (!_viewMailPage)
            {
                _resultsGridHeight = null;
                searchCardClass = "";
            }
        }
    }
    /// <summary>
    /// Toggled by the chart toolbar button and cleared by the chart's close event; when true, every
    /// grid read also reloads the chart.
    /// </summary>
    bool ViewCharts { get; set; }

    /// <summary>
    /// Wraps the page in AuthorizeView so only authenticated users get the search UI; the style
    /// block is emitted after it in either case.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<AuthorizeView>(0);
        // The authentication state passed in is not used; the same fragment renders for every
        // authorized user.
        builder.AddAttribute(1, "Authorized", (RenderFragment<AuthenticationState>)(context => RenderAuthorizedContent));
        builder.AddAttribute(2, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => notAuthorizedBuilder =>
            notAuthorizedBuilder.AddMarkupContent(0, "<span>please login first</span>")));
        builder.CloseComponent();
        // Defines card-hidden, which searchCardClass uses to hide the search card while a panel is
        // open.
        builder.AddMarkupContent(3, "<style>\r\n    .k-listview-header,\r\n    .k-listview-content {\r\n        padding: 20px;\r\n    }\r\n\r\n    .k-listview-content {\r\n        padding: 20px;\r\n        display: grid;\r\n        grid-template-columns: repeat(auto-fill, 250px);\r\n        gap: 30px 20px;\r\n    }\r\n\r\n    .top {\r\n        vertical-align: top;\r\n    }\r\n\r\n    .card-hidden {\r\n        visibility: hidden;\r\n    }\r\n\r\n</style>");
    }

    /// <summary>
    /// The panel flags are independent, so more than one panel can render. They stack above the
    /// search card in the order email, advisors, holds, save group, and the search card itself is
    /// always rendered.
    /// </summary>
    private void RenderAuthorizedContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "p-4");
        if (ViewEmailPage)
        {
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "pb-4");
            builder.OpenComponent<TelerikCard>(4);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)RenderEmailCard);
            builder.CloseComponent();
            builder.CloseElement();
        }
        if (_showAdvisorsPage)
        {
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "pb-4");
            builder.OpenComponent<TelerikCard>(8);
            builder.AddAttribute(9, "ChildContent", (RenderFragment)RenderAdvisorsCard);
            builder.CloseComponent();
            builder.CloseElement();
        }
        if (_showHoldsPage)
        {
            // The holds component renders without a card wrapper; its OnSaveEvent goes to
            // HandleHoldsApplied, which closes it and shows the search card again.
            builder.OpenComponent<StudentGroupHolds>(10);
            builder.AddAttribute(11, "StudentIds", studentIds);
            builder.AddAttribute(12, "OnSaveEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleHoldsApplied));
            builder.CloseComponent();
        }
        if (_showSaveGroupSection)
        {
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "pb-4");
            builder.OpenComponent<TelerikCard>(15);
            builder.AddAttribute(16, "ChildContent", (RenderFragment)RenderSaveGroupCard);
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.OpenComponent<TelerikCard>(17);
        // searchCardClass switches this card between visible and "card-hidden".
        builder.AddAttribute(18, "Class", searchCardClass);
        builder.AddAttribute(19, "ChildContent", (RenderFragment)RenderSearchCard);
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// ViewEmailPage is passed as a value plus a changed callback, so the child can close itself by
    /// raising false, which runs the property setter.
    /// </summary>
    private void RenderEmailCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CardBody>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(bodyBuilder =>
        {
            bodyBuilder.OpenComponent<SendEmailManually>(0);
            bodyBuilder.AddAttribute(1, "StudentIds", studentIds);
            bodyBuilder.AddAttribute(2, "EmailOrigin", EmailOrigin);
            bodyBuilder.AddAttribute(3, "Area", Area);
            bodyBuilder.AddAttribute(4, "ViewEmailPage", ViewEmailPage);
            bodyBuilder.AddAttribute(5, "ViewEmailPageChanged", EventCallback.Factory.Create<bool>(this, value => ViewEmailPage = value));
            bodyBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Passes the selected ids with AssigningToMultipleStudents set; OnSaveEvent runs
    /// HandleAdvisorsAssigned to close the panel.
    /// </summary>
    private void RenderAdvisorsCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CardBody>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(bodyBuilder =>
        {
            bodyBuilder.OpenComponent<StudentAdvisorList>(0);
            bodyBuilder.AddAttribute(1, "StudentList", studentIds);
            bodyBuilder.AddAttribute(2, "AssigningToMultipleStudents", true);
            bodyBuilder.AddAttribute(3, "OnSaveEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleAdvisorsAssigned));
            bodyBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Only one notice is shown, and the append notice wins. For example, with "A" chosen and 10 of
    /// 40 rows selected, only the append message appears even though _groupMustBeStatic is also
    /// true.
    /// </summary>
    private void RenderSaveGroupCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CardHeader>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(headerBuilder => headerBuilder.AddContent(0, (string)_loc["Save as Group"])));
        builder.CloseComponent();
        if (_studentGroupModel.ReplaceOrAppendExistingGroup == "A")
        {
            builder.OpenComponent<CardTitle>(2);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                titleBuilder.OpenElement(0, "div");
                titleBuilder.AddAttribute(1, "class", "p-4");
                titleBuilder.AddContent(2, (string)_loc["When appending to an existing group, the group will be saved as static."]);
                titleBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
        else if (_groupMustBeStatic)
        {
            builder.OpenComponent<CardTitle>(4);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                titleBuilder.OpenElement(0, "div");
                titleBuilder.AddAttribute(1, "class", "p-4");
                titleBuilder.AddContent(2, (string)_loc["Group will be saved as static.  For dynamic, all students must be selected."]);
                titleBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }
        builder.OpenComponent<CardBody>(6);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)RenderSaveGroupForm);
        builder.CloseComponent();
    }

    /// <summary>
    /// DataAnnotationsValidator checks the model first, so HandleSaveGroupClick runs only on a
    /// valid submit. The Cancel button is ButtonType.Button, so it does not submit.
    /// </summary>
    private void RenderSaveGroupForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikForm>(0);
        builder.AddAttribute(1, "Model", _studentGroupModel);
        builder.AddAttribute(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSaveGroupClick));
        builder.AddAttribute(3, "FormValidation", (RenderFragment)(validationBuilder =>
        {
            validationBuilder.OpenComponent<DataAnnotationsValidator>(0);
            validationBuilder.CloseComponent();
            validationBuilder.OpenComponent<TelerikValidationSummary>(1);
            validationBuilder.CloseComponent();
        }));
        builder.AddAttribute(4, "FormItems", (RenderFragment)RenderSaveGroupFormItems);
        builder.AddAttribute(5, "FormButtons", (RenderFragment)(buttonsBuilder =>
        {
            buttonsBuilder.OpenComponent<TelerikButton>(0);
            buttonsBuilder.AddAttribute(1, "ButtonType", ButtonType.Submit);
            buttonsBuilder.AddAttribute(2, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(0, "Save")));
            buttonsBuilder.CloseComponent();
            buttonsBuilder.OpenComponent<TelerikButton>(3);
            buttonsBuilder.AddAttribute(4, "ButtonType", ButtonType.Button);
            buttonsBuilder.AddAttribute(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCancelGroupSaveClick));
            buttonsBuilder.AddAttribute(6, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(0, "Cancel")));
            buttonsBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The radio group's OnChange runs HandleReplaceOrAppendValuesChanged, which shows or hides the
    /// access level group below.
    /// </summary>
    private void RenderSaveGroupFormItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FormItem>(0);
        builder.AddAttribute(1, "Field", "ReplaceOrAppendExistingGroup");
        builder.AddAttribute(2, "LabelText", (string)_loc["Save Group As"]);
        builder.AddAttribute(3, "Template", (RenderFragment)(templateBuilder =>
        {
            templateBuilder.OpenElement(0, "label");
            templateBuilder.AddAttribute(1, "class", "k-label k-form-label");
            templateBuilder.AddContent(2, (string)_loc["Save Group As"]);
            templateBuilder.AddContent(3, ":");
            templateBuilder.CloseElement();
            templateBuilder.OpenComponent<TelerikRadioGroup<SelectOptionModel, string>>(4);
            templateBuilder.AddAttribute(5, "Layout", RadioGroupLayout.Horizontal);
            templateBuilder.AddAttribute(6, "TextField", "Name");
            templateBuilder.AddAttribute(7, "ValueField", "Code");
            templateBuilder.AddAttribute(8, "Data", ReplaceOrAppendOptions);
            templateBuilder.AddAttribute(9, "OnChange", EventCallback.Factory.Create<object>(this, HandleReplaceOrAppendValuesChanged));
            templateBuilder.AddAttribute(10, "Value", _studentGroupModel.ReplaceOrAppendExistingGroup);
            templateBuilder.AddAttribute(11, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _studentGroupModel.ReplaceOrAppendExistingGroup = value));
            templateBuilder.AddAttribute(12, "ValueExpression", (Expression<Func<string>>)(() => _studentGroupModel.ReplaceOrAppendExistingGroup));
            templateBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        // Access level is only offered for a new group.
        if (_showAccessLevelOptions)
        {
            builder.OpenComponent<FormGroup>(4);
            builder.AddAttribute(5, "LabelText", (string)_loc["Access Level"]);
            builder.AddAttribute(6, "Columns", 3);
            builder.AddAttribute(7, "ColumnSpacing", "20px");
            builder.AddAttribute(8, "ChildContent", (RenderFragment)RenderAccessLevelItems);
            builder.CloseComponent();
        }

        builder.OpenComponent<FormItem>(9);
        builder.AddAttribute(10, "Field", "Name");
        builder.AddAttribute(11, "Template", (RenderFragment)(templateBuilder =>
        {
            templateBuilder.OpenElement(0, "label");
            templateBuilder.AddAttribute(1, "class", "k-label k-form-label");
            templateBuilder.AddContent(2, (string)_loc["Group Name"]);
            templateBuilder.AddContent(3, ":");
            templateBuilder.CloseElement();
            // For a new group the name is typed. For append or replace it is picked from the
            // snapshot groups, with Name as both text and value, and HandleSaveGroupClick later
            // finds the group by that name. The return ends the template so only one editor
            // renders.
            if (_studentGroupModel.ReplaceOrAppendExistingGroup == "N")
            {
                templateBuilder.OpenComponent<TelerikTextBox>(4);
                templateBuilder.AddAttribute(5, "Value", _studentGroupModel.Name);
                templateBuilder.AddAttribute(6, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _studentGroupModel.Name = value));
                templateBuilder.AddAttribute(7, "ValueExpression", (Expression<Func<string>>)(() => _studentGroupModel.Name));
                templateBuilder.CloseComponent();
                return;
            }
            templateBuilder.OpenComponent<TelerikDropDownList<StudentGroupListModel, string>>(8);
            templateBuilder.AddAttribute(9, "Data", _groupsList);
            templateBuilder.AddAttribute(10, "TextField", "Name");
            templateBuilder.AddAttribute(11, "ValueField", "Name");
            templateBuilder.AddAttribute(12, "Value", _studentGroupModel.Name);
            templateBuilder.AddAttribute(13, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _studentGroupModel.Name = value));
            templateBuilder.AddAttribute(14, "ValueExpression", (Expression<Func<string>>)(() => _studentGroupModel.Name));
            templateBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<FormItem>(12);
        // Disabled when the group must be static; HandleSaveAsGroupClick has already set
        // IsSnapshot to true in that case.
        builder.AddAttribute(13, "Enabled", !_groupMustBeStatic);
        builder.AddAttribute(14, "Field", "IsSnapshot");
        builder.AddAttribute(15, "Template", (RenderFragment)(templateBuilder =>
        {
            templateBuilder.OpenElement(0, "label");
            templateBuilder.AddAttribute(1, "class", "k-label k-form-label");
            templateBuilder.AddContent(2, (string)_loc["Is Snapshot?"]);
            templateBuilder.AddContent(3, ":");
            templateBuilder.CloseElement();
            templateBuilder.OpenComponent<TelerikCheckBox<bool>>(4);
            templateBuilder.AddAttribute(5, "Value", _studentGroupModel.IsSnapshot);
            templateBuilder.AddAttribute(6, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _studentGroupModel.IsSnapshot = value));
            templateBuilder.AddAttribute(7, "ValueExpression", (Expression<Func<bool>>)(() => _studentGroupModel.IsSnapshot));
            templateBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The radio group binds StudentGroupType through the option Ids. Its OnChange runs
    /// HandleStudentGroupTypeValuesChanged, which sets _showSharedOptions and so decides whether
    /// the Users and Roles pickers below render.
    /// </summary>
    private void RenderAccessLevelItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FormItem>(0);
        builder.AddAttribute(1, "Field", "StudentGroupType");
        builder.AddAttribute(2, "LabelText", (string)_loc["Access Level"]);
        builder.AddAttribute(3, "Template", (RenderFragment)(templateBuilder =>
        {
            templateBuilder.OpenComponent<TelerikRadioGroup<SelectOptionModel, StudentGroupType>>(0);
            templateBuilder.AddAttribute(1, "Layout", RadioGroupLayout.Horizontal);
            templateBuilder.AddAttribute(2, "TextField", "Name");
            templateBuilder.AddAttribute(3, "ValueField", "Id");
            templateBuilder.AddAttribute(4, "Data", StudentGroupTypeOptions);
            templateBuilder.AddAttribute(5, "OnChange", EventCallback.Factory.Create<object>(this, HandleStudentGroupTypeValuesChanged));
            templateBuilder.AddAttribute(6, "Value", _studentGroupModel.StudentGroupType);
            templateBuilder.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<StudentGroupType>(this, value => _studentGroupModel.StudentGroupType = value));
            templateBuilder.AddAttribute(8, "ValueExpression", (Expression<Func<StudentGroupType>>)(() => _studentGroupModel.StudentGroupType));
            templateBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        if (_showSharedOptions)
        {
            builder.OpenComponent<FormItem>(4);
            builder.AddAttribute(5, "Template", (RenderFragment)(templateBuilder =>
            {
                templateBuilder.OpenElement(0, "label");
                templateBuilder.AddAttribute(1, "for", "usersid");
                templateBuilder.AddAttribute(2, "class", "k-label k-form-label");
                templateBuilder.AddContent(3, (string)_loc["Users"]);
                templateBuilder.CloseElement();
                templateBuilder.OpenComponent<TelerikMultiSelect<UserListModel, int>>(4);
                templateBuilder.AddAttribute(5, "Id", "usersid");
                templateBuilder.AddAttribute(6, "Data", _users);
                templateBuilder.AddAttribute(7, "TextField", "Name");
                templateBuilder.AddAttribute(8, "ValueField", "Id");
                templateBuilder.AddAttribute(9, "Placeholder", "");
                templateBuilder.AddAttribute(10, "Filterable", true);
                templateBuilder.AddAttribute(11, "AutoClose", false);
                // Readonly mode disables both sharing pickers but still shows the current picks.
                templateBuilder.AddAttribute(12, "Enabled", !isReadonly);
                templateBuilder.AddAttribute(13, "Value", _studentGroupModel.SelectedUsers);
                templateBuilder.AddAttribute(14, "ValueChanged", EventCallback.Factory.Create<List<int>>(this, value => _studentGroupModel.SelectedUsers = value));
                templateBuilder.AddAttribute(15, "ValueExpression", (Expression<Func<List<int>>>)(() => _studentGroupModel.SelectedUsers));
                templateBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(6);
            builder.AddAttribute(7, "Template", (RenderFragment)(templateBuilder =>
            {
                templateBuilder.OpenElement(0, "label");
                templateBuilder.AddAttribute(1, "for", "rolesid");
                templateBuilder.AddAttribute(2, "class", "k-label k-form-label");
                templateBuilder.AddContent(3, (string)_loc["Roles"]);
                templateBuilder.CloseElement();
                templateBuilder.OpenComponent<TelerikMultiSelect<RoleListModel, int>>(4);
                templateBuilder.AddAttribute(5, "Id", "rolesid");
                templateBuilder.AddAttribute(6, "Data", _roles);
                templateBuilder.AddAttribute(7, "TextField", "Name");
                templateBuilder.AddAttribute(8, "ValueField", "Id");
                templateBuilder.AddAttribute(9, "Placeholder", "");
                templateBuilder.AddAttribute(10, "Filterable", true);
                templateBuilder.AddAttribute(11, "AutoClose", false);
                templateBuilder.AddAttribute(12, "Enabled", !isReadonly);
                templateBuilder.AddAttribute(13, "Value", _studentGroupModel.SelectedRoles);
                templateBuilder.AddAttribute(14, "ValueChanged", EventCallback.Factory.Create<List<int>>(this, value => _studentGroupModel.SelectedRoles = value));
                templateBuilder.AddAttribute(15, "ValueExpression", (Expression<Func<List<int>>>)(() => _studentGroupModel.SelectedRoles));
                templateBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// The header hosts the grid settings component and hands it the grid reference, and the
    /// capture stores it for HandleGridStateInit.
    /// </summary>
    private void RenderSearchCard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CardHeader>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(headerBuilder =>
        {
            headerBuilder.OpenComponent<GridSettingsComponent<StudentQueryResponseModel>>(0);
            headerBuilder.AddAttribute(1, "Id", "StudentMasterListGridSettings");
            headerBuilder.AddAttribute(2, "Label", (string)_loc["Students"]);
            headerBuilder.AddAttribute(3, "GridRef", _resultsGridRef);
            headerBuilder.AddComponentReferenceCapture(4, value => _resultsGridSettings = (GridSettingsComponent<StudentQueryResponseModel>)value);
            headerBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.OpenComponent<CardBody>(2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)RenderSearchBody);
        builder.CloseComponent();
    }

    /// <summary>
    /// The grid uses OnRead, so every page, sort, filter, group or Rebind call goes through
    /// ReadDataItems. When charts are on, the chart renders above the grid inside the same card
    /// body.
    /// </summary>
    private void RenderSearchBody(RenderTreeBuilder builder)
    {
        if (ViewCharts)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "pb-4");
            builder.OpenComponent<ChartDisplay>(2);
            builder.AddAttribute(3, "OnClose", EventCallback.Factory.Create(this, HandleCloseChartButtonClick));
            builder.AddAttribute(4, "Data", _chartData);
            builder.AddAttribute(5, "ChartTitle", _chartTitle);
            builder.AddComponentReferenceCapture(6, value => _studentChart = (ChartDisplay)value);
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.OpenElement(7, "div");
        // Sizes the grid container from the viewport so the grid, at 100% height and width, fills
        // the remaining space.
        builder.AddAttribute(8, "style", "width: calc(100vw - 23rem); height: calc(100vh - 15rem);");
        builder.OpenComponent<TelerikGrid<StudentQueryResponseModel>>(9);
        builder.AddAttribute(10, "OnRead", EventCallback.Factory.Create<GridReadEventArgs>(this, ReadDataItems));
        builder.AddAttribute(11, "OnStateChanged", EventCallback.Factory.Create<GridStateEventArgs<StudentQueryResponseModel>>(this, OnResultsGridStateChangedHandler));
        // OnStateInit lets the settings component apply a saved default view before the first
        // read.
        builder.AddAttribute(12, "OnStateInit", EventCallback.Factory.Create<GridStateEventArgs<StudentQueryResponseModel>>(this, HandleGridStateInit));
        builder.AddAttribute(13, "Pageable", true);
        builder.AddAttribute(14, "Sortable", true);
        builder.AddAttribute(15, "SelectionMode", GridSelectionMode.Multiple);
        builder.AddAttribute(16, "Height", "100%");
        builder.AddAttribute(17, "Width", "100%");
        builder.AddAttribute(18, "Groupable", true);
        builder.AddAttribute(19, "Reorderable", true);
        builder.AddAttribute(20, "FilterMode", GridFilterMode.FilterMenu);
        builder.AddAttribute(21, "Resizable", true);
        builder.AddAttribute(22, "ScrollMode", GridScrollMode.Scrollable);
        builder.AddAttribute(23, "ShowColumnMenu", true);
        builder.AddAttribute(24, "SelectedItems", gridSelectedItems);
        // Two-way binding; OnResultsGridStateChangedHandler also resets this when filters change.
        builder.AddAttribute(25, "SelectedItemsChanged", EventCallback.Factory.Create<IEnumerable<StudentQueryResponseModel>>(this, items => gridSelectedItems = items));
        builder.AddAttribute(26, "PageSize", pageSize);
        builder.AddAttribute(27, "PageSizeChanged", EventCallback.Factory.Create<int>(this, size => pageSize = size));
        builder.AddAttribute(28, "GridSettings", (RenderFragment)(settingsBuilder =>
        {
            settingsBuilder.OpenComponent<GridPagerSettings>(0);
            settingsBuilder.AddAttribute(1, "InputType", PagerInputType.Input);
            settingsBuilder.AddAttribute(2, "PageSizes", _gridPageSizes);
            settingsBuilder.CloseComponent();
        }));
        builder.AddAttribute(29, "GridExport", (RenderFragment)(exportBuilder =>
        {
            exportBuilder.OpenComponent<GridExcelExport>(0);
            exportBuilder.AddAttribute(1, "FileName", "quasalix-studentsearch-export");
            // Exports every page, not just the one on screen, when the ExcelExport command runs.
            exportBuilder.AddAttribute(2, "AllPages", true);
            exportBuilder.CloseComponent();
        }));
        builder.AddAttribute(30, "GridToolBarTemplate", (RenderFragment)RenderGridToolBar);
        builder.AddAttribute(31, "GridColumns", (RenderFragment)RenderGridColumns);
        builder.AddComponentReferenceCapture(32, value => _resultsGridRef = (TelerikGrid<StudentQueryResponseModel>)value);
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// While cts is set, only the loading text, the loader and a Cancel button render, and the
    /// early return hides every other tool. Otherwise readonly mode drops the editing tools, while
    /// charts, export, search and refresh are always shown.
    /// </summary>
    private void RenderGridToolBar(RenderTreeBuilder builder)
    {
        if (cts != null)
        {
            builder.OpenElement(0, "span");
            builder.AddContent(1, (string)_loc["Loading..."]);
            builder.AddContent(2, " \u00A0");
            builder.CloseElement();
            builder.OpenComponent<TelerikLoader>(3);
            builder.CloseComponent();
            builder.OpenComponent<TelerikButton>(4);
            builder.AddAttribute(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCancelSearchClick));
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.AddMarkupContent(0, "<i style=\"cursor: pointer; color: red;\" class=\"fas fa-1x fa-stop-circle\"></i>&nbsp; ");
                contentBuilder.AddContent(1, (string)_loc["Cancel"]);
            }));
            builder.CloseComponent();
            return;
        }
        if (!isReadonly)
        {
            builder.OpenComponent<GridCommandButton>(7);
            builder.AddAttribute(8, "Icon", FontIcon.Plus);
            builder.AddAttribute(9, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleAddNewProspectClick));
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(contentBuilder => contentBuilder.AddContent(0, (string)_loc["Add New"])));
            builder.CloseComponent();
        }
        builder.AddMarkupContent(11, "<span class=\"k-toolbar-spacer\"></span>");
        if (!isReadonly)
        {
            builder.OpenComponent<GridCommandButton>(12);
            builder.AddAttribute(13, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, ApplyHoldHandler));
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenElement(0, "i");
                contentBuilder.AddAttribute(1, "title", (string)_loc["Apply Hold"]);
                contentBuilder.AddAttribute(2, "class", "far fa-pause");
                contentBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.OpenComponent<GridCommandButton>(15);
            builder.AddAttribute(16, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleAssignAdvisorClick));
            builder.AddAttribute(17, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenElement(0, "i");
                contentBuilder.AddAttribute(1, "title", (string)_loc["Assign Advisor"]);
                contentBuilder.AddAttribute(2, "style", "color: green;");
                contentBuilder.AddAttribute(3, "class", "fad fa-hands-helping");
                contentBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.OpenComponent<GridCommandButton>(18);
            builder.AddAttribute(19, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleSaveAsGroupClick));
            builder.AddAttribute(20, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenElement(0, "i");
                contentBuilder.AddAttribute(1, "title", (string)_loc["Save as Student Group"]);
                contentBuilder.AddAttribute(2, "style", "color: darkblue;");
                contentBuilder.AddAttribute(3, "class", "fas fa-users");
                contentBuilder.CloseElement();
            }));
            builder.CloseComponent();
            builder.OpenComponent<GridCommandButton>(21);
            builder.AddAttribute(22, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, SendEmailHandler));
            builder.AddAttribute(23, "Title", (string)_loc["Send Email"]);
            builder.AddAttribute(24, "ChildContent", (RenderFragment)(contentBuilder => contentBuilder.AddMarkupContent(0, "<i class=\"far fa-envelope\"></i>")));
            builder.CloseComponent();
        }
        builder.OpenComponent<GridCommandButton>(25);
        builder.AddAttribute(26, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleViewChartClick));
        builder.AddAttribute(27, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            contentBuilder.OpenElement(0, "i");
            contentBuilder.AddAttribute(1, "title", (string)_loc["View Charts"]);
            contentBuilder.AddAttribute(2, "style", "color: blue;");
            contentBuilder.AddAttribute(3, "class", "far fa-chart-pie");
            contentBuilder.CloseElement();
        }));
        builder.CloseComponent();
        builder.OpenComponent<GridCommandButton>(28);
        // The built-in ExcelExport command uses the GridExcelExport settings declared in
        // RenderSearchBody.
        builder.AddAttribute(29, "Command", "ExcelExport");
        builder.AddAttribute(30, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            contentBuilder.OpenElement(0, "i");
            contentBuilder.AddAttribute(1, "title", (string)_loc["Export to Excel"]);
            contentBuilder.AddAttribute(2, "style", "color: green;");
            contentBuilder.AddAttribute(3, "class", "far fa-file-excel");
            contentBuilder.CloseElement();
        }));
        builder.CloseComponent();
        // The search box waits 1000 ms after typing stops before it triggers a read, which limits
        // the number of posts to the query endpoint.
        builder.OpenComponent<GridSearchBox>(31);
        builder.AddAttribute(32, "Fields", (IList<string>)searchFields);
        builder.AddAttribute(33, "DebounceDelay", 1000);
        builder.CloseComponent();
        builder.OpenComponent<GridCommandButton>(34);
        builder.AddAttribute(35, "Title", (string)_loc["Refresh"]);
        // Reloads the reference lists before rebinding, so filter menus and grid data refresh
        // together.
        builder.AddAttribute(36, "OnClick", EventCallback.Factory.Create<GridCommandEventArgs>(this, HandleRefreshClick));
        builder.AddAttribute(37, "ChildContent", (RenderFragment)(contentBuilder =>
            contentBuilder.AddMarkupContent(0, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i>&nbsp; ")));
        builder.CloseComponent();
    }

    /// <summary>
    /// The checkbox column is kept out of the column menu and chooser so it cannot be hidden. The
    /// columns that pass false and true start hidden but can be turned on from the column chooser.
    /// </summary>
    private void RenderGridColumns(RenderTreeBuilder builder)
    {
        builder.OpenComponent<GridCheckboxColumn>(0);
        builder.AddAttribute(1, "ShowColumnMenu", false);
        builder.AddAttribute(2, "ShowColumnChooser", false);
        builder.AddAttribute(3, "VisibleInColumnChooser", false);
        builder.AddAttribute(4, "SelectAll", true);
        builder.AddAttribute(5, "SelectAllMode", GridSelectAllMode.All);
        builder.CloseComponent();

        // Name and Student Number render as links to the student's summary page.
        RenderColumn(builder, 6, "Name", _loc["Name"], "180px", template: StudentLinkTemplate(item => item.Name));
        RenderColumn(builder, 7, "FirstName", _loc["First Name"], "150px", false, true);
        RenderColumn(builder, 8, "LastName", _loc["Last Name"], "150px", false, true);
        RenderColumn(builder, 9, "StudentIdentifier", _loc["Student Number"], "150px", true, false,
            StudentLinkTemplate(item => string.IsNullOrEmpty(item.StudentIdentifier) ? "(No Student Id)" : item.StudentIdentifier));
        // Status, campus, program, SAP status, start term and visa status get multi-select filter
        // menus fed by the matching reference list.
        RenderColumn(builder, 10, "StatusName", _loc["Student Status"], "150px", filterMenuTemplate: SelectFilterTemplate(() => _statuses));
        RenderColumn(builder, 11, "CampusName", _loc["Campus"], "150px", filterMenuTemplate: SelectFilterTemplate(() => _campuses));
        RenderColumn(builder, 12, "ProgramName", _loc["Program"], "150px", filterMenuTemplate: SelectFilterTemplate(() => _programs));
        RenderColumn(builder, 13, "CipName", _loc["CIP Name"], "150px");
        RenderColumn(builder, 14, "SapStatusName", _loc["SAP Status"], "150px", filterMenuTemplate: SelectFilterTemplate(() => _sapstatuses));
        RenderColumn(builder, 15, "StartTermName", _loc["Start Term"], "180px", filterMenuTemplate: SelectFilterTemplate(() => _terms));
        RenderColumn(builder, 16, "VisaStatusName", _loc["Visa Status"], "150px", filterMenuTemplate: SelectFilterTemplate(() => _visastatuses));
        RenderColumn(builder, 17, "StatusCode", _loc["Status Code"], "120px", false, true);
        RenderColumn(builder, 18, "CampusCode", _loc["Campus Code"], "120px", false, true);
        RenderColumn(builder, 19, "ProgramCode", _loc["Program Code"], "120px", false, true);
        RenderColumn(builder, 20, "CipCode", _loc["CIP Code"], "150px", false, true);
        RenderColumn(builder, 21, "StartTermCode", _loc["Start Term Code"], "120px", false, true);
        RenderColumn(builder, 22, "SapStatusCode", _loc["SAP Status Code"], "120px", false, true);
        RenderColumn(builder, 23, "CreditsComplete", _loc["Credits Complete"], "120px", false, true);
        RenderColumn(builder, 24, "CreditsTaking", _loc["Credits Taking"], "120px", false, true);
        RenderColumn(builder, 25, "OverallGpa", _loc["Overall GPA"], "120px", false, true);
    }

    /// <summary>
    /// OpenRegion gives each column its own sequence space, so the fixed inner numbers 0 to 7 do
    /// not clash between calls. Optional attributes are added only when given, so Telerik defaults
    /// apply otherwise.
    /// </summary>
    private static void RenderColumn(RenderTreeBuilder builder, int sequence, string field, string title, string width,
        bool? visible = null, bool? visibleInColumnChooser = null,
        RenderFragment<object>? template = null, RenderFragment<FilterMenuTemplateContext>? filterMenuTemplate = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<GridColumn>(0);
        if (visible.HasValue)
            builder.AddAttribute(1, "Visible", visible.Value);
        if (visibleInColumnChooser.HasValue)
            builder.AddAttribute(2, "VisibleInColumnChooser", visibleInColumnChooser.Value);
        builder.AddAttribute(3, "Width", width);
        builder.AddAttribute(4, "Field", field);
        builder.AddAttribute(5, "Title", title);
        if (template is not null)
            builder.AddAttribute(6, "Template", template);
        if (filterMenuTemplate is not null)
            builder.AddAttribute(7, "FilterMenuTemplate", filterMenuTemplate);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The grid passes each row as object, so the pattern match guards the cast; a non-matching
    /// context renders nothing. The text selector picks the label, and the click navigates through
    /// HandleDetailItemEditClick.
    /// </summary>
    private RenderFragment<object> StudentLinkTemplate(Func<StudentQueryResponseModel, string> text) => context => builder =>
    {
        if (context is StudentQueryResponseModel item)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "class", "btn-link");
            builder.AddAttribute(2, "style", "white-space: nowrap;");
            builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleDetailItemEditClick(item)));
            builder.AddContent(4, text(item));
            builder.CloseElement();
        }
    };

    /// <summary>
    /// The list is passed as a Func and read at render time, so lists replaced by RefreshLists show
    /// up in later menus. With Name as the ValueField, the filter compares display names, not ids.
    /// </summary>
    private RenderFragment<FilterMenuTemplateContext> SelectFilterTemplate(Func<List<ReferenceItemModel>> items) => columnFilterContext => builder =>
    {
        builder.OpenComponent<TelerikMultiSelect<ReferenceItemModel, string>>(0);
        builder.AddAttribute(1, "Data", items());
        builder.AddAttribute(2, "Value", GetSelectFilterValues(columnFilterContext));
        builder.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<List<string>>(this, values => HandleSelectFilterValueChanged(values, columnFilterContext)));
        builder.AddAttribute(4, "TextField", "Name");
        builder.AddAttribute(5, "Filterable", true);
        builder.AddAttribute(6, "ValueField", "Name");
        builder.CloseComponent();
    };

    /// <summary>
    /// The shared user and role lists are created before any render can bind them to the
    /// multi-selects. The option lists are filled after the reference data has loaded.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        _studentGroupModel.SelectedUsers = new List<int>();
        _studentGroupModel.SelectedRoles = new List<int>();
        await RefreshLists();
        // These codes are the values compared against ReplaceOrAppendExistingGroup throughout the
        // save-group flow.
        ReplaceOrAppendOptions.Add(new SelectOptionModel { Name = "New Group", Code = "N" });
        ReplaceOrAppendOptions.Add(new SelectOptionModel { Name = "Append to Group", Code = "A" });
        ReplaceOrAppendOptions.Add(new SelectOptionModel { Name = "Replace Group", Code = "R" });

        StudentGroupTypeOptions.Add(new SelectOptionModel { Name = _loc["Private"], Id = (int)StudentGroupType.Private });
        StudentGroupTypeOptions.Add(new SelectOptionModel { Name = _loc["Public"], Id = (int)StudentGroupType.Public });
        StudentGroupTypeOptions.Add(new SelectOptionModel { Name = _loc["Shared"], Id = (int)StudentGroupType.Shared });
    }

    /// <summary>
    /// Needs at least one selected row. It copies the selected ids, hides the search card, and sets
    /// ViewEmailPage, which renders the email card above it.
    /// </summary>
    private void SendEmailHandler()
    {
        if (!gridSelectedItems.Any())
        {
            notifier.ShowWarning(_loc["Please select one or more students from the list."]);
            return;
        }

        studentIds = new List<int>();
        studentIds = gridSelectedItems.Select(s => s.Id).ToList();
        _resultsGridHeight = "0px";
        searchCardClass = "card-hidden";
        ViewEmailPage = true;
    }

    /// <summary>
    /// Bound to the chart's OnClose; clearing the flag removes the chart on the next render.
    /// </summary>
    async Task HandleCloseChartButtonClick()
    {
        ViewCharts = false;
    }
    /// <summary>
    /// Clicking again turns charts off. Because the handler is async void, the event callback
    /// re-renders at the first await, so the explicit StateHasChanged renders again once the chart
    /// data has arrived.
    /// </summary>
    async void HandleViewChartClick()
    {
        ViewCharts = !ViewCharts;
        if (ViewCharts)
        {
            await ReloadChartData();
        }
        StateHasChanged();
    }

    /// <summary>
    /// Cancels any request in flight, including a grid read, and reposts the last grid request with
    /// summaryDataOnly=true. If this post is cancelled it returns without touching cts, because
    /// whoever cancelled it has already replaced or cleared that field.
    /// </summary>
    async Task ReloadChartData()
    {
        if (cts != null)
            cts.Cancel();

        cts = new CancellationTokenSource();
        HttpResponseMessage response;
        try
        {
            response = await _httpClientFactory.CreateClient("AcademicsAPI").PostAsJsonAsync($"Students/Query?summaryDataOnly=true", _lastSearchRequest, cts.Token);
        }
        catch (OperationCanceledException)
        {
            return;
        }
        if (response.IsSuccessStatusCode)
        {
            // The first entry's Member names the grouping field for the title. With no entries,
            // _chartData keeps its previous contents and the title ends with an empty member name.
            var chartData = await response.Content.ReadFromJsonAsync<ChartDataWrapper>();
            var chartPageData = chartData!.CurrentPageData;
            var firstMember = "";
            if (chartPageData.Any())
            {
                firstMember = chartPageData.First().Member;
                // Sorts by count descending, then by key. For example, entries A:5, B:5 and C:9
                // come out as C, A, B.
                var data = SetupDrilldowns(chartPageData)
                    .OrderByDescending(o => o.ItemCount)
                    .ThenBy(o => o.Key)
                    .ToList();
                _chartData = data;
            }
            _chartTitle = $"Student Count by {firstMember}";
            StateHasChanged();
        }
        // Cleared only after a completed, uncancelled post, which brings the normal toolbar back.
        cts = null;
    }

    /// <summary>
    /// Changes the entries in place. Each entry with subgroups gets a donut series of those
    /// subgroups, sorted by count, named from its key and the first subgroup's member, for example
    /// "Main by ProgramName". Entries without subgroups keep Details as they were.
    /// </summary>
    private ChartModelData[] SetupDrilldowns(List<ChartModelData> data)
    {
        foreach(var o in data)
        {
            if (o.Subgroups.Any())
            {
                o.Details = new ChartSeriesDescriptor
                {
                    Name = $"{o.Key} {_loc["by"]} {o.Subgroups.First().Member}",
                    Data = o.Subgroups.OrderByDescending(o2 => o2.ItemCount).ToArray(),
                    Type = ChartSeriesType.Donut,
                    Field = "ItemCount",
                    CategoryField = "Key",
                    ExplodeField = "Explode"
                };
            }
        }

        return data.ToArray();
    }

    /// <summary>
    /// Needs at least one selected row. It hides the search card, resets the form to "New Group",
    /// loads the snapshot groups, and decides whether the group must be static: with 40 total rows
    /// and 15 selected the counts differ, so IsSnapshot is forced true; with 40 of 40 the user may
    /// leave it dynamic.
    /// </summary>
    async Task HandleSaveAsGroupClick()
    {
        if (!gridSelectedItems.Any())
        {
            notifier.ShowWarning(_loc["Please select one or more students from the list."]);
            return;
        }
        _resultsGridHeight = "0px";
        searchCardClass = "card-hidden";
        _showSaveGroupSection = true;
        _studentGroupModel = new StudentGroupEditModel();
        _studentGroupModel.ReplaceOrAppendExistingGroup = "N";
        var allGroups = await _studentGroupService.GetListAsync(false);

        _groupsList = allGroups.Where(w => w.IsSnapshot).ToList();

        _groupMustBeStatic = false;
        if (gridSelectedItems.Count() != gridTotalRows)
        {
            _groupMustBeStatic = true;
            _studentGroupModel.IsSnapshot = true;
        }
    }

    /// <summary>
    /// A new group is created first and its id read from the response. Append and replace resolve
    /// an existing snapshot group by name and update it. In both cases the selected students are
    /// then sent with the chosen mode, and the panel closes.
    /// </summary>
    async Task HandleSaveGroupClick()
    {
        var groupId = 0;
        if (_studentGroupModel.ReplaceOrAppendExistingGroup == "N")
        {
            // Stores the grid request that produced these results as JSON on the group.
            _studentGroupModel.StudentQuery = JsonSerializer.Serialize(_lastSearchRequest);
            if (_groupMustBeStatic)
                _studentGroupModel.SnapshotDateTime = DateTimeOffset.Now;
            var response = await _studentGroupService.AddNewGroupAsync(_studentGroupModel);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                var item = await response.Content.ReadFromJsonAsync<EntityServiceResponseModel>();
                if (item is not null)
                {
                    groupId = item.Id;
                    // A non-null list is sent even when empty, so the sharing update runs for
                    // every created group whose lists exist.
                    if (_studentGroupModel.SelectedUsers is not null)
                    {
                        var sharedModel = new StudentGroupSharedUserEditModel
                        {
                            Id = groupId,
                            UsersId = new List<int>()
                        };
                        foreach (var id in _studentGroupModel.SelectedUsers)
                        {
                            sharedModel.UsersId.Add(id);
                        }
                        await _studentGroupService.UpdateSharedUsersToGroupAsync(groupId, sharedModel);
                    }
                    if (_studentGroupModel.SelectedRoles is not null)
                    {
                        var sharedModel = new StudentGroupSharedRoleEditModel
                        {
                            Id = groupId,
                            RolesId = new List<int>()
                        };
                        foreach (var id in _studentGroupModel.SelectedRoles)
                        {
                            sharedModel.RolesId.Add(id);
                        }
                        await _studentGroupService.UpdateSharedRolesToGroupAsync(groupId, sharedModel);
                    }
                }
            }
            // groupId stays 0 when the status is not OK or the body is empty, which stops the save
            // before any members are added.
            if (groupId == 0)
            {
                notifier.ShowWarning(_loc["Student group could not be saved."]);
                return;
            }
        }
        else
        {
            // The chosen name must match an entry in _groupsList, meaning one of the snapshot
            // groups loaded when the form opened.
            var groupItem = _groupsList.FirstOrDefault(w => w.Name == _studentGroupModel.Name);
            if (groupItem == null)
            {
                notifier.ShowWarning(_loc["Student group could not be saved."]);
                return;
            }
            groupId = groupItem.Id;
            _studentGroupModel.Id = groupId;
            _studentGroupModel.StudentQuery = JsonSerializer.Serialize(_lastSearchRequest);
            if (_groupMustBeStatic)
                _studentGroupModel.SnapshotDateTime = DateTimeOffset.Now;
            // The same query and snapshot fields are refreshed on the existing group before its
            // members are changed.
            await _studentGroupService.UpdateStudentGroup(groupId, _studentGroupModel);
        }

        //save any selected students
        var studentsModel = new StudentGroupMembersModel
        {
            Id = groupId,
            ReplaceOrAppendExistingGroup = _studentGroupModel.ReplaceOrAppendExistingGroup
        };
        // Every selected row becomes a member. The ReplaceOrAppendExistingGroup code travels with
        // them, so the service receives "N", "A" or "R" and can append to or replace the existing
        // membership.
        foreach (var item in gridSelectedItems)
        {
            studentsModel.AddStudents.Add(new StudentGroupMembersStudentMessage { StudentId = item.Id });
        }

        await _studentGroupService.AddStudentToGroupAsync(groupId, studentsModel);

        // Closes the form and restores the search card only after every save call has returned.
        _showSaveGroupSection = false;
        _resultsGridHeight = null;
        searchCardClass = "";

        notifier.ShowSuccess($"{_loc["Student group"]} {_studentGroupModel.Name} {_loc["saved"]}.");
    }

    /// <summary>
    /// Same selection check as the other panel actions. It hides the search card and hands the
    /// selected ids to the advisor list.
    /// </summary>
    void HandleAssignAdvisorClick()
    {
        if (!gridSelectedItems.Any())
        {
            notifier.ShowWarning(_loc["Please select one or more students from the list."]);
            return;
        }

        _showAdvisorsPage = true;
        searchCardClass = "card-hidden";
        studentIds = new List<int>();
        studentIds = gridSelectedItems.Select(s => s.Id).ToList();
    }

    /// <summary>
    /// Goes to the new-student page without a full reload and without replacing the history entry.
    /// </summary>
    void HandleAddNewProspectClick()
    {
        _navigationManager.NavigateTo("/students/new", false, false);
    }

    /// <summary>
    /// Opens the holds component for the selected ids and hides the search card until
    /// HandleHoldsApplied runs.
    /// </summary>
    void ApplyHoldHandler()
    {
        if (!gridSelectedItems.Any())
        {
            notifier.ShowWarning(_loc["Please select one or more students from the list."]);
            return;
        }

        _showHoldsPage = true;
        searchCardClass = "card-hidden";
        studentIds = new List<int>();
        studentIds = gridSelectedItems.Select(s => s.Id).ToList();
    }
    /// <summary>
    /// Raised by the advisor list's OnSaveEvent to close the panel and show the search card again.
    /// </summary>
    public void HandleAdvisorsAssigned()
    {
        searchCardClass = "";
        _showAdvisorsPage = false;
    }
    /// <summary>
    /// Raised by StudentGroupHolds after it saves; it closes the holds panel and shows the search
    /// card again.
    /// </summary>
    public void HandleHoldsApplied()
    {
        searchCardClass = "";
        _showHoldsPage = false;
    }

    async Task HandleRefreshClick()
    {
        await RefreshLists();
        RefreshGrid();
    }

    /// <summary>
    /// Starts five Academics reference requests and one visa status request at once and waits for
    /// all six. The continuation then stores each result sorted by Name. Users, roles and the
    /// campus preference are fetched one after another afterwards.
    /// </summary>
    async Task RefreshLists()
    {
        // The Academics client is disposed when the method returns; the System Configuration
        // client is not wrapped in using.
        using var client = _httpClientFactory.CreateClient("AcademicsAPI");
        //fetch all the campus, status, program lists
        var campusesTask = client.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/Campuses");
        var statusesTask = client.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/Statuses");
        var programsTask = client.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/Programs");
        var sapstatusesTask = client.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/SapStatuses");
        var termsTask = client.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/Terms");
        var systemConfigurationClient = _httpClientFactory.CreateClient("SystemConfigurationAPI");
        var visaStatusesTask = systemConfigurationClient.GetFromJsonAsync<List<ReferenceItemModel>>("ReferenceTypes/VisaStatuses");

        await Task.WhenAll(campusesTask!, statusesTask!, programsTask!, sapstatusesTask!, termsTask!, visaStatusesTask!)
            .ContinueWith(_antecendent =>
                {
                    _campuses = campusesTask.Result!.OrderBy(o => o.Name).ToList();
                    _statuses = statusesTask.Result!.OrderBy(o => o.Name).ToList();
                    _programs = programsTask.Result!.OrderBy(o => o.Name).ToList();
                    _sapstatuses = sapstatusesTask.Result!.OrderBy(o => o.Name).ToList();
                    _terms = termsTask.Result!.OrderBy(o => o.Name).ToList();
                    _visastatuses = visaStatusesTask.Result!.OrderBy(o => o.Name).ToList();
                });

        _users = await _userService!.GetListAsync();
        _roles = await _rolesService!.GetListAsync();

        // Reads the "Campus" preference, passing "0" as its default.
        var defaultCampus = await _userProfileService.GetPreferenceAsync("Campus", "0");
        if (defaultCampus is not null)
        {
            _defaultCampusId = defaultCampus.GetIntValue() ?? 0;
        }
    }

    /// <summary>
    /// Rebuilds the multi-select's current value from the column's child filter descriptors;
    /// descriptors with a null value are skipped.
    /// </summary>
    private List<string> GetSelectFilterValues(FilterMenuTemplateContext context)
    {
        var values = new List<string>();
        foreach (FilterDescriptor filter in context.FilterDescriptor.FilterDescriptors.ToList())
        {
            if (filter.Value is not null)
                values.Add(filter.Value.ToString()!);
        }
        return values;
    }
    /// <summary>
    /// Replaces the column's filter with one IsEqualTo descriptor per chosen value, joined by Or.
    /// For example, choosing "Active" and "Graduated" gives Status = Active OR Status = Graduated,
    /// and an empty selection leaves no child descriptors.
    /// </summary>
    private void HandleSelectFilterValueChanged(List<string> listValues, FilterMenuTemplateContext context)
    {
        var rootFilter = context.FilterDescriptor;
        rootFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
        var memberName = context.FilterDescriptor.GetFilterMember();

        //remove any existing for this filter
        for (var i = rootFilter.FilterDescriptors.Count - 1; i >= 0; i--)
        {
            rootFilter.FilterDescriptors.RemoveAt(i);
        }
        //add a list of filter descriptors
        foreach (var s in listValues)
        {
            rootFilter.FilterDescriptors.Add(new FilterDescriptor
            {
                Member = memberName,
                Operator = FilterOperator.IsEqualTo,
                Value = s,
                MemberType = typeof(string)
            });
        }
    }

    /// <summary>
    /// Rebind makes the grid raise OnRead again, which runs ReadDataItems with the current state.
    /// </summary>
    private void RefreshGrid()
    {
        _resultsGridRef.Rebind();
    }

    /// <summary>
    /// Cancels any earlier read or chart request so only the newest result fills the grid. On
    /// cancellation it returns without setting data, leaving the grid as it was.
    /// </summary>
    private async Task ReadDataItems(GridReadEventArgs args)
    {
        if (cts != null)
            cts.Cancel();

        cts = new CancellationTokenSource();

        // This must run before the post so the widened search descriptors go to the server.
        SetupSearchFields(args);

        HttpResponseMessage response;
        try
        {
            response = await _httpClientFactory.CreateClient("AcademicsAPI").PostAsJsonAsync($"Students/Query", args.Request, cts.Token);
        }
        catch (OperationCanceledException)
        {
            return;
        }
        // Recorded whether or not the status is OK, so the chart and group save use the request
        // actually sent last.
        _lastSearchRequest = args.Request;
        if (response.StatusCode == HttpStatusCode.OK)
        {
            var items = await response.Content.ReadFromJsonAsync<DataEnvelope<StudentQueryResponseModel>>();

            // When the request groups rows, the server returns grouped data, which has to be
            // turned back into typed groups for the grid.
            if (args.Request.Groups.Count > 0)
            {
                var deserialized = items!.GroupedData.DeserializeGroups<StudentQueryResponseModel>();
                args.Data = deserialized.Cast<object>().ToList();
            }
            else
            {
                args.Data = items!.CurrentPageData.Cast<object>().ToList();
            }
            args.Total = items.TotalItemCount;
            // Kept for HandleSaveAsGroupClick's partial-selection check.
            gridTotalRows = args.Total;
        }
        // Cleared before the chart reload, so ReloadChartData finds no request to cancel and
        // starts its own.
        cts = null;
        if (ViewCharts)
        {
            await ReloadChartData();
        }
    }

    /// <summary>
    /// Finds the composite filter the search box added, by matching its first child's value with
    /// the grid state's search text. It then appends Contains filters on Name and FirstName, so
    /// typing "smi" also matches those fields. Each top-level filter is cast to
    /// CompositeFilterDescriptor, so requests must arrive in that shape.
    /// </summary>
    private void SetupSearchFields(GridReadEventArgs args)
    {
        if (args.Request.Filters.Any())
        {
            var gridState = _resultsGridRef.GetState();
            var composite = (CompositeFilterDescriptor)gridState.SearchFilter;
            var searchValue = (composite?.FilterDescriptors[0] as FilterDescriptor)?.Value?.ToString();

            if (!string.IsNullOrEmpty(searchValue))
            {
                foreach (CompositeFilterDescriptor filterDescriptor in args.Request.Filters)
                {
                    var currentFilter = ((FilterDescriptor)filterDescriptor.FilterDescriptors[0]).Value?.ToString();

                    if (searchValue == currentFilter)
                    {
                        filterDescriptor.FilterDescriptors.Add(new FilterDescriptor { Member = "Name", MemberType = typeof(string), Value = searchValue, Operator = FilterOperator.Contains });
                        filterDescriptor.FilterDescriptors.Add(new FilterDescriptor { Member = "FirstName", MemberType = typeof(string), Value = searchValue, Operator = FilterOperator.Contains });

                        // Stops after the first matching composite so the extra descriptors are
                        // added only once.
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Closes the form without saving; the model keeps its entries until HandleSaveAsGroupClick
    /// resets it.
    /// </summary>
    private void HandleCancelGroupSaveClick()
    {
        _showSaveGroupSection = false;
        _resultsGridHeight = null;
        searchCardClass = "";
    }

    /// <summary>
    /// Leaves the search for the student's summary page, using the row's Id in the path.
    /// </summary>
    private void HandleDetailItemEditClick(StudentQueryResponseModel item)
    {
        _navigationManager.NavigateTo($"/students/{item.Id}/summary", false, false);
    }

    /// <summary>
    /// Lets the settings component apply its default view to the initial grid state.
    /// </summary>
    async Task HandleGridStateInit(GridStateEventArgs<StudentQueryResponseModel> args)
    {
        await _resultsGridSettings.OpenDefaultView(args);
    }

    /// <summary>
    /// A filter change can remove selected rows from the results, so the selection is cleared;
    /// paging and sorting keep it.
    /// </summary>
    void OnResultsGridStateChangedHandler(GridStateEventArgs<StudentQueryResponseModel> args)
    {
        if (args.PropertyName == nameof(GridState<StudentQueryResponseModel>.FilterDescriptors))
        {
            gridSelectedItems = new List<StudentQueryResponseModel>();
        }
    }

    /// <summary>
    /// Shows the sharing pickers only for Shared. Any other choice empties both lists, so users or
    /// roles picked earlier are not shared with the group.
    /// </summary>
    void HandleStudentGroupTypeValuesChanged()
    {
        _showSharedOptions = _studentGroupModel.StudentGroupType == StudentGroupType.Shared;
        if (!_showSharedOptions)
        {
            _studentGroupModel.SelectedUsers = new List<int>();
            _studentGroupModel.SelectedRoles = new List<int>();
        }
    }

    /// <summary>
    /// Access level applies only to a new group, so "A" and "R" hide it.
    /// </summary>
    void HandleReplaceOrAppendValuesChanged()
    {
        _showAccessLevelOptions = _studentGroupModel.ReplaceOrAppendExistingGroup == "N";
    }

    /// <summary>
    /// Cancelling makes the pending post throw OperationCanceledException, which the readers catch
    /// and return from. Clearing cts brings back the full toolbar on the next render.
    /// </summary>
    private void HandleCancelSearchClick()
    {
        cts!.Cancel();
        cts = null;
    }

    /// <summary>
    /// Holds one criterion: an id, the element name, a text value, two optional decimals, a list of
    /// int values and its SearchElementType.
    /// </summary>
    private class SearchCriterion
    {
        public int Id { get; set; }
        public string ElementName { get; set; } = default!;
        public string SearchTextValue { get; set; } = default!;
        public decimal? SearchDecimalValue1 { get; set; }
        public decimal? SearchDecimalValue2 { get; set; }
        public SearchElementType ElementType { get; set; } = default!;
        public List<int> SearchIntValues { get; set; } = new();
    }

    /// <summary>
    /// Each instance gets a new Guid from the base constructor. The overloads decide the value
    /// kind: the name alone gives Text, a lookup entity gives Lookup, and low and high limits give
    /// Decimal.
    /// </summary>
    private class SearchElementType
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public SearchValueType ValueType { get; set; }
        public string LookupEntityName { get; set; } = default!;
        public decimal LowRangeLimit { get; set; }
        public decimal HighRangeLimit { get; set; }

        public SearchElementType(string name)
        {
            Id = Guid.NewGuid();
            Name = name;
            ValueType = SearchValueType.Text;
        }

        /// <summary>
        /// Prefixes the custom field id, so field 7 gives LookupEntityName "Custom:7".
        /// </summary>
        public SearchElementType(string name, int customFieldId) : this(name)
        {
            ValueType = SearchValueType.Text;
            LookupEntityName = "Custom:" + customFieldId;
        }

        public SearchElementType(string name, string lookupEntityName) : this(name)
        {
            ValueType = SearchValueType.Lookup;
            LookupEntityName = lookupEntityName;
        }

        public SearchElementType(string name, string lookupEntityName, decimal lowRangeLimit, decimal highRangeLimit) : this(name)
        {
            ValueType = SearchValueType.Decimal;
            LookupEntityName = lookupEntityName;
            LowRangeLimit = lowRangeLimit;
            HighRangeLimit = highRangeLimit;
        }

        /// <summary>
        /// The int limits are widened to decimal, so both range overloads store the same kind of
        /// value.
        /// </summary>
        public SearchElementType(string name, string lookupEntityName, int lowRangeLimit, int highRangeLimit) : this(name)
        {
            ValueType = SearchValueType.Decimal;
            LookupEntityName = lookupEntityName;
            LowRangeLimit = lowRangeLimit;
            HighRangeLimit = highRangeLimit;
        }
    }

    private class StudentGroupModel
    {
        public string Name { get; set; } = default!;
    }

    /// <summary>
    /// Kinds of value a search element holds; the SearchElementType constructors pick among them.
    /// </summary>
    private enum SearchValueType
    {
        Text,
        Integer,
        Decimal,
        Date,
        Lookup
    }
}
