/*
 * Renders a two-tab form for viewing, creating or editing a single interaction. The form can be
 * reached with or without a student id in the route. OnInitializedAsync either loads the
 * interaction (when Id is non-zero) or seeds a new one, then fills the option lists that the combo
 * boxes read. The render methods build the Telerik markup by hand with RenderTreeBuilder and bind
 * every control either to SelectedInteraction or to local date and owner-type fields. User events
 * narrow the definition, result and advisor lists and clear dependent selections.
 * HandleInteractionSubmit converts the local dates back to UTC, adds or updates through the
 * interactions service, and navigates back to the list, while the cascading isReadonly flag
 * disables both forms through fieldsets and adds a standalone close button.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Models.ConstantLists;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.Communications;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Common;
using WelreVio.Web.Shared.Framework;
using WelreVio.Web.Shared.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using System.Web;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;
using Microsoft.Extensions.Localization;

namespace WelreVio.Web.Shared.Communications;


/// <summary>
/// When this route matches, StudentId is set and closing returns to the student-scoped list. The
/// second route leaves StudentId at 0, so closing goes to the module-wide list. An Id of 0 in
/// either URL means a new interaction.
/// </summary>
[Route("/{moduleName}/{StudentId:int}/interactionslist/{Id:int}")]
[Route("/{moduleName}/interactionslist/{Id:int}")]
public class InteractionDetailsComponent : ComponentBase
{
    /// <summary>
    /// Raw CSS emitted ahead of the card on every render. interaction-types-group puts the type
    /// label and button group in one row. gap-20 spaces the two columns of the instructions tab,
    /// and display-block lets the instructions span fill its box.
    /// </summary>
    private const string Styles =
        "<style>\r\n" +
        "    .interaction-types-group {\r\n        display: flex;\r\n        gap: 20px;\r\n    }\r\n\r\n" +
        "    .gap-20 {\r\n        gap: 20px;\r\n    }\r\n\r\n" +
        "    .display-block {\r\n        display: block;\r\n    }\r\n" +
        "</style>\r\n\r\n";

    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

    /// <summary>
    /// When true, both tab contents sit inside disabled fieldsets and several controls also set
    /// Enabled to false. An extra Close button renders below the tabs, and FormButtonsComponent
    /// receives the same flag.
    /// </summary>
    [CascadingParameter] private bool isReadonly { get; set; }
    [Inject] private NavigationManager _navigationManager { get; set; } = null!;
    [Inject] private IAdvisorsService _advisorService { get; set; } = null!;
    [Inject] private ICommunicationsConstantLists _lists { get; set; } = null!;
    [Inject] private IStudentsService _studentsService { get; set; } = null!;
    [Inject] private IRolesService _rolesService { get; set; } = null!;
    [Inject] private IInteractionResultsService _interactionResultService { get; set; } = null!;
    [Inject] private IUsersService _userService { get; set; } = null!;
    [Inject] private IInteractionDefinitionsService _interactionDefinitionService { get; set; } = null!;
    [Inject] private IInteractionsService _interactionService { get; set; } = null!;
    [Inject] private IApplicantsService _applicantsService { get; set; } = null!;
    /// <summary>
    /// Used only after a save attempt, to show the success message or the error with the response
    /// body.
    /// </summary>
    [CascadingParameter] public NotificationComponent notifier { get; set; } = null!;

    /// <summary>
    /// Non-zero on a new interaction makes OnInitializedAsync preload that student's PersonId into
    /// the model. It also picks the student-scoped route in HandleDetailClose.
    /// </summary>
    [Parameter] public int StudentId { get; set; } = 0;
    /// <summary>
    /// 0 means a new interaction. Initialization then skips loading, the person picker stays
    /// enabled, and the definition and result lists are requested with null ids.
    /// </summary>
    [Parameter] public int Id { get; set; } = 0;
    /// <summary>
    /// Used as the prefix of both navigation targets in HandleDetailClose.
    /// </summary>
    [Parameter] public string moduleName { get; set; } = "/";
    /// <summary>
    /// The single model that both tab forms edit. For an existing interaction it is replaced
    /// wholesale by the service result. Its scheduled, due and completed values are edited through
    /// the local date fields below and are written back only on submit.
    /// </summary>
    public InteractionEditModel SelectedInteraction { get; set; } = new();
    /// <summary>
    /// Set by HandleInteractionDefinitionChanged and shown HTML-decoded as plain text in the
    /// instructions tab.
    /// </summary>
    public string InstructionsTextPreviewValue { get; set; }
    private List<ApplicantListModel> _applicantList { get; set; } = new();
    private List<StudentQueryResponseModel> _studentsList { get; set; } = new();
    private List<InteractionDefinitionListModel> _interactionDefinitions { get; set; } = new();
    /// <summary>
    /// What the definition and result combos display. Both start as the very same instances as the
    /// master lists, and FilterByInteractionType replaces them with new filtered lists so the
    /// masters stay complete.
    /// </summary>
    private List<InteractionDefinitionListModel> _filteredInteractionDefinitions { get; set; } = new();
    private List<InteractionResultListModel> _filteredInteractionResults { get; set; } = new();
    private List<InteractionResultListModel> _interactionResults { get; set; } = new();
    private List<SelectOptionModel> _departments { get; set; } = new();
    private List<SelectOptionModel> _statuses { get; set; } = new();
    /// <summary>
    /// The two owner-type radio options. Their Code values "Advisor" and "Person" must match the
    /// string comparisons in the render code, in OnInitializedAsync and in HandleOwnerTypeChange.
    /// </summary>
    private List<SelectOptionModel> _roleOrPerson { get; set; } = new();
    private List<RoleListModel> _roles = new();
    private List<UserListModel> _staffList { get; set; } = new();
    private List<PersonListModel> _peopleList { get; set; } = new();
    /// <summary>
    /// Local wall-clock copies that the date pickers bind to. HandleInteractionSubmit turns them
    /// back into UTC DateTimeOffset values, so picker edits reach SelectedInteraction only when the
    /// form is submitted.
    /// </summary>
    private DateTime _dateScheduled { get; set; }
    private DateTime? _dueDate { get; set; }
    private DateTime? _dateCompleted { get; set; }
    /// <summary>
    /// "Person" shows the staff picker. "Advisor" shows the advisement-area and advisor pickers
    /// instead.
    /// </summary>
    private string _ownerType { get; set; } = "Person";
    private List<AdvisorListModel> _advisors { get; set; } = new();
    /// <summary>
    /// _advisors holds every advisor, loaded once. _filteredAdvisors is what the advisor combo
    /// shows, narrowed by HandleAdvisementAreaChange to the chosen advisement area.
    /// </summary>
    private List<AdvisorListModel> _filteredAdvisors { get; set; } = new();

    /// <summary>
    /// Builds card &gt; body &gt; tab strip with two tabs, each tab's content coming from its own
    /// method. Sequence numbers are fixed constants within each builder so the renderer can match
    /// frames across renders. Each nested RenderFragment gets its own builder and starts again at
    /// 0.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, Styles);
        builder.OpenComponent<TelerikCard>(1);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(card =>
        {
            card.OpenComponent<CardBody>(3);
            card.AddAttribute(4, "ChildContent", (RenderFragment)(body =>
            {
                body.OpenComponent<TelerikTabStrip>(5);
                body.AddAttribute(6, "ChildContent", (RenderFragment)(tabs =>
                {
                    tabs.OpenComponent<TabStripTab>(7);
                    tabs.AddComponentParameter(8, "Title", _loc["INTERACTION_DETAILS"].Value);
                    tabs.AddAttribute(9, "ChildContent", (RenderFragment)BuildDetailsTab);
                    tabs.CloseComponent();

                    tabs.OpenComponent<TabStripTab>(10);
                    tabs.AddComponentParameter(11, "Title", _loc["INSTRUCTIONS_NOTES"].Value);
                    tabs.AddAttribute(12, "ChildContent", (RenderFragment)BuildInstructionsTab);
                    tabs.CloseComponent();
                }));
                body.CloseComponent();

                // This standalone Close button appears only in read-only mode. It navigates the
                // same way the form's cancel event does.
                if (isReadonly)
                {
                    body.OpenElement(13, "div");
                    body.AddAttribute(14, "class", "pt-2");
                    body.OpenComponent<TelerikButton>(15);
                    body.AddComponentParameter(16, "ButtonType", ButtonType.Button);
                    body.AddComponentParameter(17, "Icon", FontIcon.Cancel);
                    body.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDetailClose));
                    body.AddAttribute(19, "ChildContent", (RenderFragment)(button => button.AddContent(0, _loc["CLOSE"].Value)));
                    body.CloseComponent();
                    body.CloseElement();
                }
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The fieldset's disabled attribute disables the native inputs inside it.
    /// DataAnnotationsValidator checks SelectedInteraction, so HandleInteractionSubmit runs only
    /// when the model's annotations pass.
    /// </summary>
    private void BuildDetailsTab(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "fieldset");
        // Blazor emits disabled when the value is true and omits the attribute when it is false.
        builder.AddAttribute(1, "disabled", isReadonly);
        builder.OpenComponent<TelerikForm>(2);
        builder.AddComponentParameter(3, "Columns", 4);
        builder.AddComponentParameter(4, "ColumnSpacing", "20px");
        builder.AddComponentParameter(5, "Model", SelectedInteraction);
        builder.AddComponentParameter(6, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleInteractionSubmit));
        builder.AddAttribute(7, "FormValidation", (RenderFragment)(validation =>
        {
            validation.OpenComponent<DataAnnotationsValidator>(0);
            validation.CloseComponent();
            validation.OpenComponent<TelerikValidationSummary>(1);
            validation.CloseComponent();
        }));
        builder.AddAttribute(8, "FormItems", (RenderFragment)BuildDetailItems);
        builder.AddAttribute(9, "FormButtons", (RenderFragment)BuildFormButtons);
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Column spans fill the 4-column grid row by row: type 4; definition 2 + result 2; subject 2 +
    /// status 2; owner type 2 + staff/area 1 + advisor 1; department 2 + person 2; two notes areas
    /// at 4 each; scheduled 2 + due 2; then completed 2. Outer sequence bases step by 10 because
    /// AddFormItem uses up to four slots from its base.
    /// </summary>
    private void BuildDetailItems(RenderTreeBuilder builder)
    {
        AddFormItem(builder, 0, 4, null, item =>
        {
            item.OpenElement(0, "div");
            item.AddAttribute(1, "class", "interaction-types-group");
            item.OpenElement(2, "label");
            item.AddAttribute(3, "class", "k-label k-form-label pt-3");
            item.AddContent(4, _loc["INTERACTION_TYPE"].Value);
            item.CloseElement();
            item.OpenComponent<TelerikButtonGroup>(5);
            item.AddComponentParameter(6, "SelectionMode", ButtonGroupSelectionMode.Single);
            item.AddComponentParameter(7, "Class", "pt-2");
            // Once the interaction has a SequenceId, its type buttons are disabled. The definition
            // combo below is locked by the same check.
            item.AddComponentParameter(8, "Enabled", !SelectedInteraction.SequenceId.HasValue);
            item.AddAttribute(9, "ChildContent", (RenderFragment)(group =>
            {
                // Each button passes its type id to FilterByInteractionType, which compares it to
                // InteractionTypeId on definitions and results. Bases step by 10 because each
                // button uses three sequence slots.
                AddInteractionTypeButton(group, 0, 1, "MEETING", "far fa-handshake");
                AddInteractionTypeButton(group, 10, 2, "PHONE_CALL", "far fa-phone-volume");
                AddInteractionTypeButton(group, 20, 3, "EMAIL", "far fa-envelope");
                AddInteractionTypeButton(group, 30, 4, "TEXT_MESSAGE", "far fa-comments");
                AddInteractionTypeButton(group, 40, 5, "WEB_MESSAGE", "far fa-browser");
            }));
            item.CloseComponent();
            item.CloseElement();
        });

        // Lists only the filtered definitions. Picking one runs
        // HandleInteractionDefinitionChanged, which stores the id, refreshes the instructions
        // preview and copies the definition's name into Subject.
        AddFormItem(builder, 10, 2, "InteractionDefinitionId", item =>
        {
            item.OpenComponent<SetupLabel>(0);
            item.AddComponentParameter(1, "For", "interactionDefinitionId");
            item.AddComponentParameter(2, "Route", "/settings/config/{instid}/communication/interactiondefinitions");
            item.AddComponentParameter(3, "Name", $"{_loc["INTERACTION_DEFINITION"]}*");
            item.CloseComponent();
            item.OpenComponent<TelerikComboBox<InteractionDefinitionListModel, int>>(4);
            item.AddComponentParameter(5, "Data", _filteredInteractionDefinitions);
            item.AddComponentParameter(6, "Id", "interactionDefinitionId");
            item.AddComponentParameter(7, "TextField", "Name");
            item.AddComponentParameter(8, "ValueField", "Id");
            item.AddComponentParameter(9, "ValueExpression", (Expression<Func<int>>)(() => SelectedInteraction.InteractionDefinitionId));
            item.AddComponentParameter(10, "Value", SelectedInteraction.InteractionDefinitionId);
            // Locked in read-only mode as well as once a SequenceId exists.
            item.AddComponentParameter(11, "Enabled", !isReadonly && !SelectedInteraction.SequenceId.HasValue);
            item.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int>(this, HandleInteractionDefinitionChanged));
            item.CloseComponent();
        });

        // Bound to a nullable id so the result can be empty. FilterByInteractionType resets it to
        // null whenever a type button is clicked.
        AddFormItem(builder, 20, 2, "InteractionResultId", item =>
        {
            item.OpenComponent<SetupLabel>(0);
            item.AddComponentParameter(1, "For", "interactionResultId");
            item.AddComponentParameter(2, "Route", "/settings/config/{instid}/communication/interactionresults");
            item.AddComponentParameter(3, "Name", _loc["INTERACTION_RESULT"].Value);
            item.CloseComponent();
            item.OpenComponent<TelerikComboBox<InteractionResultListModel, int?>>(4);
            item.AddComponentParameter(5, "Data", _filteredInteractionResults);
            item.AddComponentParameter(6, "Id", "interactionResultId");
            item.AddComponentParameter(7, "TextField", "Name");
            item.AddComponentParameter(8, "ValueField", "Id");
            item.AddComponentParameter(9, "ValueExpression", (Expression<Func<int?>>)(() => SelectedInteraction.InteractionResultId));
            item.AddComponentParameter(10, "Value", SelectedInteraction.InteractionResultId);
            item.AddComponentParameter(11, "Enabled", !isReadonly);
            item.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int?>(this, HandleInteractionResultChanged));
            item.CloseComponent();
        });

        // A FormItem with a Field but no Template, so the form generates the Subject editor
        // itself. Choosing a definition overwrites whatever was typed here.
        builder.OpenComponent<FormItem>(30);
        builder.AddComponentParameter(31, "ColSpan", 2);
        builder.AddComponentParameter(32, "Field", "Subject");
        builder.AddComponentParameter(33, "LabelText", $"{_loc["SUBJECT"]}*");
        builder.CloseComponent();

        AddFormItem(builder, 40, 2, "InteractionStatusId", item =>
        {
            item.OpenElement(0, "label");
            item.AddAttribute(1, "class", "k-label k-form-label");
            item.AddAttribute(2, "for", "statuses");
            item.AddContent(3, $"{_loc["STATUS"]}*");
            item.CloseElement();
            item.OpenComponent<TelerikComboBox<SelectOptionModel, int>>(4);
            item.AddComponentParameter(5, "Data", _statuses);
            item.AddComponentParameter(6, "Id", "statuses");
            // Enabled is always true here, so isReadonly reaches this combo only through the
            // surrounding fieldset.
            item.AddComponentParameter(7, "Enabled", true);
            item.AddComponentParameter(8, "TextField", "Name");
            item.AddComponentParameter(9, "ValueField", "Id");
            item.AddComponentParameter(10, "Width", "100%");
            item.AddComponentParameter(11, "Value", SelectedInteraction.InteractionStatusId);
            item.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int>(this, value => SelectedInteraction.InteractionStatusId = value));
            item.AddComponentParameter(13, "ValueExpression", (Expression<Func<int>>)(() => SelectedInteraction.InteractionStatusId));
            item.CloseComponent();
        });

        AddFormItem(builder, 50, 2, null, item =>
        {
            item.OpenElement(0, "label");
            item.AddContent(1, _loc["OWNER_TYPE"].Value);
            item.CloseElement();
            item.OpenComponent<TelerikRadioGroup<SelectOptionModel, string>>(2);
            item.AddComponentParameter(3, "Layout", RadioGroupLayout.Horizontal);
            item.AddComponentParameter(4, "Data", _roleOrPerson);
            item.AddComponentParameter(5, "TextField", "Name");
            item.AddComponentParameter(6, "ValueField", "Code");
            // ValueChanged stores the new value in _ownerType, and OnChange runs
            // HandleOwnerTypeChange. That handler reads _ownerType to decide which owner id to
            // clear, so it depends on the new value already being stored.
            item.AddComponentParameter(7, "OnChange", EventCallback.Factory.Create<object>(this, HandleOwnerTypeChange));
            item.AddComponentParameter(8, "Value", _ownerType);
            item.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _ownerType = value));
            item.AddComponentParameter(10, "ValueExpression", (Expression<Func<string>>)(() => _ownerType));
            item.CloseComponent();
        });

        // A one-column cell that shows the staff picker in Person mode and the advisement-area
        // picker in Advisor mode. The two branches use different sequence ranges (0–13 and 20–34),
        // so switching modes replaces the frames instead of patching one control into the other.
        AddFormItem(builder, 60, 1, null, item =>
        {
            if (_ownerType == "Person")
            {
                item.OpenElement(0, "label");
                item.AddAttribute(1, "class", "k-label k-form-label");
                item.AddAttribute(2, "for", "staffid");
                item.AddContent(3, $"{_loc["STAFF"]}*");
                item.CloseElement();
                item.OpenComponent<TelerikComboBox<UserListModel, int?>>(4);
                item.AddComponentParameter(5, "Data", _staffList);
                item.AddComponentParameter(6, "Id", "staffid");
                item.AddComponentParameter(7, "DebounceDelay", 200);
                item.AddComponentParameter(8, "TextField", "Name");
                // Stores the selected user's PersonId, not its list position, in
                // SelectedInteraction.StaffPersonId.
                item.AddComponentParameter(9, "ValueField", "PersonId");
                item.AddComponentParameter(10, "Filterable", true);
                item.AddComponentParameter(11, "Value", SelectedInteraction.StaffPersonId);
                item.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => SelectedInteraction.StaffPersonId = value));
                item.AddComponentParameter(13, "ValueExpression", (Expression<Func<int?>>)(() => SelectedInteraction.StaffPersonId));
                item.CloseComponent();
                return;
            }

            item.OpenElement(20, "label");
            item.AddAttribute(21, "for", "advisementarea");
            item.AddAttribute(22, "class", "k-label k-form-label");
            item.AddContent(23, _loc["ADVISEMENT_AREA"].Value);
            item.CloseElement();
            item.OpenComponent<TelerikComboBox<SelectOptionModel, string>>(24);
            item.AddComponentParameter(25, "Data", _departments);
            item.AddComponentParameter(26, "Id", "advisementarea");
            item.AddComponentParameter(27, "DebounceDelay", 200);
            item.AddComponentParameter(28, "TextField", "Name");
            item.AddComponentParameter(29, "ValueField", "Code");
            // Draws from the same _departments list as the department combo. OnChange runs
            // HandleAdvisementAreaChange, which reads SelectedInteraction.AdvisorAdvisementArea as
            // ValueChanged stored it.
            item.AddComponentParameter(30, "OnChange", EventCallback.Factory.Create<object>(this, HandleAdvisementAreaChange));
            item.AddComponentParameter(31, "Filterable", true);
            item.AddComponentParameter(32, "Value", SelectedInteraction.AdvisorAdvisementArea);
            item.AddComponentParameter(33, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SelectedInteraction.AdvisorAdvisementArea = value));
            item.AddComponentParameter(34, "ValueExpression", (Expression<Func<string>>)(() => SelectedInteraction.AdvisorAdvisementArea));
            item.CloseComponent();
        });

        // In Person mode this cell renders empty but still takes its column, which keeps the grid
        // row at four columns.
        AddFormItem(builder, 70, 1, null, item =>
        {
            if (_ownerType == "Advisor")
            {
                item.OpenElement(0, "label");
                item.AddAttribute(1, "for", "advisorId");
                item.AddAttribute(2, "class", "k-label k-form-label");
                item.AddContent(3, _loc["ADVISOR"].Value);
                item.CloseElement();
                item.OpenComponent<TelerikComboBox<AdvisorListModel, int?>>(4);
                item.AddComponentParameter(5, "Data", _filteredAdvisors);
                item.AddComponentParameter(6, "Id", "advisorId");
                item.AddComponentParameter(7, "DebounceDelay", 200);
                item.AddComponentParameter(8, "TextField", "Name");
                item.AddComponentParameter(9, "ValueField", "Id");
                item.AddComponentParameter(10, "Filterable", true);
                item.AddComponentParameter(11, "Value", SelectedInteraction.AdvisorId);
                item.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => SelectedInteraction.AdvisorId = value));
                item.AddComponentParameter(13, "ValueExpression", (Expression<Func<int?>>)(() => SelectedInteraction.AdvisorId));
                item.CloseComponent();
            }
        });

        // The department chosen here also decides the label and person type of the person picker
        // below, which change on the next render.
        AddFormItem(builder, 80, 2, "Department", item =>
        {
            item.OpenElement(0, "label");
            item.AddAttribute(1, "class", "k-label k-form-label");
            item.AddAttribute(2, "for", "department");
            item.AddContent(3, _loc["DEPARTMENT"].Value);
            item.CloseElement();
            item.OpenComponent<TelerikComboBox<SelectOptionModel, string>>(4);
            item.AddComponentParameter(5, "Data", _departments);
            item.AddComponentParameter(6, "Id", "department");
            item.AddComponentParameter(7, "Filterable", true);
            item.AddComponentParameter(8, "TextField", "Name");
            item.AddComponentParameter(9, "ValueField", "Code");
            item.AddComponentParameter(10, "Width", "100%");
            item.AddComponentParameter(11, "Value", SelectedInteraction.Department);
            item.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SelectedInteraction.Department = value));
            item.AddComponentParameter(13, "ValueExpression", (Expression<Func<string>>)(() => SelectedInteraction.Department));
            item.CloseComponent();
        });

        AddFormItem(builder, 90, 2, "StudentId", item =>
        {
            string personLabel;
            PersonTypes personType;
            // An exact, case-sensitive match on "admissions" switches to applicants. Any other
            // value, including null, falls through to students.
            if (SelectedInteraction.Department == "admissions")
            {
                personLabel = _loc["APPLICANT_PROSPECT"];
                personType = PersonTypes.Applicant;
            }
            else
            {
                personLabel = _loc["STUDENT"];
                personType = PersonTypes.Student;
            }

            item.OpenElement(0, "label");
            item.AddAttribute(1, "class", "k-label k-form-label");
            item.AddAttribute(2, "for", "studentid");
            item.AddContent(3, personLabel + "*");
            item.CloseElement();
            item.OpenComponent<PersonComboBox>(4);
            item.AddComponentParameter(5, "PersonList", _peopleList);
            item.AddComponentParameter(6, "StudentsOnly", true);
            item.AddComponentParameter(7, "PeopleToShow", 10);
            item.AddComponentParameter(8, "MinimumLetters", 3);
            item.AddComponentParameter(9, "PersonType", personType);
            // The person can only be chosen while creating. For an existing interaction the stored
            // PersonId is shown but cannot be changed.
            item.AddComponentParameter(10, "Enabled", Id == 0);
            item.AddComponentParameter(11, "PersonId", SelectedInteraction.PersonId);
            item.AddComponentParameter(12, "PersonIdChanged", EventCallback.Factory.Create<int>(this, value => SelectedInteraction.PersonId = value));
            item.CloseComponent();
        });

        // The same two notes areas also appear in the instructions tab, bound to the same
        // properties. Text typed in one tab therefore shows in the other after the next render.
        AddNotesItem(builder, 100, 4, "InteractionDetail", "interactionDetail", "INTERACTION_DETAIL",
            SelectedInteraction.InteractionDetail, value => SelectedInteraction.InteractionDetail = value, () => SelectedInteraction.InteractionDetail);
        AddNotesItem(builder, 110, 4, "FollowupNotes", "followupNotes", "FOLLOW_UP_NOTES",
            SelectedInteraction.FollowupNotes, value => SelectedInteraction.FollowupNotes = value, () => SelectedInteraction.FollowupNotes);

        // Scheduled is bound to a non-nullable DateTime and always has a value. The due and
        // completed pickers below use DateTime? so they can be left empty.
        AddFormItem(builder, 120, 2, "DateScheduled", item =>
        {
            item.OpenElement(0, "label");
            item.AddAttribute(1, "for", "dateScheduled");
            item.AddContent(2, $"{_loc["DATE_SCHEDULED"]}*");
            item.CloseElement();
            item.OpenComponent<TelerikDateTimePicker<DateTime>>(3);
            // "g" is the .NET general short date and short time pattern, so the display follows
            // the current culture.
            item.AddComponentParameter(4, "Format", "g");
            item.AddComponentParameter(5, "Id", "dateScheduled");
            item.AddComponentParameter(6, "Enabled", !isReadonly);
            item.AddComponentParameter(7, "Value", _dateScheduled);
            item.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => _dateScheduled = value));
            item.AddComponentParameter(9, "ValueExpression", (Expression<Func<DateTime>>)(() => _dateScheduled));
            item.CloseComponent();
        });

        AddFormItem(builder, 130, 2, "DueDate", item =>
        {
            item.OpenElement(0, "label");
            item.AddAttribute(1, "for", "dueDate");
            item.AddContent(2, _loc["DUE_DATE"].Value);
            item.CloseElement();
            item.OpenComponent<TelerikDateTimePicker<DateTime?>>(3);
            item.AddComponentParameter(4, "Format", "g");
            item.AddComponentParameter(5, "Id", "dueDate");
            item.AddComponentParameter(6, "Enabled", !isReadonly);
            item.AddComponentParameter(7, "Value", _dueDate);
            item.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => _dueDate = value));
            item.AddComponentParameter(9, "ValueExpression", (Expression<Func<DateTime?>>)(() => _dueDate));
            item.CloseComponent();
        });

        AddFormItem(builder, 140, 2, "DateCompleted", item =>
        {
            item.OpenElement(0, "label");
            item.AddAttribute(1, "for", "dateCompleted");
            item.AddContent(2, _loc["DATE_COMPLETED"].Value);
            item.CloseElement();
            item.OpenComponent<TelerikDateTimePicker<DateTime?>>(3);
            item.AddComponentParameter(4, "Format", "g");
            item.AddComponentParameter(5, "Id", "dateCompleted");
            item.AddComponentParameter(6, "Enabled", !isReadonly);
            item.AddComponentParameter(7, "Value", _dateCompleted);
            item.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => _dateCompleted = value));
            item.AddComponentParameter(9, "ValueExpression", (Expression<Func<DateTime?>>)(() => _dateCompleted));
            item.CloseComponent();
        });
    }

    /// <summary>
    /// The left column shows the definition's instructions read-only. The right column holds a
    /// second TelerikForm with the two notes areas and the same buttons. Submitting here runs the
    /// same handler on the same model, so the details-tab edits are saved too.
    /// </summary>
    private void BuildInstructionsTab(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "fieldset");
        builder.AddAttribute(1, "disabled", isReadonly);
        builder.OpenElement(2, "div");
        // Fixed viewport-relative height with its own scrollbar, so long instructions scroll
        // inside the tab rather than the page.
        builder.AddAttribute(3, "style", "height: calc(100vh - 15rem); overflow-y: scroll; scroll-behavior: auto;");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "k-form-layout k-d-grid k-grid-cols-2 gap-20");
        builder.AddAttribute(6, "style", "height: 90%");

        builder.OpenElement(7, "div");
        builder.OpenElement(8, "label");
        builder.AddAttribute(9, "for", "instructionsNotes");
        builder.AddAttribute(10, "class", "k-label k-form-label");
        builder.AddContent(11, _loc["INSTRUCTIONS"].Value);
        builder.CloseElement();
        builder.OpenElement(12, "span");
        builder.AddAttribute(13, "class", "k-input k-input-solid k-rounded-md k-input-md h-100 p-2 display-block");
        // HtmlDecode turns entities into characters. AddContent then inserts the result as a text
        // node, so any tags appear as literal text instead of markup.
        builder.AddContent(14, HttpUtility.HtmlDecode(InstructionsTextPreviewValue));
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(15, "div");
        builder.OpenComponent<TelerikForm>(16);
        builder.AddComponentParameter(17, "Model", SelectedInteraction);
        builder.AddComponentParameter(18, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleInteractionSubmit));
        builder.AddAttribute(19, "FormItems", (RenderFragment)(items =>
        {
            items.OpenElement(0, "fieldset");
            items.AddAttribute(1, "disabled", isReadonly);
            AddNotesItem(items, 10, 2, "InteractionDetail", "interactionDetail", "INTERACTION_DETAIL",
                SelectedInteraction.InteractionDetail, value => SelectedInteraction.InteractionDetail = value, () => SelectedInteraction.InteractionDetail);
            AddNotesItem(items, 20, 2, "FollowupNotes", "followupNotes", "FOLLOW_UP_NOTES",
                SelectedInteraction.FollowupNotes, value => SelectedInteraction.FollowupNotes = value, () => SelectedInteraction.FollowupNotes);
            items.CloseElement();
        }));
        builder.AddAttribute(20, "FormButtons", (RenderFragment)BuildFormButtons);
        builder.CloseComponent();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Shared by both tab forms. Cancel uses the same navigation as the Close button.
    /// </summary>
    private void BuildFormButtons(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FormButtonsComponent>(0);
        builder.AddComponentParameter(1, "isReadonly", isReadonly);
        builder.AddComponentParameter(2, "OnCancelEvent", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDetailClose));
        builder.CloseComponent();
    }

    /// <summary>
    /// Uses sequence slots base to base+3, so callers space their bases by 10. For example, base 40
    /// gives FormItem 40, ColSpan 41, Field 42 and Template 43. When field is null the +2 slot is
    /// simply skipped, which keeps Template at +3 in both cases.
    /// </summary>
    private static void AddFormItem(RenderTreeBuilder builder, int sequence, int colSpan, string? field, RenderFragment template)
    {
        builder.OpenComponent<FormItem>(sequence);
        builder.AddComponentParameter(sequence + 1, "ColSpan", colSpan);
        if (field is not null)
        {
            builder.AddComponentParameter(sequence + 2, "Field", field);
        }
        builder.AddComponentParameter(sequence + 3, "Template", template);
        builder.CloseComponent();
    }

    private void AddInteractionTypeButton(RenderTreeBuilder builder, int sequence, int interactionTypeId, string titleKey, string iconClass)
    {
        builder.OpenComponent<ButtonGroupToggleButton>(sequence);
        // The lambda captures this call's interactionTypeId, so each button filters by its own id.
        // It uses slots sequence to sequence+2.
        builder.AddComponentParameter(sequence + 1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => FilterByInteractionType(interactionTypeId)));
        builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(button =>
        {
            button.OpenElement(0, "i");
            button.AddAttribute(1, "title", _loc[titleKey].Value);
            button.AddAttribute(2, "class", iconClass);
            button.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The text area needs the Value, ValueChanged and ValueExpression triple for two-way binding
    /// and validation messages, so the caller supplies the current value, a setter and a getter
    /// expression. value is read each time the fragment is built, so it reflects the model at that
    /// render.
    /// </summary>
    private void AddNotesItem(RenderTreeBuilder builder, int sequence, int colSpan, string field, string id, string labelKey,
        string value, Action<string> setValue, Expression<Func<string>> valueExpression)
    {
        AddFormItem(builder, sequence, colSpan, field, item =>
        {
            item.OpenElement(0, "label");
            item.AddAttribute(1, "for", id);
            item.AddAttribute(2, "class", "k-label k-form-label");
            item.AddContent(3, _loc[labelKey].Value);
            item.CloseElement();
            item.OpenComponent<TelerikTextArea>(4);
            item.AddComponentParameter(5, "Id", id);
            item.AddComponentParameter(6, "ResizeMode", TextAreaResizeMode.Auto);
            item.AddComponentParameter(7, "Enabled", !isReadonly);
            item.AddComponentParameter(8, "Value", value);
            item.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            item.AddComponentParameter(10, "ValueExpression", valueExpression);
            item.CloseComponent();
        });
    }

    /// <summary>
    /// Departments are read first because the owner type is derived from them. The existing
    /// interaction must be loaded before its dates are copied into the local picker fields.
    /// HandleInteractionDefinitionChanged runs before the definition lists are fetched, so
    /// _filteredInteractionDefinitions is still empty at that point: the stored Subject is kept and
    /// only the instructions preview is set.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        _departments = _lists.GetInteractionDepartments();

        if (Id != 0)
        {
            SelectedInteraction = await _interactionService.GetAsync(Id);
            // The owner type is Advisor exactly when the stored advisement area equals one of the
            // department codes. A null or unmatched area gives Person.
            _ownerType = _departments.Any(x => x.Code == SelectedInteraction.AdvisorAdvisementArea) ? "Advisor" : "Person";
            await HandleInteractionDefinitionChanged(SelectedInteraction.InteractionDefinitionId);
        }
        else
        {
            // A new interaction defaults its scheduled time to now, and the value is copied into
            // _dateScheduled below.
            SelectedInteraction.DateScheduled = DateTime.Now;

            if (StudentId != 0)
            {
                await HandlePersonChange(StudentId);
            }
        }

        _statuses = _lists.GetInteractionStatuses();
        _roleOrPerson = new List<SelectOptionModel>()
                                    { new(){Code = "Advisor", Name = _loc["ADVISOR"]},
                                      new(){Code = "Person", Name = _loc["PERSON"]}
                                    };

        // ToLocalTime().DateTime yields local wall-clock time for the pickers. For example, a
        // stored 12:00 at +00:00 shows as 14:00 on a machine at +02:00.
        _dateScheduled = SelectedInteraction.DateScheduled.ToLocalTime().DateTime;
        _dueDate = SelectedInteraction.DueDate?.ToLocalTime().DateTime;
        _dateCompleted = SelectedInteraction.DateCompleted?.ToLocalTime().DateTime;

        // A new interaction requests the lists with null ids. An existing one passes its stored
        // definition and result ids along with the active-only flag.
        var interactionDefinitionId = Id == 0 ? (int?)null : SelectedInteraction.InteractionDefinitionId;
        var selectedInteractionResultId = Id == 0 ? (int?)null : SelectedInteraction.InteractionResultId;

        _interactionDefinitions = await _interactionDefinitionService.GetListAsync(true, interactionDefinitionId);
        _interactionResults     = await _interactionResultService.GetListAsync(isActive: true, selectedInteractionResultId);
        // The current StaffPersonId is passed along with the active-only flag.
        _staffList              = await _userService.GetListAsync(activeOnly: true, SelectedInteraction.StaffPersonId);
        _advisors               = await _advisorService.GetListAsync(false);

        // Until a type button is clicked, the combos show the full lists.
        _filteredInteractionDefinitions = _interactionDefinitions;
        _filteredInteractionResults = _interactionResults;

        _applicantList = await _applicantsService.GetTopAsync(10);

        // Statuses are displayed in alphabetical order of their names.
        _statuses = _statuses.OrderBy(x => x.Name).ToList();

        var allAdvisors = _advisors.ToArray();

        // The advisor combo starts with every advisor, held in a separate list instance from
        // _advisors.
        _filteredAdvisors = allAdvisors.ToList();

        // Requests a render after all the awaited loads have filled the lists.
        StateHasChanged();

    }

    /// <summary>
    /// Filtering always starts from the master lists, so clicking one type after another works
    /// repeatedly. Both selections are cleared because an earlier choice may belong to another
    /// type, and a definition id of 0 means none is chosen. The instructions preview and Subject
    /// are not reset here.
    /// </summary>
    private void FilterByInteractionType(int value)
    {
        _filteredInteractionDefinitions = _interactionDefinitions.Where(x => x.InteractionTypeId == value).ToList();
        _filteredInteractionResults = _interactionResults.Where(x => x.InteractionTypeId == value).ToList();

        SelectedInteraction.InteractionDefinitionId = 0;
        SelectedInteraction.InteractionResultId = null;

        StateHasChanged();
    }

    /// <summary>
    /// new DateTimeOffset(DateTime) treats local or unspecified-kind values as local time. For
    /// example, a picker value of 14:00 on a +02:00 machine becomes 14:00+02:00, and
    /// ToUniversalTime gives 12:00+00:00, the reverse of the conversion done on load.
    /// </summary>
    private async Task HandleInteractionSubmit()
    {
        SelectedInteraction.DateScheduled = new DateTimeOffset(_dateScheduled).ToUniversalTime();
        SelectedInteraction.DueDate = _dueDate is not null ? new DateTimeOffset(_dueDate.Value).ToUniversalTime() : null;
        SelectedInteraction.DateCompleted = _dateCompleted is not null ? new DateTimeOffset(_dateCompleted.Value).ToUniversalTime() : null;

        HttpResponseMessage response;

        // The model's own Id, not the route Id, decides between add and update.
        if (SelectedInteraction.Id == 0)
        {
            response = await _interactionService.AddAsync(SelectedInteraction);
        }
        else
        {
            response = await _interactionService.UpdateAsync(SelectedInteraction);
        }

        // On success a message is shown and the page navigates back to the list. On failure it
        // stays on the form and shows the response body as the error detail.
        if (response.IsSuccessStatusCode)
        {
            notifier.ShowSuccess(_loc["INTERACTION_SAVED"]);
            HandleDetailClose();
        }
        else
        {
            var content = await response.Content.ReadAsStringAsync();
            notifier.ShowError(_loc["SAVE_FAILED"], content);
        }

    }


    /// <summary>
    /// Called from the definition combo and once during initialization. The definition is fetched
    /// by id to get its Instructions, and only an empty string is replaced by the localized
    /// fallback text. Subject is overwritten only when the id is found in the currently filtered
    /// list.
    /// </summary>
    private async Task HandleInteractionDefinitionChanged(int value)
    {
        SelectedInteraction.InteractionDefinitionId = value;

        var interactionDefinition = await _interactionDefinitionService.GetAsync(value);
        InstructionsTextPreviewValue = interactionDefinition.Instructions != string.Empty ? interactionDefinition.Instructions : _loc["NO_INSTRUCTIONS_AVAILABLE"];

        var selectedDefinition = _filteredInteractionDefinitions.FirstOrDefault(w => w.Id == value);
        if (selectedDefinition is not null)
        {
            SelectedInteraction.Subject = selectedDefinition.Name;
        }
    }

    /// <summary>
    /// Clears the owner id that belongs to the mode not selected, so a save carries AdvisorId or
    /// StaffPersonId but not both. AdvisorAdvisementArea is left as it is.
    /// </summary>
    private void HandleOwnerTypeChange()
    {
        if (_ownerType == "Person")
        {
            SelectedInteraction.AdvisorId = null;
        }
        else
        {
            SelectedInteraction.StaffPersonId = null;
        }
    }

    /// <summary>
    /// Mirrors the two routes. A StudentId of 0 returns to the module-wide list, and any other
    /// value returns to that student's list.
    /// </summary>
    private void HandleDetailClose()
    {
        if (StudentId == 0)
        {
            _navigationManager.NavigateTo($"{moduleName}/interactionslist");
        }
        else
        {
            _navigationManager.NavigateTo($"{moduleName}/{StudentId}/interactionslist");
        }
    }

    private void HandleAdvisementAreaChange()
    {
        // Keeps only the advisors whose AdvisementArea exactly equals the chosen area, then copies
        // the result into a new list. SelectedInteraction.AdvisorId is left unchanged.
        _filteredAdvisors = _advisors.Where(x => x.AdvisementArea == SelectedInteraction.AdvisorAdvisementArea).ToList();

        var allAdvisors = _filteredAdvisors.ToArray();

        _filteredAdvisors = allAdvisors.ToList();
    }

    private void HandleInteractionResultChanged(int? value)
    {
        SelectedInteraction.InteractionResultId = value;
    }

    /// <summary>
    /// Looks up the student for the route's StudentId and stores its PersonId, which is the value
    /// the person picker binds to.
    /// </summary>
    private async Task HandlePersonChange(int value)
    {
        var selectedStudent = await _studentsService.GetAsync(value);
        SelectedInteraction.PersonId = selectedStudent.PersonId;
    }

}
