/*
 * Renders an editable person form for a PersonEditModel by building the Telerik form tree in C#
 * instead of markup. OnInitializedAsync loads the personal-identification settings first. It then
 * fetches ten reference lists at once through the "AdmissionsAPI" client and sorts each by Name.
 * Last, it reads the financial-aid integration preferences, which decide whether the servicer
 * group appears. Nothing of the form renders until personalIdSettings is set; after that, its
 * Enable flags pick the optional fields, and isReadonly, Enabled and DisableStudentNameEdit decide
 * which inputs can be edited.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using System.Linq.Expressions;
using System.Net.Http;
using System.Text.Json;
using System.Net.Http.Json;

namespace WelreVio.Web.Shared.Framework
{
    public class PersonComponent : ComponentBase
    {
        /// <summary>
        /// Cascaded from an ancestor. When true it disables the whole fieldset and, together with
        /// Enabled, sets disableControls. The pronoun combo box also reads it directly.
        /// </summary>
        [CascadingParameter]
        private bool isReadonly { get; set; }

        /// <summary>
        /// When true, the first name, last name and visa status inputs are not editable, even if
        /// the rest of the form is.
        /// </summary>
        [Parameter]
        public bool DisableStudentNameEdit { get; set; }

        [Parameter]
        public PersonEditModel Data { get; set; } = new();

        /// <summary>
        /// Together with isReadonly it sets disableControls. It also decides whether tooltip labels
        /// get their question-mark icon, which is the element the tooltips attach to.
        /// </summary>
        [Parameter]
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Read only in OnInitializedAsync, where it picks the class stored in HideFaServicerData,
        /// so a later change to this parameter does not change that class.
        /// </summary>
        [Parameter]
        public bool HideFaServicer { get; set; } = false;
        /// <summary>
        /// CSS class put on each servicer checkbox wrapper; its two possible values match the
        /// classes defined in the style block at the end of BuildRenderTree.
        /// </summary>
        public string HideFaServicerData { get; set; } = "div-visible";

        // Data lookups
        private int _formColumns { get; set; } = 4;
        /// <summary>
        /// Set from the financial-aid integration preferences; when true, BuildFormItems adds the
        /// servicer group and its two tooltips.
        /// </summary>
        private bool _useDja { get; set; }
        /// <summary>
        /// The lookup lists start empty and are replaced together once all ten requests in
        /// OnInitializedAsync have finished.
        /// </summary>
        private List<SelectOptionModel> genderList { get; set; } = new();
        private List<SelectOptionModel> pronounList { get; set; } = new();
        private List<SelectOptionModel> maritalStatusList { get; set; } = new();
        private List<SelectOptionModel> raceList { get; set; } = new();
        private List<SelectOptionModel> ethnicityList { get; set; } = new();
        private List<SelectOptionModel> nationalityList { get; set; } = new();
        private List<SelectOptionModel> militaryTypeList { get; set; } = new();
        private List<SelectOptionModel> sexList { get; set; } = new();
        private List<SelectOptionModel> citizenshipList { get; set; } = new();
        private List<SelectOptionModel> visaStatusList { get; set; } = new();
        /// <summary>
        /// Stays null until OnInitializedAsync loads it. BuildRenderTree skips the form while it is
        /// null, which is why BuildPersonalInformation reads its flags without a null check.
        /// </summary>
        private PersonalIdentificationConfigurationModel personalIdSettings { get; set; }

        #region Services

        [Inject]
        private IIntegrationSectionsService _integrationService { get; set; }

        /// <summary>
        /// Supplies the named "AdmissionsAPI" client used for every reference-list request.
        /// </summary>
        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; }

        [Inject]
        private IOrganizationsService _organizationService { get; set; }

        #endregion

        #region Localization

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Every label and tooltip text in this component is looked up through this indexer on the
        /// shared resource strings.
        /// </summary>
        private string Localize(string key) => _loc[key];

        #endregion Localization

        /// <summary>
        /// Runs in three sequential stages: settings, then the ten lookups together, then
        /// integration preferences. The total wait is the sum of the three stages, with only the
        /// slowest of the ten lookups counting toward the second.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (HideFaServicer)
            {
                HideFaServicerData = "div-hidden";
            }
            else
            {
                HideFaServicerData = "div-visible";
            }

            // Loaded first and on its own, because the form only renders once this value is
            // non-null.
            personalIdSettings = await _organizationService.GetPersonalIdConfigurationAsync();

            // lookups

            var httpClient = _httpClientFactory.CreateClient("AdmissionsAPI");
            // Each call starts its request at once and is not awaited here, so all ten requests
            // run at the same time on one client.
            var genderListTask = httpClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/Genders");
            var pronounListTask = httpClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/Pronouns");
            var sexListTask = httpClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/Sexes");
            var maritalStatusListTask = httpClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/MaritalStatuses");
            var raceListTask = httpClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/Races");
            var ethnicityListTask = httpClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/Ethnicities");
            var militaryTypeListTask = httpClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/MilitaryTypes");
            var citizenshipListTask = httpClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/Citizenships");
            var nationalityListTask = httpClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/Nationalities");
            var visaStatusListTask = httpClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/VisaStatuses");

            // WhenAll completes after every request has finished, so reading Result in the
            // continuation does not block. Once this await returns, all ten lists have been
            // replaced in one pass.
            await Task.WhenAll(genderListTask, pronounListTask, sexListTask, maritalStatusListTask, citizenshipListTask, raceListTask, ethnicityListTask, visaStatusListTask, nationalityListTask, militaryTypeListTask).ContinueWith(_ =>
            {
                // Each list is ordered by Name with the default string comparer, so combo box
                // options follow that order regardless of the order the API returns.
                genderList = genderListTask.Result.OrderBy(o => o.Name).ToList();
                pronounList = pronounListTask.Result.OrderBy(o => o.Name).ToList();
                sexList = sexListTask.Result.OrderBy(o => o.Name).ToList();
                maritalStatusList = maritalStatusListTask.Result.OrderBy(o => o.Name).ToList();
                citizenshipList = citizenshipListTask.Result.OrderBy(o => o.Name).ToList();
                raceList = raceListTask.Result.OrderBy(o => o.Name).ToList();
                ethnicityList = ethnicityListTask.Result.OrderBy(o => o.Name).ToList();
                visaStatusList = visaStatusListTask.Result.OrderBy(o => o.Name).ToList();
                militaryTypeList = militaryTypeListTask.Result.OrderBy(o => o.Name).ToList();
                nationalityList = nationalityListTask.Result.OrderBy(o => o.Name).ToList();
            });

            // Computed only after the lookups, so until then disableControls keeps its default
            // false. Either isReadonly true or Enabled false makes it true; for example,
            // isReadonly false with Enabled false gives true.
            disableControls = isReadonly ||  !Enabled;

            var integrationSectionResult = await _integrationService.GetIntegrationPreferencesAsync((int)IntegrationCategoryType.FinancialAid);
            // The servicer group shows only when an enabled preference has the code
            // quasalixfa. An empty preference list gives false. This runs after the lookups,
            // so the group can appear only after they finish.
            _useDja = integrationSectionResult.IntegrationPreferences.Any(w => w.Code == "quasalixfa" && w.IsEnabled == true);
        }

        /// <summary>
        /// Screen-size flags written by the media-query callbacks in BuildRenderTree; only XSmall
        /// and Small feed formColumns.
        /// </summary>
        private bool XSmall { get; set; }
        private bool Small { get; set; }
        private bool Medium { get; set; }
        private bool Large { get; set; }

        /// <summary>
        /// Column count passed to both form groups. When XSmall or Small is true, the getter writes
        /// 1 into _formColumns and returns it; otherwise it returns what _formColumns holds, which
        /// starts at 4. Example: at 800px wide, "(max-width: 960px)" matches, Small becomes true,
        /// and the groups render with 1 column.
        /// </summary>
        private int formColumns
        {
            get
            {
                if (XSmall || Small)
                {
                    _formColumns = 1;
                }
                return _formColumns;
            }
            set => _formColumns = value;
        }

        // controlling form components
        private bool disableControls { get; set; }

        #region Rendering

        /// <summary>
        /// Sequence numbers 0 to 9 stay fixed for each call site, so the renderer can diff frames
        /// across renders; conditional output keeps its numbers whether or not it appears.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Before the settings load, the form is left out, including the FERPA tooltip. The
            // media queries below still render, so the size flags get set early.
            if (personalIdSettings != null)
            {
                // The tooltip attaches by CSS selector to the question-mark icon on the label that
                // AddFerpaItem renders. That icon exists only when Enabled is true, so with
                // Enabled false the tooltip has no target.
                AddTooltip(builder, 0, "label[for=blockFERPAInformation] .tooltip-target", "THIS_SETTING_WILL_BLOCK_STUDENT_DIRECTORY_INFORMATION_FROM_BEING_REPORTED_TO_OUTSIDE_PARTIES");

                builder.OpenComponent<TelerikForm>(1);
                builder.AddComponentParameter(2, "Model", Data);
                // FormItems is a RenderFragment, so BuildFormItems runs each time the form renders
                // its content and reads the current field values then.
                builder.AddAttribute(3, "FormItems", (RenderFragment)BuildFormItems);
                // An empty fragment stands in for the form's buttons, so no buttons are shown.
                builder.AddAttribute(4, "FormButtons", (RenderFragment)(buttons => { }));
                builder.CloseComponent();
            }

            // Each callback is created with this component as receiver, so after a flag is set the
            // component re-renders and formColumns is read again. The ranges overlap: at 500px
            // both XSmall and Small are true.
            AddMediaQuery(builder, 5, "(max-width: 600px)", changed => XSmall = changed);
            AddMediaQuery(builder, 6, "(max-width: 960px)", changed => Small = changed);
            AddMediaQuery(builder, 7, "(min-width: 961px)", changed => Medium = changed);
            AddMediaQuery(builder, 8, "(min-width: 1200px)", changed => Large = changed);

            // Defines the two classes HideFaServicerData switches between; display none hides a
            // servicer checkbox wrapper while it stays in the render tree.
            builder.AddMarkupContent(9, "<style>\n    .div-visible {\n        display: block;\n    }\n\n    .div-hidden {\n        display: none;\n    }\n\n</style>");
        }

        private void BuildFormItems(RenderTreeBuilder builder)
        {
            // All form content sits in one fieldset, and a disabled fieldset disables every form
            // control inside it in the browser. Blazor leaves out the disabled attribute when
            // isReadonly is false and adds it when true.
            builder.OpenElement(0, "fieldset");
            builder.AddAttribute(1, "disabled", isReadonly);

            // ChildContent is a fragment, so BuildPersonalInformation runs inside the group each
            // time the group renders.
            builder.OpenComponent<FormGroup>(2);
            builder.AddComponentParameter(3, "LabelText", Localize("PERSONAL_INFORMATION"));
            builder.AddComponentParameter(4, "Columns", formColumns);
            builder.AddComponentParameter(5, "ColumnSpacing", "20px");
            builder.AddAttribute(6, "ChildContent", (RenderFragment)BuildPersonalInformation);
            builder.CloseComponent();

            // The servicer group and its two tooltips are added only when _useDja is true.
            // HideFaServicer can still hide the checkboxes through CSS while the group and its
            // label remain.
            if (_useDja)
            {
                AddTooltip(builder, 7, "label[for=senttoFaServicer] .tooltip-target", "FINANCIALAID_SEND_TO_SERVICER_TOOLTIP");
                AddTooltip(builder, 8, "label[for=pushtoFaServicer] .tooltip-target", "FINANCIALAID_RESEND_TO_SERVICER_TOOLTIP");

                builder.OpenComponent<FormGroup>(9);
                builder.AddComponentParameter(10, "Columns", formColumns);
                builder.AddComponentParameter(11, "LabelText", Localize("FINANCIAL_AID_SERVICER_INFORMATION"));
                builder.AddAttribute(12, "ChildContent", (RenderFragment)BuildFaServicerInformation);
                builder.CloseComponent();
            }

            builder.CloseElement();
        }

        /// <summary>
        /// Fields appear in the order of the calls below. Each helper wraps its output in a region,
        /// so the numbers 0 to 21 only need to be unique at this level, and fields that are left
        /// out simply leave gaps.
        /// </summary>
        private void BuildPersonalInformation(RenderTreeBuilder builder)
        {
            // Names are editable only when name edits are allowed and controls are not disabled.
            // Example: Enabled true, isReadonly false and DisableStudentNameEdit true gives false.
            var nameEditable = !DisableStudentNameEdit && !disableControls;

            AddFormItem(builder, 0, "FirstName", $"{Localize("FIRST_NAME")} *", nameEditable);
            AddFormItem(builder, 1, "LastName", $"{Localize("LAST_NAME")} *", nameEditable);

            // Each optional field follows its flag in personalIdSettings; a false flag leaves the
            // field out entirely rather than showing it disabled.
            if (personalIdSettings.EnableAdditionalLastName)
            {
                AddFormItem(builder, 2, "AdditionalLastName", Localize("ADDITIONAL_LAST_NAME"), !disableControls);
            }

            if (personalIdSettings.EnableTitle)
            {
                AddFormItem(builder, 3, "Title", Localize("TITLE"), !disableControls);
            }

            if (personalIdSettings.EnablePreferredName)
            {
                AddFormItem(builder, 4, "PreferredName", Localize("PREFERRED_NAME"), !disableControls);
            }

            // Middle name takes precedence over middle initial: with both flags true, only the
            // full MiddleName field shows. With neither flag set, no middle-name input appears.
            if (personalIdSettings.EnableMiddleName)
            {
                AddFormItem(builder, 5, "MiddleName", Localize("MIDDLE_NAME"), !disableControls);
            }
            else if (personalIdSettings.EnableMiddleInitial)
            {
                AddMiddleInitialItem(builder, 6);
            }

            // Full name is always rendered with Enabled false, whatever the other flags are.
            AddFormItem(builder, 7, "FullName", Localize("FULL_NAME"), false);

            if (personalIdSettings.EnableSuffix)
            {
                AddFormItem(builder, 8, "Suffix", Localize("SUFFIX"), !disableControls);
            }

            if (personalIdSettings.EnablePreferredGender)
            {
                // The current value, a setter and an expression for the same property are passed
                // together, so the combo box shows, writes and identifies the same field.
                AddLookupItem(builder, 9, "GenderId", "genderId", "/settings/config/0/general/personidentification", "GENDER_IDENTITY",
                    genderList, !disableControls, Data.GenderId, value => Data.GenderId = value, () => Data.GenderId);
            }

            if (personalIdSettings.EnableLegalSex)
            {
                AddLookupItem(builder, 10, "SexId", "sexId", "/settings/config/0/general/personidentification", "SEX_FOR_REPORTING",
                    sexList, !disableControls, Data.SexId, value => Data.SexId = value, () => Data.SexId);
            }

            // Marital status through military type have no settings flag and are always shown.
            AddLookupItem(builder, 11, "MaritalStatusId", "MaritalStatusId", "/settings/config/0/general/maritalstatuses", "MARITAL_STATUS",
                maritalStatusList, !disableControls, Data.MaritalStatusId, value => Data.MaritalStatusId = value, () => Data.MaritalStatusId);

            AddLookupItem(builder, 12, "RaceId", "RaceId", "/settings/config/0/general/races", "RACE",
                raceList, !disableControls, Data.RaceId, value => Data.RaceId = value, () => Data.RaceId);

            AddLookupItem(builder, 13, "EthnicityId", "EthnicityId", "/settings/config/0/general/ethnicities", "ETHNICITY",
                ethnicityList, !disableControls, Data.EthnicityId, value => Data.EthnicityId = value, () => Data.EthnicityId);

            AddLookupItem(builder, 14, "NationalityId", "NationalityId", "/settings/config/0/general/nationalities", "NATIONALITY",
                nationalityList, !disableControls, Data.NationalityId, value => Data.NationalityId = value, () => Data.NationalityId);

            AddLookupItem(builder, 15, "MilitaryTypeId", "MilitaryTypeId", "/settings/config/0/admissions/militarytypes", "MILITARY_TYPE",
                militaryTypeList, !disableControls, Data.MilitaryTypeId, value => Data.MilitaryTypeId = value, () => Data.MilitaryTypeId);

            if (personalIdSettings.EnablePronoun)
            {
                AddPronounItem(builder, 16);
            }

            AddFormItem(builder, 17, "BirthDate", Localize("BIRTH_DATE"), !disableControls);

            AddLookupItem(builder, 18, "CitizenshipId", "citizenshipId", "/settings/config/0/general/citizenships", "CITIZENSHIP",
                citizenshipList, !disableControls, Data.CitizenshipId, value => Data.CitizenshipId = value, () => Data.CitizenshipId);

            // Visa status uses nameEditable, so DisableStudentNameEdit locks this combo box as
            // well as the two name fields.
            AddLookupItem(builder, 19, "VisaStatusId", "visaStatusId", "/settings/config/0/general/visastatuses", "VISA_STATUS",
                visaStatusList, nameEditable, Data.VisaStatusId, value => Data.VisaStatusId = value, () => Data.VisaStatusId);

            AddFormItem(builder, 20, "VisaStatusDate", $"{Localize("VISA_STATUS_DATE")}", !disableControls);

            // The FERPA checkbox always comes last; its tooltip is registered in BuildRenderTree.
            AddFerpaItem(builder, 21);
        }

        /// <summary>
        /// Builds the two servicer checkboxes, each inside a div whose class is HideFaServicerData.
        /// With HideFaServicer true they stay in the tree but are hidden by the style rule. Their
        /// label ids match the selectors of the tooltips added in BuildFormItems.
        /// </summary>
        private void BuildFaServicerInformation(RenderTreeBuilder builder)
        {
            builder.OpenComponent<FormItem>(0);
            builder.AddComponentParameter(1, "Enabled", !disableControls);
            builder.AddComponentParameter(2, "Field", "SendtoFaServicer");
            builder.AddAttribute(3, "Template", (RenderFragment)(template =>
            {
                template.OpenElement(0, "div");
                template.AddAttribute(1, "id", "mydiv");
                template.AddAttribute(2, "class", HideFaServicerData);
                AddTooltipLabel(template, 3, "senttoFaServicer", "FINANCIALAID_SEND_TO_SERVICER");
                AddCheckBox(template, 4, "senttoFaServicer", Data.SendtoFaServicer, value => Data.SendtoFaServicer = value, () => Data.SendtoFaServicer);
                template.CloseElement();
            }));
            builder.CloseComponent();

            builder.OpenComponent<FormItem>(4);
            builder.AddComponentParameter(5, "Enabled", !disableControls);
            builder.AddComponentParameter(6, "Field", "PushtoFaServicer");
            builder.AddAttribute(7, "Template", (RenderFragment)(template =>
            {
                template.OpenElement(0, "div");
                template.AddAttribute(1, "id", "mydiv");
                template.AddAttribute(2, "class", HideFaServicerData);
                AddTooltipLabel(template, 3, "pushtoFaServicer", "FINANCIALAID_RESEND_TO_SERVICER");
                AddCheckBox(template, 4, "pushtoFaServicer", Data.PushtoFaServicer, value => Data.PushtoFaServicer = value, () => Data.PushtoFaServicer);
                template.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Plain FormItem with no template: the field name alone tells the form which model
        /// property to edit, and enabled decides whether it can be edited.
        /// </summary>
        private void AddFormItem(RenderTreeBuilder builder, int sequence, string field, string labelText, bool enabled)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<FormItem>(0);
            builder.AddComponentParameter(1, "Enabled", enabled);
            builder.AddComponentParameter(2, "Field", field);
            builder.AddComponentParameter(3, "LabelText", labelText);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private void AddMiddleInitialItem(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<FormItem>(0);
            builder.AddComponentParameter(1, "Enabled", !disableControls);
            builder.AddComponentParameter(2, "Field", "MiddleName");
            builder.AddAttribute(3, "Template", (RenderFragment)(template =>
            {
                template.OpenElement(0, "label");
                template.AddAttribute(1, "class", "k-label k-form-label");
                template.AddAttribute(2, "for", "middleInitial");
                template.AddContent(3, Localize("MIDDLE_INITIAL"));
                template.CloseElement();

                template.OpenComponent<TelerikTextBox>(4);
                template.AddComponentParameter(5, "Id", "middleInitial");
                template.AddComponentParameter(6, "MaxLength", (int?)1);
                template.AddComponentParameter(7, "Value", Data.MiddleName);
                template.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Data.MiddleName = value));
                template.AddComponentParameter(9, "ValueExpression", (Expression<Func<string>>)(() => Data.MiddleName));
                template.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The pronoun combo box's own Enabled comes from isReadonly alone, not from
        /// disableControls as in the other lookups, so Enabled false does not turn it off by
        /// itself.
        /// </summary>
        private void AddPronounItem(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<FormItem>(0);
            builder.AddComponentParameter(1, "Enabled", !disableControls);
            builder.AddComponentParameter(2, "Field", "PronounId");
            builder.AddAttribute(3, "Template", (RenderFragment)(template =>
            {
                template.OpenElement(0, "label");
                template.AddAttribute(1, "class", "k-label k-form-label");
                template.AddAttribute(2, "for", "pronouns");
                template.AddContent(3, Localize("PRONOUNS"));
                template.CloseElement();

                AddComboBox(template, 4, "pronouns", pronounList, !isReadonly, Data.PronounId, value => Data.PronounId = value, () => Data.PronounId);
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Uses a template so the label can carry the tooltip icon and the value can bind through a
        /// checkbox.
        /// </summary>
        private void AddFerpaItem(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<FormItem>(0);
            builder.AddComponentParameter(1, "Enabled", !disableControls);
            builder.AddComponentParameter(2, "Field", "BlockFERPAInformation");
            builder.AddAttribute(3, "Template", (RenderFragment)(template =>
            {
                AddTooltipLabel(template, 0, "blockFERPAInformation", "BLOCK_FERPA_DIRECTORY_INFORMATION");
                AddCheckBox(template, 1, "blockFERPAInformation", Data.BlockFERPAInformation, value => Data.BlockFERPAInformation = value, () => Data.BlockFERPAInformation);
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Shared builder for every reference lookup. The template puts a SetupLabel, given the
        /// input id, a settings route and the localized name, ahead of a combo box. No Enabled is
        /// set on the FormItem; whether the value can be edited comes only from the enabled
        /// argument passed to the combo box.
        /// </summary>
        private void AddLookupItem(RenderTreeBuilder builder, int sequence, string field, string id, string route, string nameKey,
            List<SelectOptionModel> data, bool enabled, int? value, Action<int?> setValue, Expression<Func<int?>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<FormItem>(0);
            builder.AddComponentParameter(1, "Field", field);
            builder.AddAttribute(2, "Template", (RenderFragment)(template =>
            {
                template.OpenComponent<SetupLabel>(0);
                template.AddComponentParameter(1, "For", id);
                template.AddComponentParameter(2, "Route", route);
                template.AddComponentParameter(3, "Name", Localize(nameKey));
                template.CloseComponent();

                AddComboBox(template, 4, id, data, enabled, value, setValue, valueExpression);
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Combo box over SelectOptionModel that stores the chosen option's Id in an int? and shows
        /// its Name. The callback is created with this component as receiver, so a selection runs
        /// setValue and then re-renders the component.
        /// </summary>
        private void AddComboBox(RenderTreeBuilder builder, int sequence, string id, List<SelectOptionModel> data, bool enabled,
            int? value, Action<int?> setValue, Expression<Func<int?>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<TelerikComboBox<SelectOptionModel, int?>>(0);
            builder.AddComponentParameter(1, "Id", id);
            builder.AddComponentParameter(2, "Data", data);
            builder.AddComponentParameter(3, "ValueField", "Id");
            builder.AddComponentParameter(4, "TextField", "Name");
            builder.AddComponentParameter(5, "Enabled", enabled);
            builder.AddComponentParameter(6, "Value", value);
            builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<int?>(this, setValue));
            builder.AddComponentParameter(8, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Generic so one helper serves each checkbox property; TValue is inferred from the value
        /// passed, and the expression lets the input identify its field for form validation.
        /// </summary>
        private void AddCheckBox<TValue>(RenderTreeBuilder builder, int sequence, string id, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<TelerikCheckBox<TValue>>(0);
            builder.AddComponentParameter(1, "Id", id);
            builder.AddComponentParameter(2, "Value", value);
            builder.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
            builder.AddComponentParameter(4, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Label for an input id, with localized text followed by a non-breaking space. The icon
        /// with class tooltip-target is added only when Enabled is true, and that icon is what the
        /// tooltip selectors match.
        /// </summary>
        private void AddTooltipLabel(RenderTreeBuilder builder, int sequence, string forId, string textKey)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "for", forId);
            builder.AddAttribute(2, "class", "k-label k-form-label");
            builder.AddContent(3, Localize(textKey));
            builder.AddMarkupContent(4, " &nbsp;\n");
            if (Enabled)
            {
                builder.AddMarkupContent(5, "<i class=\"fas fa-question-circle tooltip-target\"></i>");
            }
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Binds the tooltip by CSS selector rather than wrapping its target, so it can be placed
        /// apart from the label it explains. The template ignores its context and shows the
        /// localized text in a padded div.
        /// </summary>
        private void AddTooltip(RenderTreeBuilder builder, int sequence, string targetSelector, string textKey)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<TelerikTooltip>(0);
            builder.AddComponentParameter(1, "TargetSelector", targetSelector);
            builder.AddAttribute(2, "Template", (RenderFragment<TooltipTemplateContext>)(context => content =>
            {
                content.OpenElement(0, "div");
                content.AddAttribute(1, "class", "px-3 py-2");
                content.AddContent(2, Localize(textKey));
                content.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Wraps a TelerikMediaQuery whose OnChange reports true while the query matches and false
        /// once it stops matching.
        /// </summary>
        private void AddMediaQuery(RenderTreeBuilder builder, int sequence, string media, Action<bool> onChange)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<TelerikMediaQuery>(0);
            builder.AddComponentParameter(1, "Media", media);
            builder.AddComponentParameter(2, "OnChange", EventCallback.Factory.Create<bool>(this, onChange));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        #endregion Rendering
    }
}
