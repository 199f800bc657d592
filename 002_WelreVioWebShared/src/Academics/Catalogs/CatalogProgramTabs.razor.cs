/*
 * Edits how one academic program is set up inside a catalog, building its Blazor markup in code
 * rather than in a Razor template. Each parameter update checks whether ProgramId or CatalogId
 * changed. On a ProgramId change it reloads every lookup list: some come from injected services
 * and the rest from the named HTTP client. Once both ids are positive, it replaces the form model
 * with the saved record for that catalog and program. Saving posts a new link or puts an update,
 * chosen by whether the program picker is editable. Closing either raises a callback to the host
 * or navigates back to the catalog page.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Net.Http.Json;
using System.Text.Json;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using WelreVio.Sis.Academics.Components.Models;
using Telerik.FontIcons;
using System.Net.Http;
using WelreVio.Web.Shared.Common;
using static WelreVio.Web.Shared.Common.CollapseCard;
using WelreVio.Web.Shared.Framework;

namespace WelreVio.Web.Shared.Academics.Catalogs
{
    public class CatalogProgramTabs : ComponentBase
    {
        [Inject] private IProgramsService _programService { get; set; }
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        [Inject] private IGradeLevelProgressionsService _gradeLevelProgressionService { get; set; }

        [Inject] private IFeeSchedulesService _feeScheduleService { get; set; }

        [Inject] private NavigationManager _navigationManager { get; set; }

        /// <summary>
        /// Creates the "AcademicsAPI" client that every direct HTTP call here uses: the reference
        /// lists, the saved catalog-program record and the save requests.
        /// </summary>
        [Inject] private IHttpClientFactory _httpClientFactory { get; set; }


        // Parameters from the setup page
        [Parameter] public int CatalogId { get; set; }
        [Parameter] public int ProgramId { get; set; }
        [Parameter] public int InstitutionId { get; set; }

        [Parameter]
        public EventCallback OnCloseForm { get; set; }

        // Cascading parameter for the IsReadOnly
        [CascadingParameter]
        private bool isReadonly { get; set; }

        /// <summary>
        /// Cascaded from an ancestor; HandleSaveFormClick hands it each save response together with
        /// the localized confirmation text.
        /// </summary>
        [CascadingParameter]
        public NotificationComponent notifier { get; set; }

        // To prevent multiple executions of OnParametersSetAsync
        private int _initialProgramId { get; set; } = -1;

        /// <summary>
        /// Like _initialProgramId, starts at -1 so the first parameter set copies the incoming
        /// CatalogId into the model unless CatalogId is itself -1.
        /// </summary>
        private int _initialCatalogId { get; set; } = -1;

        // Component state
        private bool _sharedDataIsReady { get; set; } = false;

        /// <summary>
        /// True only on the branch where ProgramId is not positive. It unlocks the program combo
        /// box and makes saving use POST instead of PUT.
        /// </summary>
        private bool programEnabled { get; set; } = false;
        private bool _addNew { get; set; }

        // Controls
        private CatalogProgramEditModel _entity { get; set; } = new CatalogProgramEditModel { Id = -1 };

        /// <summary>
        /// Holds the entry from _programs that matches the model's program. It supplies the first
        /// card's title and the program's default fee schedule id.
        /// </summary>
        private ProgramListModel _selectedProgram { get; set; } = new ProgramListModel();

        private List<ProgramListModel> _programs { get; set; } = new List<ProgramListModel>();

        private List<ReferenceItemModel> _gradeScalesData { get; set; } = new List<ReferenceItemModel>();

        private List<ReferenceItemModel> _satisfactoryProgressPoliciesData { get; set; } = new List<ReferenceItemModel>();

        private List<FeeScheduleListModel> _feeScheduleLists { get; set; } = new List<FeeScheduleListModel>();

        /// <summary>
        /// Holds the display name, not the id, of the selected program's default fee schedule. It
        /// is shown under the fee schedule switch and is null when no schedule matches.
        /// </summary>
        private string _selectedProgramFeeSchedule { get; set; }

        List<AcademicStandingPolicyListModel> _academicStandingPoliciesData { get; set; } = new List<AcademicStandingPolicyListModel>();
        List<GradeLevelProgressionListModel> _gradeLevelProgressionList { get; set; } = new List<GradeLevelProgressionListModel>();


        List<ProgramCategoryModel> _sharedData { get; set; } = new List<ProgramCategoryModel>();

        ProgramCourseResponseModel[] _data = new ProgramCourseResponseModel[] { };


        /// <summary>
        /// The list loading is guarded by the ProgramId comparison, so a re-render that passes the
        /// same ids makes no further HTTP calls. The saved-record fetch is guarded separately, by
        /// the model Id still being -1.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            // _initialProgramId starts at -1, so the first call loads the lists for any ProgramId
            // other than -1, including 0.
            if (_initialProgramId != ProgramId)
            {
                _initialProgramId = ProgramId;

                // The using declaration disposes this client when the if block ends, after all the
                // awaited list requests have finished.
                using var client = _httpClientFactory.CreateClient("AcademicsAPI");

                //AcademicDependentLists
                _programs = await _programService.GetListAsync();
                _feeScheduleLists = await _feeScheduleService.GetListAsync();
                // GetFromJsonAsync returns the deserialized array. ToList copies it into the List
                // that the combo boxes bind as Data.
                _gradeScalesData = (await client.GetFromJsonAsync<ReferenceItemModel[]>("GradeScales")).ToList();
                _satisfactoryProgressPoliciesData = (await client.GetFromJsonAsync<ReferenceItemModel[]>("SatisfactoryProgressPolicies")).ToList();
                _academicStandingPoliciesData = (await client.GetFromJsonAsync<List<AcademicStandingPolicyListModel>>("AcademicStandingPolicies")).ToList();
                _gradeLevelProgressionList = await _gradeLevelProgressionService.GetListAsync();

                // A positive ProgramId means an existing program in the catalog. The combo stays
                // locked, and the model Id is reset to -1 so the block further down fetches the
                // saved record.
                if (ProgramId > 0)
                {
                    _entity.ProgramId = ProgramId;
                    _entity.Id = -1;
                    programEnabled = false;
                    _selectedProgram = _programs.FirstOrDefault(w => w.Id == ProgramId);
                    // Looks up the fee schedule whose Id equals the program's DefaultFeeScheduleId
                    // and keeps only its Name. For example, a program with default schedule 12
                    // shows the name of list entry 12, or null if no entry has that id.
                    _selectedProgramFeeSchedule = _feeScheduleLists.FirstOrDefault(w => w.Id == _selectedProgram.DefaultFeeScheduleId)?.Name;
                    this.StateHasChanged();
                }
                else
                {
                    // Zero or negative ProgramId means a new program link: the user picks the
                    // program and any single-choice policy is pre-filled.
                    programEnabled = true;
                    _addNew = true;
                    _entity.ProgramId = 0;

                    // Pre-fills a choice only when exactly one option exists. For example, if the
                    // only grade scale has Id 4, GradeScaleId becomes 4; with zero or two or more
                    // scales it stays unset.
                    if (_gradeScalesData.Count() == 1) _entity.GradeScaleId = _gradeScalesData.First().Id;
                    if (_satisfactoryProgressPoliciesData.Count() == 1) _entity.SatisfactoryProgressPolicyId = _satisfactoryProgressPoliciesData.First().Id;
                    if (_academicStandingPoliciesData.Count() == 1) _entity.AcademicStandingPolicyId = _academicStandingPoliciesData.First().Id;
                }
            }

            // Same thing to the Catalog
            if (_initialCatalogId != CatalogId)
            {
                _initialCatalogId = CatalogId;
                // Copies the catalog id into the current model. If the saved record below is
                // fetched, it replaces _entity, and from then on the record supplies CatalogId.
                _entity.CatalogId = CatalogId;
            }

            // Setting Id to 0 before the await stops a later parameter update from starting the
            // same fetch again. The fetched model then overwrites _entity as a whole, including
            // the ProgramId and CatalogId set above.
            if (_initialCatalogId > 0 && _initialProgramId > 0 && _entity.Id == -1)
            {
                _entity.Id = 0;
                using var client = _httpClientFactory.CreateClient("AcademicsAPI");
                // The route nests the program under the catalog. For example, catalog 3 and
                // program 8 request "Catalogs/3/Programs/8".
                var model = await client.GetFromJsonAsync<CatalogProgramEditModel>($"Catalogs/{_initialCatalogId}/Programs/{_initialProgramId}");
                _entity = model;
            }

            base.OnParametersSet();
        }

        /// <summary>
        /// Called by the program combo box when the user picks a program. It keeps the card title,
        /// the default-fee-schedule text and the model's ProgramId in step with the pick.
        /// </summary>
        private void HandleProgramValueChanged(int value)
        {
            _selectedProgram = _programs.FirstOrDefault(w => w.Id == value);
            // The null-conditional operators keep an id with no matching program from throwing:
            // the fee schedule name simply becomes null.
            _selectedProgramFeeSchedule = _feeScheduleLists.FirstOrDefault(w => w.Id == _selectedProgram?.DefaultFeeScheduleId)?.Name;
            _entity.ProgramId = value;
            this.StateHasChanged();
        }

        private async Task HandleCloseClick()
        {
            // ProgramId 0 means the form is hosted for adding a program, so the host closes it
            // through the callback. Any other value leaves the page for the catalog's settings
            // route.
            if (ProgramId == 0) //solo trae otro programa
                await OnCloseForm.InvokeAsync();
            else
                _navigationManager.NavigateTo($"/settings/config/{InstitutionId}/academics/catalogs/{CatalogId}");
        }

        /// <summary>
        /// Runs only through the form's OnValidSubmit, so the model has passed validation before
        /// any request is sent.
        /// </summary>
        private async Task HandleSaveFormClick()
        {
            var client = _httpClientFactory.CreateClient("AcademicsAPI");


            HttpResponseMessage response;
            if (programEnabled)
            {
                // Both branches send a one-element collection, so the request body is a JSON array
                // holding just this model. POST targets the catalog's programs collection, and PUT
                // targets the route of the one program.
                response = await client.PostAsJsonAsync($"Catalogs/{_entity.CatalogId}/Programs", new Collection<CatalogProgramEditModel>() { _entity });
            }
            else
            {
                response = await client.PutAsJsonAsync($"Catalogs/{_entity.CatalogId}/Programs/{_entity.ProgramId}", new Collection<CatalogProgramEditModel>() { _entity });
            }

            await notifier.IsOkResponse(response, _loc["PROGRAM_SAVED"]);
        }

        /// <summary>
        /// Emits two collapsible cards inside a padded div. The first holds the program settings
        /// form and the second holds the program's course tree. The sequence numbers are fixed at
        /// each call site, so Blazor's diffing can match frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "pt-4");

            builder.OpenComponent<CollapseCard>(2);
            // The title follows _selectedProgram. Because of the null-conditional access, the
            // title is empty when no program is selected.
            builder.AddComponentParameter(3, "LabelText", _selectedProgram?.Name);
            builder.AddAttribute(4, "HeaderContent", (RenderFragment)BuildHeaderContent);
            builder.AddAttribute(10, "BodyContent", (RenderFragment)BuildProgramBodyContent);
            builder.CloseComponent();

            // The second card starts at 219 because the fragments of the first card use numbers up
            // to 218.
            builder.OpenComponent<CollapseCard>(219);
            builder.AddComponentParameter(220, "LabelText", _loc["PROGRAM_COURSES"].Value);
            builder.AddAttribute(221, "BodyContent", (RenderFragment)BuildCoursesBodyContent);
            builder.CloseComponent();

            builder.CloseElement();
        }

        /// <summary>
        /// Renders the close icon, floated right in the first card's header. A click runs the same
        /// HandleCloseClick used by the Cancel and Close buttons.
        /// </summary>
        private void BuildHeaderContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(5, "span");
            builder.AddAttribute(6, "style", "float: right; cursor: pointer;");
            builder.AddAttribute(7, "title", "Close");
            builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(HandleCloseClick)));
            builder.AddMarkupContent(9, "<i class=\"fal fa-2x fa-window-close\"></i>");
            builder.CloseElement();
        }

        /// <summary>
        /// Wraps the form in a fieldset whose disabled attribute follows isReadonly, which disables
        /// its native inputs. The combo boxes also receive Enabled flags of their own. In read-only
        /// mode an extra Close button is rendered below the form.
        /// </summary>
        private void BuildProgramBodyContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(11, "fieldset");
            builder.AddAttribute(12, "disabled", isReadonly);
            builder.OpenComponent<TelerikForm>(13);
            // The form's Model is _entity, so the form items below bind to the fields of whichever
            // model instance is current at render time.
            builder.AddComponentParameter(14, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, new Func<Task>(HandleSaveFormClick)));
            builder.AddComponentParameter(15, "Columns", 2);
            builder.AddComponentParameter(16, "ColumnSpacing", "18px");
            builder.AddComponentParameter(17, "Model", _entity);
            builder.AddAttribute(18, "FormItems", (RenderFragment)BuildFormItems);
            builder.AddAttribute(206, "FormButtons", (RenderFragment)BuildFormButtons);
            builder.CloseComponent();
            builder.CloseElement();

            if (isReadonly)
            {
                builder.OpenElement(210, "div");
                builder.AddAttribute(211, "class", "pt-2");
                builder.OpenComponent<TelerikButton>(212);
                builder.AddComponentParameter(213, "ButtonType", ButtonType.Button);
                builder.AddComponentParameter(214, "Icon", (FontIcon)132);
                builder.AddComponentParameter(215, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(HandleCloseClick)));
                builder.AddAttribute(216, "ChildContent", (RenderFragment)(content => content.AddContent(217, _loc["CLOSE"].Value)));
                builder.CloseComponent();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Builds one FormItem per editable field. Each uses a custom Template with a label, an
        /// editor and, for most fields, a validation message. The Field names match the model's
        /// property names.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<FormItem>(19);
            builder.AddAttribute(20, "Template", (RenderFragment)(template =>
            {
                AddFormLabel(template, 21, "programid", _loc["PROGRAM"].Value);
                template.OpenComponent<TelerikComboBox<ProgramListModel, int>>(26);
                // Enabled is programEnabled rather than !isReadonly, so the program of an existing
                // catalog link cannot be changed even when the form is editable.
                template.AddComponentParameter(27, "Enabled", programEnabled);
                template.AddComponentParameter(28, "Value", _entity.ProgramId);
                template.AddComponentParameter(29, "Id", "programid");
                template.AddComponentParameter(30, "ValueChanged", EventCallback.Factory.Create<int>(this, (int id) => HandleProgramValueChanged(id)));
                // ValueExpression identifies which model field the combo edits. That lets
                // EditContext and validation tie messages to ProgramId.
                template.AddComponentParameter(31, "ValueExpression", (Expression<Func<int>>)(() => _entity.ProgramId));
                template.AddComponentParameter(32, "Data", _programs);
                template.AddComponentParameter(33, "ValueField", "Id");
                template.AddComponentParameter(34, "Width", "100%");
                template.AddComponentParameter(35, "TextField", "Name");
                template.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(37);
            builder.AddComponentParameter(38, "Field", "GradeScaleId");
            builder.AddAttribute(39, "Template", (RenderFragment)(template =>
            {
                // The asterisk in the label marks the field as required. Unlike the nullable
                // policy fields, this combo binds a plain int through its own
                // TelerikComboBox<ReferenceItemModel, int>.
                AddFormLabel(template, 40, "gradescaleid", $"{_loc["GRADE_SCALE"]}*:");
                template.OpenComponent<TelerikComboBox<ReferenceItemModel, int>>(45);
                template.AddComponentParameter(46, "Data", _gradeScalesData);
                template.AddComponentParameter(47, "Id", "gradescaleid");
                template.AddComponentParameter(48, "Enabled", !isReadonly);
                template.AddComponentParameter(49, "TextField", "Name");
                template.AddComponentParameter(50, "ValueField", "Id");
                template.AddComponentParameter(51, "Width", "100%");
                template.AddComponentParameter(52, "Value", _entity.GradeScaleId);
                template.AddComponentParameter(53, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => _entity.GradeScaleId = value));
                template.AddComponentParameter(54, "ValueExpression", (Expression<Func<int>>)(() => _entity.GradeScaleId));
                template.CloseComponent();
                // Starts at 56 because the grade scale combo box occupies 45 to 54.
                AddValidationMessage(template, 56, () => _entity.GradeScaleId);
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(59);
            builder.AddComponentParameter(60, "Field", "TermAcademicStandingPolicyId");
            builder.AddAttribute(61, "Template", (RenderFragment)(template =>
            {
                AddFormLabel(template, 62, "taspid", $"{_loc["TERM_ACADEMIC_STANDING_POLICY"]}:");
                // Term and overall standing policies both draw on the AcademicStandingPolicies
                // list filtered to PolicyType "A". The graduation honors field draws on the same
                // list filtered to "G".
                AddNullableComboBox(template, 67, _academicStandingPoliciesData.Where(w => w.PolicyType == "A"), "taspid", !isReadonly,
                    _entity.TermAcademicStandingPolicyId, value => _entity.TermAcademicStandingPolicyId = value, () => _entity.TermAcademicStandingPolicyId);
                // The nullable combo helper uses 67 through 76, so the validation message starts
                // at 78.
                AddValidationMessage(template, 78, () => _entity.TermAcademicStandingPolicyId);
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(81);
            builder.AddComponentParameter(82, "Field", "AcademicStandingPolicyId");
            builder.AddAttribute(83, "Template", (RenderFragment)(template =>
            {
                AddFormLabel(template, 84, "aspid", $"{_loc["OVERALL_ENROLLMENT_ACADEMIC_STANDING_POLICY"]}:");
                AddNullableComboBox(template, 89, _academicStandingPoliciesData.Where(w => w.PolicyType == "A"), "aspid", !isReadonly,
                    _entity.AcademicStandingPolicyId, value => _entity.AcademicStandingPolicyId = value, () => _entity.AcademicStandingPolicyId);
                AddValidationMessage(template, 100, () => _entity.AcademicStandingPolicyId);
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(103);
            builder.AddComponentParameter(104, "Field", "GraduationHonorsPolicyId");
            builder.AddAttribute(105, "Template", (RenderFragment)(template =>
            {
                AddFormLabel(template, 106, "ghpid", $"{_loc["GRADUATION_HONORS_POLICY"]}:");
                AddNullableComboBox(template, 111, _academicStandingPoliciesData.Where(w => w.PolicyType == "G"), "ghpid", !isReadonly,
                    _entity.GraduationHonorsPolicyId, value => _entity.GraduationHonorsPolicyId = value, () => _entity.GraduationHonorsPolicyId);
                AddValidationMessage(template, 122, () => _entity.GraduationHonorsPolicyId);
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(125);
            builder.AddComponentParameter(126, "Field", "SatisfactoryProgressPolicyId");
            builder.AddAttribute(127, "Template", (RenderFragment)(template =>
            {
                AddFormLabel(template, 128, "sapid", $"{_loc["SATISFACTORY_PROGRESS_POLICY"]}*:");
                AddNullableComboBox(template, 133, _satisfactoryProgressPoliciesData, "sapid", !isReadonly,
                    _entity.SatisfactoryProgressPolicyId, value => _entity.SatisfactoryProgressPolicyId = value, () => _entity.SatisfactoryProgressPolicyId);
                AddValidationMessage(template, 144, () => _entity.SatisfactoryProgressPolicyId);
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(147);
            builder.AddComponentParameter(148, "Field", "UseProgramDefaultFeeSchedule");
            builder.AddAttribute(149, "Template", (RenderFragment)(template =>
            {
                AddFormLabel(template, 150, "useprogramdefaultfeeschedule", _loc["USE_PROGRAM_DEFAULT_FEE_SCHEDULE"].Value);
                template.OpenComponent<TelerikSwitch<bool>>(155);
                template.AddComponentParameter(156, "Enabled", !isReadonly);
                template.AddComponentParameter(157, "OnLabel", _loc["YES"].Value);
                template.AddComponentParameter(158, "OffLabel", _loc["NO"].Value);
                // Switching sets UseProgramDefaultFeeSchedule on the model. The event callback
                // re-renders the component, which enables or disables the default fee schedule
                // combo below.
                template.AddComponentParameter(159, "Value", _entity.UseProgramDefaultFeeSchedule);
                template.AddComponentParameter(160, "ValueChanged", EventCallback.Factory.Create<bool>(this, (bool value) => _entity.UseProgramDefaultFeeSchedule = value));
                template.AddComponentParameter(161, "ValueExpression", (Expression<Func<bool>>)(() => _entity.UseProgramDefaultFeeSchedule));
                template.CloseComponent();
                template.OpenElement(163, "div");
                template.OpenElement(164, "small");
                template.AddContent(165, _loc["PROGRAM_DEFAULT_IS"].Value);
                template.AddContent(166, " ");
                // Shows the name looked up from the selected program's default schedule, so the
                // user sees what the switch would apply.
                template.AddContent(167, _selectedProgramFeeSchedule);
                template.CloseElement();
                template.CloseElement();
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(169);
            builder.AddComponentParameter(170, "Field", "DefaultFeeScheduleId");
            builder.AddAttribute(171, "Template", (RenderFragment)(template =>
            {
                AddFormLabel(template, 172, "defaultfeescheduleid", _loc["DEFAULT_FEE_SCHEDULE"].Value);
                // Editable only when the form is not read-only and the program default is switched
                // off. For example, with the switch on, the combo is shown disabled.
                AddNullableComboBox(template, 177, _feeScheduleLists, "defaultfeescheduleid", !isReadonly && !_entity.UseProgramDefaultFeeSchedule,
                    _entity.DefaultFeeScheduleId, value => _entity.DefaultFeeScheduleId = value, () => _entity.DefaultFeeScheduleId);
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(188);
            builder.AddComponentParameter(189, "Field", "GradeLevelProgressionId");
            builder.AddAttribute(190, "Template", (RenderFragment)(template =>
            {
                // The "For" value matches the id given to the combo box below, so the label points
                // at that input.
                template.OpenComponent<SetupLabel>(191);
                template.AddComponentParameter(192, "For", "gradeLevelProgressionId");
                template.AddComponentParameter(193, "Route", "/settings/config/{instid}/academics/gradelevelprogression");
                template.AddComponentParameter(194, "Name", _loc["GRADE_LEVEL_PROGRESSION"].Value);
                template.CloseComponent();
                AddNullableComboBox(template, 196, _gradeLevelProgressionList, "gradeLevelProgressionId", !isReadonly,
                    _entity.GradeLevelProgressionId, value => _entity.GradeLevelProgressionId = value, () => _entity.GradeLevelProgressionId);
            }));
            builder.CloseComponent();
        }

        private void BuildFormButtons(RenderTreeBuilder builder)
        {
            builder.OpenComponent<FormButtonsComponent>(207);
            builder.AddComponentParameter(208, "isReadonly", isReadonly);
            builder.AddComponentParameter(209, "OnCancelEvent", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(HandleCloseClick)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Passes the component's own parameters rather than model fields, so the tree reflects the
        /// incoming ProgramId even after a different program is picked in the form.
        /// </summary>
        private void BuildCoursesBodyContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ProgramTree>(222);
            builder.AddComponentParameter(223, "InstitutionId", InstitutionId);
            builder.AddComponentParameter(224, "FullScreenView", false);
            builder.AddComponentParameter(225, "CatalogId", CatalogId);
            builder.AddComponentParameter(226, "ProgramId", ProgramId);
            builder.CloseComponent();
        }

        /// <summary>
        /// Uses four consecutive sequence numbers, from sequence to sequence+3. Callers leave a gap
        /// of at least five before the next element, for example 62 for the label and 67 for its
        /// combo box.
        /// </summary>
        private static void AddFormLabel(RenderTreeBuilder builder, int sequence, string forId, string text)
        {
            builder.OpenElement(sequence, "label");
            builder.AddAttribute(sequence + 1, "for", forId);
            builder.AddAttribute(sequence + 2, "class", "k-label k-form-label");
            builder.AddContent(sequence + 3, text);
            builder.CloseElement();
        }

        /// <summary>
        /// Renders a nullable-int Telerik combo box over any item type, using ten sequence numbers,
        /// sequence to sequence+9. Items are read through the property names "Id" and "Name", so
        /// TItem must expose both. The setValue delegate writes the chosen id, or null when the
        /// selection is cleared, back into the model.
        /// </summary>
        private void AddNullableComboBox<TItem>(RenderTreeBuilder builder, int sequence, IEnumerable<TItem> data, string id, bool enabled,
            int? value, Action<int?> setValue, Expression<Func<int?>> valueExpression)
        {
            builder.OpenComponent<TelerikComboBox<TItem, int?>>(sequence);
            builder.AddComponentParameter(sequence + 1, "Data", data);
            builder.AddComponentParameter(sequence + 2, "Id", id);
            builder.AddComponentParameter(sequence + 3, "Enabled", enabled);
            builder.AddComponentParameter(sequence + 4, "ValueField", "Id");
            builder.AddComponentParameter(sequence + 5, "TextField", "Name");
            builder.AddComponentParameter(sequence + 6, "Width", "100%");
            builder.AddComponentParameter(sequence + 7, "Value", value);
            // Creating the callback with this as receiver re-renders this component after the
            // model field is updated.
            builder.AddComponentParameter(sequence + 8, "ValueChanged", EventCallback.Factory.Create<int?>(this, setValue));
            builder.AddComponentParameter(sequence + 9, "ValueExpression", valueExpression);
            builder.CloseComponent();
        }

        /// <summary>
        /// Uses sequence and sequence+1. The For expression must point at the same model property
        /// as the matching editor's ValueExpression, or the editor's validation messages will not
        /// appear here.
        /// </summary>
        private static void AddValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> forExpression)
        {
            builder.OpenComponent<TelerikValidationMessage<TValue>>(sequence);
            builder.AddComponentParameter(sequence + 1, "For", forExpression);
            builder.CloseComponent();
        }
    }
}
