/*
 * Renders and saves the edit form for one employer job posting. OnInitializedAsync loads the
 * lookup lists and either a fresh model or the stored job. BuildRenderTree and BuildFormItems then
 * bind every input two-way to _entity through the AddLabel, AddSetupLabel and AddComboBox helpers.
 * Picking an employer runs HandleEmployerChanged, which reloads _selectedEmployer and its staff;
 * the supervisor combo box and the staff grid both read from that object. On a valid submit,
 * SaveItem adds or updates the job. After a successful save, and on cancel through OnClear,
 * control either goes up one navigation level or passes to the parent's OnFormClosing callback.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.CareerServices;
using WelreVio.Sis.WebApp.Shared.Models.CareerServices.StaticLists;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.CareerServices;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Common;
using WelreVio.Web.Shared.Framework;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Linq.Expressions;
using System.Net.Http.Json;

namespace WelreVio.Web.Shared.CareerServices;

public class EmployerJobDetailsForm : ComponentBase
{
    [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
    [Inject] private IHttpClientFactory _httpClientFactory { get; set; }
    [Inject] private ICareerServicesConstantsLists _lists { get; set; } = default!;
    [Inject] private IProgramsService _programService { get; set; }
    [Inject] private IJobTypesService _jobTypeService { get; set; }
    [Inject] private IUsersService _userService { get; set; }
    [Inject] private IEmployersService _employerService { get; set; }
    [Inject] private IEmployerJobsService _employerJobService { get; set; }
    [Inject] private NavigationManager _navigationManager { get; set; }

    /// <summary>
    /// Zero means a new job: OnInitializedAsync builds an empty model instead of fetching one. Any
    /// other value is passed to the employer jobs service to load the job.
    /// </summary>
    [Parameter] public int id { get; set; }
    /// <summary>
    /// When a parent supplies this callback, cancel and a successful save call it instead of
    /// navigating away.
    /// </summary>
    [Parameter] public EventCallback OnFormClosing { get; set; }
    [Parameter] public int EmployerJobIdValue { get; set; }
    /// <summary>
    /// Receives the id that SaveItem reads from the save response body, and only when OnFormClosing
    /// has a delegate.
    /// </summary>
    [Parameter] public EventCallback<int> EmployerJobIdValueChanged { get; set; }

    [CascadingParameter] public NotificationComponent notifier { get; set; }
    /// <summary>
    /// Cascaded read-only flag. It disables the surrounding fieldset and each input on its own, and
    /// it adds a separate Close button under the form.
    /// </summary>
    [CascadingParameter] private bool isReadonly { get; set; }

    private TelerikForm ActivityDefinitionForm { get; set; }
    /// <summary>
    /// The model the form validates and every input writes into. OnInitializedAsync replaces it, so
    /// any earlier reference to the first instance goes stale.
    /// </summary>
    private EmployerJobEditModel _entity { get; set; } = new();
    private List<EmployerListModel> _employers { get; set; } = new();
    private List<JobTypeModel> _jobTypes { get; set; } = new();
    private List<ReferenceItemModel> _jobStatuses { get; set; } = new();
    private List<ProgramListModel> _programList { get; set; } = new();
    private List<SelectOptionModel> _frequencyTypes { get; set; } = new();
    /// <summary>
    /// Source of the supervisor options and of the employer passed to StaffMembersGrid.
    /// HandleEmployerChanged, OnInitializedAsync for existing jobs, and the grid's EmployerChanged
    /// callback each replace it.
    /// </summary>
    private EmployerEditModel _selectedEmployer { get; set; } = new();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "fieldset");
        // Blazor leaves out a boolean attribute whose value is false, so the fieldset is only
        // disabled while isReadonly is true.
        builder.AddAttribute(1, "disabled", isReadonly);

        builder.OpenComponent<TelerikForm>(2);
        builder.AddAttribute(3, "Model", _entity);
        builder.AddAttribute(4, "Columns", 1);
        // The form calls SaveItem only after the DataAnnotationsValidator below finds no errors on
        // _entity.
        builder.AddAttribute(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SaveItem));
        builder.AddAttribute(6, "FormValidation", (RenderFragment)(validation =>
        {
            validation.OpenComponent<DataAnnotationsValidator>(0);
            validation.CloseComponent();
            validation.OpenComponent<TelerikValidationSummary>(1);
            validation.CloseComponent();
        }));
        builder.AddAttribute(7, "FormItems", (RenderFragment)BuildFormItems);
        builder.AddAttribute(8, "FormButtons", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<FormButtonsComponent>(0);
            buttons.AddAttribute(1, "isReadonly", isReadonly);
            // The cancel button inside the form buttons follows the same close-or-navigate path as
            // the read-only Close button.
            buttons.AddAttribute(2, "OnCancelEvent", EventCallback.Factory.Create<MouseEventArgs>(this, OnClear));
            buttons.CloseComponent();
        }));
        builder.AddComponentReferenceCapture(9, form => ActivityDefinitionForm = (TelerikForm)form);
        builder.CloseComponent();

        builder.CloseElement();

        // A disabled fieldset also disables the buttons inside it. That is why this Close button
        // is rendered after the fieldset closes, so it stays clickable in read-only mode.
        if (isReadonly)
        {
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "pt-2");
            builder.OpenComponent<TelerikButton>(12);
            builder.AddAttribute(13, "ButtonType", ButtonType.Button);
            builder.AddAttribute(14, "Icon", FontIcon.Cancel);
            builder.AddAttribute(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClear));
            builder.AddAttribute(16, "ChildContent", (RenderFragment)(content =>
            {
                content.AddContent(0, _loc["CLOSE"].Value);
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Builds one two-column group of form items. Inside each template, the shared helpers use
    /// fixed sequence ranges: 0–3 for AddLabel, 4–8 for AddSetupLabel and 20–30 for AddComboBox.
    /// Inline components use 10–19, so a template that mixes them never reuses a sequence number.
    /// </summary>
    private void BuildFormItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FormGroup>(0);
        builder.AddAttribute(1, "LabelText", _loc["EMPLOYER_JOBS"].Value);
        builder.AddAttribute(2, "Columns", 2);
        builder.AddAttribute(3, "ColumnSpacing", "20px");
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<FormItem>(0);
            group.AddAttribute(1, "Field", "JobTitle");
            group.AddAttribute(2, "LabelText", _loc["JOB_TITLE"].Value);
            group.CloseComponent();

            group.OpenComponent<FormItem>(3);
            group.AddAttribute(4, "Field", "SalaryAmount");
            // This template replaces the default editor with a salary-type combo box bound to
            // FrequencyTypeId, listing _frequencyTypes by Name.
            group.AddAttribute(5, "Template", (RenderFragment)(item =>
            {
                AddLabel(item, "frequencyType", _loc["SALARY_TYPE"].Value);
                AddComboBox(item, "frequencyType", _frequencyTypes, "Name", _entity.FrequencyTypeId,
                    value => _entity.FrequencyTypeId = value, () => _entity.FrequencyTypeId);
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(6);
            group.AddAttribute(7, "Field", "SalaryAmount");
            group.AddAttribute(8, "LabelText", _loc["SALARY_AMOUNT"].Value);
            group.CloseComponent();

            group.OpenComponent<FormItem>(9);
            group.AddAttribute(10, "Field", "DateAvailable");
            group.AddAttribute(11, "Template", (RenderFragment)(item =>
            {
                AddLabel(item, "dateAvailable", _loc["DATE_AVAILABLE"].Value);
                // Binds the non-nullable DateAvailable, so the picker always holds a value.
                // DateClosed below uses a nullable picker and can stay empty.
                item.OpenComponent<TelerikDateTimePicker<DateTimeOffset>>(10);
                item.AddAttribute(11, "Format", "g");
                item.AddAttribute(12, "Id", "dateAvailable");
                item.AddAttribute(13, "Enabled", !isReadonly);
                item.AddAttribute(14, "Value", _entity.DateAvailable);
                item.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<DateTimeOffset>(this, value => _entity.DateAvailable = value));
                // The ValueExpression lets the form's validation find the bound field, so
                // data-annotation messages attach to this picker.
                item.AddAttribute(16, "ValueExpression", (Expression<Func<DateTimeOffset>>)(() => _entity.DateAvailable));
                item.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(12);
            group.AddAttribute(13, "Field", "DateClosed");
            group.AddAttribute(14, "Template", (RenderFragment)(item =>
            {
                AddLabel(item, "dateClosed", _loc["DATE_CLOSED"].Value);
                item.OpenComponent<TelerikDateTimePicker<DateTimeOffset?>>(10);
                item.AddAttribute(11, "Format", "g");
                item.AddAttribute(12, "Id", "dateClosed");
                item.AddAttribute(13, "Enabled", !isReadonly);
                item.AddAttribute(14, "Value", _entity.DateClosed);
                item.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<DateTimeOffset?>(this, value => _entity.DateClosed = value));
                item.AddAttribute(16, "ValueExpression", (Expression<Func<DateTimeOffset?>>)(() => _entity.DateClosed));
                item.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(15);
            group.AddAttribute(16, "Template", (RenderFragment)(item =>
            {
                // The trailing asterisk marks the field as required in the label text. SetupLabel
                // also receives the settings route for job types.
                AddSetupLabel(item, "jobType", "/settings/config/0/careerservices/jobtypes", $"{_loc["JOB_TYPE"]} *");
                AddComboBox(item, "jobType", _jobTypes, "Name", _entity.JobTypeId,
                    value => _entity.JobTypeId = value, () => _entity.JobTypeId);
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(17);
            group.AddAttribute(18, "Template", (RenderFragment)(item =>
            {
                AddSetupLabel(item, "jobStatuses", "/settings/config/0/careerservices/jobstatuses", $"{_loc["JOB_STATUS"]} *");
                AddComboBox(item, "jobStatuses", _jobStatuses, "Name", _entity.JobStatusId,
                    value => _entity.JobStatusId = value, () => _entity.JobStatusId);
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(19);
            group.AddAttribute(20, "Field", "Programs");
            group.AddAttribute(21, "Template", (RenderFragment)(item =>
            {
                // _programList holds active programs plus any already linked to this job, so
                // existing links still show a name.
                AddSetupLabel(item, "programs", "/settings/config/{instid}/academics/programs", _loc["ASSOCIATED_PROGRAMS"].Value);
                item.OpenComponent<TelerikMultiSelect<ProgramListModel, int>>(10);
                item.AddAttribute(11, "Id", "programs");
                item.AddAttribute(12, "Data", _programList);
                item.AddAttribute(13, "TextField", "Name");
                item.AddAttribute(14, "ValueField", "Id");
                item.AddAttribute(15, "Enabled", !isReadonly);
                // AutoClose false keeps the dropdown open, so several programs can be picked in a
                // row.
                item.AddAttribute(16, "AutoClose", false);
                item.AddAttribute(17, "Value", _entity.Programs);
                // The multi-select hands back the full list of selected Ids, which replaces
                // _entity.Programs.
                item.AddAttribute(18, "ValueChanged", EventCallback.Factory.Create<List<int>>(this, value => _entity.Programs = value));
                item.AddAttribute(19, "ValueExpression", (Expression<Func<List<int>>>)(() => _entity.Programs));
                item.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(22);
            group.AddAttribute(23, "ColSpan", 2);
            group.AddAttribute(24, "Template", (RenderFragment)(item =>
            {
                AddLabel(item, "instructions", _loc["APPLICATION_INSTRUCTIONS"].Value);
                item.OpenComponent<TelerikTextArea>(10);
                item.AddAttribute(11, "Id", "instructions");
                item.AddAttribute(12, "ResizeMode", (TextAreaResizeMode?)TextAreaResizeMode.Vertical);
                item.AddAttribute(13, "Enabled", !isReadonly);
                item.AddAttribute(14, "Value", _entity.ApplicationInstructions);
                item.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<string>(this, value => _entity.ApplicationInstructions = value));
                item.AddAttribute(16, "ValueExpression", (Expression<Func<string>>)(() => _entity.ApplicationInstructions));
                item.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(25);
            group.AddAttribute(26, "Template", (RenderFragment)(item =>
            {
                // Only the employer combo box passes an OnChange handler. Choosing an employer
                // reloads its staff through HandleEmployerChanged. MenuType.Main is forwarded to
                // SetupLabel for this label.
                AddSetupLabel(item, "employers", "careerservices/employers", $"{_loc["EMPLOYER"]}*", MenuType.Main);
                AddComboBox(item, "employers", _employers, "Name", _entity.EmployerId,
                    value => _entity.EmployerId = value, () => _entity.EmployerId,
                    EventCallback.Factory.Create<object>(this, HandleEmployerChanged));
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(27);
            group.AddAttribute(28, "Field", "SupervisorId");
            group.AddAttribute(29, "Template", (RenderFragment)(item =>
            {
                AddLabel(item, "supervisors", _loc["SUPERVISOR"].Value);
                // Options come from the staff of _selectedEmployer, shown by FullName and matched
                // by Id. Until an employer is chosen or loaded, the list comes from the empty
                // initial model.
                AddComboBox(item, "supervisors", _selectedEmployer.StaffMembers, "FullName", _entity.SupervisorId,
                    value => _entity.SupervisorId = value, () => _entity.SupervisorId);
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(30);
            group.AddAttribute(31, "ColSpan", 2);
            group.AddAttribute(32, "Template", (RenderFragment)(item =>
            {
                AddLabel(item, "supervisors", $"{_loc["EMPLOYER_STAFF"]} *");
                item.OpenComponent<StaffMembersGrid>(10);
                item.AddAttribute(11, "Employer", _selectedEmployer);
                // When the grid reports a changed employer, the new object replaces
                // _selectedEmployer, so the supervisor combo box picks up staff edits on the next
                // render.
                item.AddAttribute(12, "EmployerChanged", EventCallback.Factory.Create<EmployerEditModel>(this, value => _selectedEmployer = value));
                item.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(33);
            group.AddAttribute(34, "Template", (RenderFragment)(item =>
            {
                AddLabel(item, "showinportal", _loc["SHOW_IN_STUDENT_PORTAL"].Value);
                item.OpenComponent<TelerikCheckBox<bool>>(10);
                item.AddAttribute(11, "Id", "showinportal");
                item.AddAttribute(12, "Enabled", !isReadonly);
                item.AddAttribute(13, "Value", _entity.ShowInStudentPortal);
                item.AddAttribute(14, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _entity.ShowInStudentPortal = value));
                item.AddAttribute(15, "ValueExpression", (Expression<Func<bool>>)(() => _entity.ShowInStudentPortal));
                item.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(35);
            group.AddAttribute(36, "Template", (RenderFragment)(item =>
            {
                AddLabel(item, "onlyprogram", _loc["ONLY_SHOW_PROGRAM_SPECIFIC_JOB"].Value);
                item.OpenComponent<TelerikCheckBox<bool>>(10);
                item.AddAttribute(11, "Id", "onlyprogram");
                // This checkbox is only editable while ShowInStudentPortal is on. Turning the
                // portal flag off disables it but does not reset OnlyShowProgramSpecific.
                item.AddAttribute(12, "Enabled", !isReadonly && _entity.ShowInStudentPortal);
                item.AddAttribute(13, "Value", _entity.OnlyShowProgramSpecific);
                item.AddAttribute(14, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _entity.OnlyShowProgramSpecific = value));
                item.AddAttribute(15, "ValueExpression", (Expression<Func<bool>>)(() => _entity.OnlyShowProgramSpecific));
                item.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<FormItem>(37);
            group.AddAttribute(38, "Field", "IsActive");
            group.AddAttribute(39, "Template", (RenderFragment)(item =>
            {
                AddLabel(item, "isactive", _loc["IS_THIS_JOB_ENABLED"].Value);
                item.OpenComponent<TelerikSwitch<bool>>(10);
                item.AddAttribute(11, "Id", "isactive");
                item.AddAttribute(12, "Enabled", !isReadonly);
                item.AddAttribute(13, "Value", _entity.IsActive);
                item.AddAttribute(14, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _entity.IsActive = value));
                item.AddAttribute(15, "ValueExpression", (Expression<Func<bool>>)(() => _entity.IsActive));
                item.CloseComponent();
                item.AddMarkupContent(16, "<br>");
                item.OpenElement(17, "small");
                // The note under the switch explains the effect of IsActive on drop-down lists
                // elsewhere.
                item.AddContent(18, _loc["ONLY_ENABLED_JOBS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS"].Value);
                item.CloseElement();
            }));
            group.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Writes a plain label whose for attribute points to the input Id given, using the Kendo form
    /// label classes.
    /// </summary>
    private static void AddLabel(RenderTreeBuilder builder, string forId, string text)
    {
        builder.OpenElement(0, "label");
        builder.AddAttribute(1, "for", forId);
        builder.AddAttribute(2, "class", "k-label k-form-label");
        builder.AddContent(3, text);
        builder.CloseElement();
    }

    /// <summary>
    /// Renders a SetupLabel with a link route. MenuType is only set when a value is given, so
    /// otherwise the component keeps its own default.
    /// </summary>
    private static void AddSetupLabel(RenderTreeBuilder builder, string forId, string route, string name, MenuType? menuType = null)
    {
        builder.OpenComponent<SetupLabel>(4);
        builder.AddAttribute(5, "For", forId);
        builder.AddAttribute(6, "Route", route);
        builder.AddAttribute(7, "Name", name);
        if (menuType.HasValue)
        {
            builder.AddAttribute(8, "MenuType", menuType);
        }
        builder.CloseComponent();
    }

    /// <summary>
    /// Generic combo box that binds to any list whose items expose an Id property, which is always
    /// used as the value field. setValue becomes the ValueChanged callback, and valueExpression
    /// ties the box to validation. OnChange is attached only when supplied, as for the employer
    /// box.
    /// </summary>
    private void AddComboBox<TItem, TValue>(RenderTreeBuilder builder, string id, IEnumerable<TItem> data, string textField,
        TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression, EventCallback<object>? onChange = null)
    {
        builder.OpenComponent<TelerikComboBox<TItem, TValue>>(20);
        builder.AddAttribute(21, "Data", data);
        builder.AddAttribute(22, "Id", id);
        builder.AddAttribute(23, "Enabled", !isReadonly);
        if (onChange.HasValue)
        {
            builder.AddAttribute(24, "OnChange", onChange.Value);
        }
        builder.AddAttribute(25, "TextField", textField);
        builder.AddAttribute(26, "ValueField", "Id");
        builder.AddAttribute(27, "Width", "100%");
        builder.AddAttribute(28, "Value", value);
        builder.AddAttribute(29, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
        builder.AddAttribute(30, "ValueExpression", valueExpression);
        builder.CloseComponent();
    }

    /// <summary>
    /// With no parent handler, goes up one navigation level; otherwise lets the parent close the
    /// form.
    /// </summary>
    private async Task OnClear()
    {
        if (!OnFormClosing.HasDelegate)
        {
            _navigationManager.NavigateUpOneLevel();
        }
        else
        {
            await OnFormClosing.InvokeAsync();
        }
    }

    /// <summary>
    /// Steps run in order: job statuses from the CareerServicesAPI client, then programs,
    /// employers, and frequency types sorted by Name, and then the new-or-existing branch. The
    /// program filter at the end reads _entity.Programs, so it has to run after _entity is set.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        using (var request = _httpClientFactory.CreateClient("CareerServicesAPI"))
        {
            _jobStatuses = await request.GetFromJsonAsync<List<ReferenceItemModel>>("ReferenceTypes/JobStatuses");
        }

        var programs = await _programService.GetListAsync();

        _employers = await _employerService.GetListAsync();

        _frequencyTypes = _lists.GetFrequencyTypesList().OrderBy(x => x.Name).ToList();

        if (id == 0)
        {
            // New jobs start enabled. The other fields keep the model's defaults.
            _entity = new()
            {
                IsActive = true
            };

            using (var request = _httpClientFactory.CreateClient("CareerServicesAPI"))
            {
                _jobTypes = await request.GetFromJsonAsync<List<JobTypeModel>>("ReferenceTypes/JobTypes");
            }
        }
        else
        {
            // For an existing job, the employer and its staff are loaded right away, so the
            // supervisor combo box and staff grid are filled before the first edit.
            _entity = await _employerJobService.GetAsync(id);
            _selectedEmployer = await _employerService.GetAsync(_entity.EmployerId);
            _selectedEmployer.StaffMembers = await _employerService.GetStaffAsync(_entity.EmployerId);
            _jobTypes = await _jobTypeService.GetListAsync(id);
            foreach (var jobType in _jobTypes)
            {
                // Inactive job types stay in the list, but their name gets the localized INACTIVE
                // text appended. For example, an inactive "Contract" is shown as "Contract"
                // followed by that text, so a job that still points to it displays a clear name.
                if (!jobType.IsActive)
                {
                    jobType.Name = $"{jobType.Name} {_loc["INACTIVE"]}";
                }
            }
        }

        // Keeps a program if it is active or already linked to the job. For example, inactive
        // program 7 with _entity.Programs = [7] is kept, while inactive program 9 is dropped. When
        // Programs is null, the null-coalescing falls back to false, so only active programs
        // remain.
        _programList = programs.Where(w => w.IsActive || (_entity.Programs?.Any(i => i == w.Id) ?? false)).ToList();
    }

    /// <summary>
    /// Chooses update or add by the model's Id, treats 200 or 201 as success, and shows the
    /// response body text as the error message for any other status.
    /// </summary>
    private async Task SaveItem()
    {
        HttpResponseMessage response;

        // New models keep Id 0, so any positive Id means the job already exists and is updated.
        if (_entity.Id > 0)
        {
            response = await _employerJobService.UpdateAsync(_entity);
        }
        else
        {
            response = await _employerJobService.AddAsync(_entity);
        }

        if (response.StatusCode == System.Net.HttpStatusCode.OK || response.StatusCode == System.Net.HttpStatusCode.Created)
        {
            if (!OnFormClosing.HasDelegate)
            {
                _navigationManager.NavigateUpOneLevel();
            }
            else
            {
                // The response body is read as the saved job's integer id and only used on the
                // parent-callback path.
                int savedValue = response.Content.ReadFromJsonAsync<int>().Result;
                // The id is reported before OnFormClosing runs, so the parent already has the
                // saved id when its closing handler executes.
                await EmployerJobIdValueChanged.InvokeAsync(savedValue);
                await OnFormClosing.InvokeAsync();
            }
        }
        else
        {
            string errorMessage = await response.Content.ReadAsStringAsync();
            notifier.ShowError("Save Failed", errorMessage);
        }
    }

    /// <summary>
    /// Runs on the employer combo box's OnChange. A null value, for example a cleared box, leaves
    /// _selectedEmployer and SupervisorId as they were.
    /// </summary>
    private async Task HandleEmployerChanged(object value)
    {
        if (value != null)
        {
            // OnChange delivers the value as an object, so it is converted to the integer employer
            // id here.
            int employerId = Convert.ToInt32(value);
            _selectedEmployer = await _employerService.GetAsync(employerId);
            // Staff members are fetched separately and attached to the employer object, because
            // the supervisor options and the check below read them from there.
            _selectedEmployer.StaffMembers = await _employerService.GetStaffAsync(employerId);
            // A supervisor who is not on the newly selected employer's staff is cleared.
            if (!_selectedEmployer.StaffMembers.Any(s => s.Id == _entity.SupervisorId))
            {
                // For example, with SupervisorId 12 and new staff Ids [3, 5], no staff member
                // matches, so the supervisor goes back to its default value.
                _entity.SupervisorId = default;
            }
        }
    }
}
