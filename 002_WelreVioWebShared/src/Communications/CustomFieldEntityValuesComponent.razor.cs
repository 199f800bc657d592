/*
 * Renders and edits the custom field values of one record inside a Telerik form, then validates
 * them and saves them in a batch. OnParametersSetAsync checks that entity, module, record and
 * institution are all set. It reloads through BuildFieldList only when groupKey has changed, which
 * happens when Enabled or one of those identifiers changes. BuildFieldList fetches the definitions
 * for the module and institution and the stored values for the record, adds an empty value for
 * each definition that has none, and copies the definitions into customFieldDefinitionList.
 * BuildRenderTree draws one form item per definition in display order, and BuildField picks an
 * editor or a read-only view that writes straight into the matching value object. A parent calls
 * SaveCustomFieldValues to range-check those values and send them to the value service, or
 * GetCustomFields to read the same list.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Communications
{


    /// <summary>
    /// The markup is built in code, so every element and component is opened and closed by hand in
    /// BuildRenderTree and BuildField, and each Open must meet its Close in the same branch or the
    /// render tree is left unbalanced.
    /// </summary>
    public class CustomFieldEntityValuesComponent : ComponentBase
    {
        [Inject]
        private IDataEntityCustomFieldValuesService _customFieldValueService { get; set; }

        [Inject]
        private IDataEntityCustomFieldDefinitionsService _customFieldDefinitionService { get; set; }

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// This is the requested edit mode. It takes effect through _enabled, which is copied over
        /// only once all four identifying parameters are set, and a change forces a full reload of
        /// the field list.
        /// </summary>
        [Parameter]
        public bool Enabled { get; set; }

        [Parameter]
        public string EntityName { get; set; }

        [Parameter]
        public string ModuleName { get; set; }

        /// <summary>
        /// A RecordId or InstitutionId of zero counts as not set, and OnParametersSetAsync loads
        /// nothing while either is zero.
        /// </summary>
        [Parameter]
        public int RecordId { get; set; }

        [Parameter]
        public int InstitutionId { get; set; }

        /// <summary>
        /// Supplied by an ancestor as a cascading value, and used only when validation fails in
        /// SaveCustomFieldValues.
        /// </summary>
        [CascadingParameter]
        public NotificationComponent notifier { get; set; }


        /// <summary>
        /// After a load this holds one entry per definition, either fetched from the service or
        /// created empty with Id 0, and every editor writes into these objects directly. It is also
        /// the list that is saved and the one GetCustomFields returns.
        /// </summary>
        private List<DataEntityCustomFieldValueEditModel> customFieldValueList { get; set; } = new List<DataEntityCustomFieldValueEditModel>();
        /// <summary>
        /// Holds copies of the fetched definitions with IsReadonly, Key and SelectOptions already
        /// worked out. Rendering walks this list, and validation looks up each value's definition
        /// here, so a value whose definition is absent is neither shown nor checked.
        /// </summary>
        private List<DataEntityCustomFieldDefinitionListModel> customFieldDefinitionList { get; set; } = new List<DataEntityCustomFieldDefinitionListModel>();

        /// <summary>
        /// Passed to the FormGroup, but the validation summary item spans 2 columns whatever this
        /// is set to.
        /// </summary>
        [Parameter]
        public int Columns { get; set; } = 2;

        [Parameter]
        public string ColumnSpacing { get; set; } = "20px";

        /// <summary>
        /// False while BuildFieldList is fetching. The loader item in BuildRenderTree is visible
        /// only then, because the "hidden" class from the style block hides it once this is true.
        /// </summary>
        private bool IsReady { get; set; }


        /// <summary>
        /// Filled by SaveCustomFieldValues. The summary item renders only while _showMessages is
        /// true, which is set only on failed validation and cleared on each save attempt and each
        /// reload.
        /// </summary>
        private List<string> fieldValidationMessages { get; set; } = new List<string>();
        private bool _showMessages { get; set; }
        private bool _enabled { get; set; }
        /// <summary>
        /// Identity of the whole form. It is replaced whenever _enabled or the loaded record
        /// changes, and comparing it with lastGroupKey tells OnParametersSetAsync whether a reload
        /// is due.
        /// </summary>
        private Guid groupKey { get; set; } = Guid.NewGuid();
        private Guid lastGroupKey { get; set; }
        /// <summary>
        /// The composite of the four identifying parameters from the last parameter set that passed
        /// the checks.
        /// </summary>
        private string lastLoadedFor { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikForm>(0);
            builder.AddComponentParameter(1, "Model", Model);
            builder.AddAttribute(2, "FormItems", (RenderFragment)(formBuilder =>
            {
                formBuilder.OpenComponent<FormGroup>(3);
                formBuilder.AddComponentParameter(4, "Columns", Columns);
                formBuilder.AddComponentParameter(5, "ColumnSpacing", ColumnSpacing);
                formBuilder.AddComponentParameter(6, "LabelText", (string)_loc["CUSTOM_FIELDS"]);
                formBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(groupBuilder =>
                {
                    groupBuilder.OpenComponent<FormItem>(8);
                    // While IsReady is false this item shows a spinner and the localized loading
                    // text.
                    groupBuilder.AddComponentParameter(9, "Class", IsReady ? "hidden" : "");
                    groupBuilder.AddAttribute(10, "Template", (RenderFragment)(loaderBuilder =>
                    {
                        loaderBuilder.OpenComponent<TelerikLoader>(11);
                        loaderBuilder.AddComponentParameter(12, "Type", LoaderType.InfiniteSpinner);
                        loaderBuilder.CloseComponent();
                        loaderBuilder.OpenElement(14, "span");
                        loaderBuilder.AddContent(15, (string)_loc["LOADING"]);
                        loaderBuilder.CloseElement();
                    }));
                    groupBuilder.CloseComponent();

                    // For each definition in DisplayOrder, the matching value is the first one
                    // with that definition id; BuildFieldList adds one for every definition it
                    // loaded.
                    foreach (var def in customFieldDefinitionList.OrderBy(o => o.DisplayOrder))
                    {
                        var fld = customFieldValueList.FirstOrDefault(w => w.DataEntityCustomFieldDefinitionId == def.Id);

                        groupBuilder.OpenComponent<FormItem>(16);
                        groupBuilder.AddAttribute(17, "Template", (RenderFragment)(fieldBuilder => BuildField(fieldBuilder, def, fld)));
                        // Keying each item on the definition's Key, which BuildFieldList renews on
                        // every load, keeps items matched to their definition across renders and
                        // replaces them all after a reload.
                        groupBuilder.SetKey(def.Key);
                        groupBuilder.CloseComponent();
                    }

                    if (_showMessages)
                    {
                        groupBuilder.OpenComponent<FormItem>(85);
                        groupBuilder.AddComponentParameter(86, "Class", "k-validation-summary k-messagebox k-messagebox-error");
                        groupBuilder.AddComponentParameter(87, "ColSpan", 2);
                        groupBuilder.AddAttribute(88, "Template", (RenderFragment)(messageBuilder =>
                        {
                            messageBuilder.OpenElement(89, "ul");
                            foreach (var message in fieldValidationMessages)
                            {
                                messageBuilder.OpenElement(90, "li");
                                messageBuilder.AddContent(91, message);
                                messageBuilder.CloseElement();
                            }
                            messageBuilder.CloseElement();
                        }));
                        groupBuilder.CloseComponent();
                    }
                }));
                formBuilder.CloseComponent();
            }));
            builder.AddAttribute(92, "FormButtons", (RenderFragment)(buttonBuilder => { }));
            // Keying the form on groupKey ties its identity to the Enabled state and the loaded record. A new key
            // replaces the whole form subtree instead of patching it.
            builder.SetKey(groupKey);
            builder.CloseComponent();
            // Defines the .hidden rule that hides the loader once IsReady is true.
            builder.AddMarkupContent(94, "<style type=\"text/css\">\n\n    .hidden {\n        display: none !important;\n    }\n</style>");
        }

        /// <summary>
        /// Renders the label, an inactive note if needed, then one editor. The editable branch
        /// needs both the component enabled and the definition not read-only; otherwise a disabled
        /// view is drawn. Each editor's ValueChanged assigns straight into fld, so edits live in
        /// customFieldValueList until SaveCustomFieldValues sends them.
        /// </summary>
        private void BuildField(RenderTreeBuilder builder, DataEntityCustomFieldDefinitionListModel def, DataEntityCustomFieldValueEditModel fld)
        {
            builder.OpenElement(18, "label");
            builder.AddContent(19, def.Name);
            builder.CloseElement();

            // Inactive definitions still render: their label gets a small note, and in the
            // editable branch the editor is passed Enabled false.
            if (!def.IsActive)
            {
                builder.OpenElement(20, "span");
                builder.AddAttribute(21, "style", "font-size: smaller;");
                builder.AddContent(22, " \u00A0 ");
                builder.AddContent(23, (string)_loc["INACTIVE_FIELD_NO_LONGER_TRACKED"]);
                builder.CloseElement();
            }

            if (_enabled && !def.IsReadonly)
            {
                // For editable strings, validation type "L" gives a combo box of the predefined
                // options; otherwise FieldLength chooses the control. For example, FieldLength 250
                // gives a text area, 50 gives a text box, and exactly 100 still gives a text box.
                if (def.FieldType == "String")
                {
                    if (def.ValidationType == "L")
                    {
                        // TextField and ValueField are both Name, so the stored FieldValue is the
                        // option text itself.
                        builder.OpenComponent<TelerikComboBox<SelectOptionModel, string>>(24);
                        builder.AddComponentParameter(25, "Data", def.SelectOptions);
                        builder.AddComponentParameter(26, "TextField", "Name");
                        builder.AddComponentParameter(27, "ValueField", "Name");
                        builder.AddComponentParameter(28, "Value", fld.FieldValue);
                        builder.AddComponentParameter(29, "ValueChanged", EventCallback.Factory.Create<string>(this, value => fld.FieldValue = value));
                        builder.AddComponentParameter(30, "ValueExpression", (Expression<Func<string>>)(() => fld.FieldValue));
                        builder.CloseComponent();
                    }
                    else if (def.FieldLength > 100)
                    {
                        builder.OpenComponent<TelerikTextArea>(31);
                        builder.AddComponentParameter(32, "Enabled", def.IsActive);
                        builder.AddComponentParameter(33, "MaxLength", def.FieldLength);
                        builder.AddComponentParameter(34, "Value", fld.FieldValue);
                        builder.AddComponentParameter(35, "ValueChanged", EventCallback.Factory.Create<string>(this, value => fld.FieldValue = value));
                        builder.AddComponentParameter(36, "ValueExpression", (Expression<Func<string>>)(() => fld.FieldValue));
                        builder.CloseComponent();
                    }
                    else
                    {
                        builder.OpenComponent<TelerikTextBox>(37);
                        builder.AddComponentParameter(38, "Enabled", def.IsActive);
                        builder.AddComponentParameter(39, "MaxLength", def.FieldLength);
                        builder.AddComponentParameter(40, "Value", fld.FieldValue);
                        builder.AddComponentParameter(41, "ValueChanged", EventCallback.Factory.Create<string>(this, value => fld.FieldValue = value));
                        builder.AddComponentParameter(42, "ValueExpression", (Expression<Func<string>>)(() => fld.FieldValue));
                        builder.CloseComponent();
                    }
                }

                // The FieldType branches are separate ifs matched on the exact string, so a type
                // none of them names renders no editor, only the label.
                if (def.FieldType == "Integer")
                {
                    builder.OpenComponent<TelerikNumericTextBox<int>>(43);
                    builder.AddComponentParameter(44, "Enabled", def.IsActive);
                    builder.AddComponentParameter(45, "Value", fld.FieldIntValue);
                    builder.AddComponentParameter(46, "ValueChanged", EventCallback.Factory.Create<int>(this, value => fld.FieldIntValue = value));
                    builder.AddComponentParameter(47, "ValueExpression", (Expression<Func<int>>)(() => fld.FieldIntValue));
                    builder.CloseComponent();
                }

                if (def.FieldType == "Boolean")
                {
                    builder.OpenComponent<TelerikSwitch<bool>>(48);
                    builder.AddComponentParameter(49, "Enabled", def.IsActive);
                    builder.AddComponentParameter(50, "Value", fld.FieldBoolValue);
                    builder.AddComponentParameter(51, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => fld.FieldBoolValue = value));
                    builder.AddComponentParameter(52, "ValueExpression", (Expression<Func<bool>>)(() => fld.FieldBoolValue));
                    builder.CloseComponent();
                }

                if (def.FieldType == "Decimal")
                {
                    builder.OpenComponent<TelerikNumericTextBox<decimal>>(53);
                    builder.AddComponentParameter(54, "Enabled", def.IsActive);
                    builder.AddComponentParameter(55, "Decimals", def.Decimals);
                    builder.AddComponentParameter(56, "Value", fld.FieldDecimalValue);
                    builder.AddComponentParameter(57, "ValueChanged", EventCallback.Factory.Create<decimal>(this, value => fld.FieldDecimalValue = value));
                    builder.AddComponentParameter(58, "ValueExpression", (Expression<Func<decimal>>)(() => fld.FieldDecimalValue));
                    builder.CloseComponent();
                }

                if (def.FieldType == "Date")
                {
                    builder.OpenComponent<TelerikDatePicker<DateTime>>(59);
                    builder.AddComponentParameter(60, "Enabled", def.IsActive);
                    builder.AddComponentParameter(61, "Value", fld.FieldDateTimeValue);
                    builder.AddComponentParameter(62, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => fld.FieldDateTimeValue = value));
                    builder.AddComponentParameter(63, "ValueExpression", (Expression<Func<DateTime>>)(() => fld.FieldDateTimeValue));
                    builder.CloseComponent();
                }
            }
            else
            {
                // Read-only view. With fld null a localized empty marker is shown. Otherwise the
                // checks run in order: FieldLength over 100 gives a disabled text area before the
                // Date check, so a Date definition with FieldLength 150 shows as a text area. Date
                // gives a disabled date input, and every other type falls through to a disabled
                // text box showing FieldValue.
                if (fld == null)
                {
                    builder.OpenElement(64, "span");
                    builder.AddContent(65, (string)_loc["EMPTY"]);
                    builder.CloseElement();
                }
                else if (def.FieldLength > 100)
                {
                    builder.OpenComponent<TelerikTextArea>(66);
                    builder.AddComponentParameter(67, "Enabled", false);
                    builder.AddComponentParameter(68, "MaxLength", def.FieldLength);
                    builder.AddComponentParameter(69, "Value", fld.FieldValue);
                    builder.AddComponentParameter(70, "ValueChanged", EventCallback.Factory.Create<string>(this, value => fld.FieldValue = value));
                    builder.AddComponentParameter(71, "ValueExpression", (Expression<Func<string>>)(() => fld.FieldValue));
                    builder.CloseComponent();
                }
                else if (def.FieldType == "Date")
                {
                    builder.OpenComponent<TelerikDateInput<DateTime>>(72);
                    builder.AddComponentParameter(73, "Enabled", false);
                    builder.AddComponentParameter(74, "Value", fld.FieldDateTimeValue);
                    builder.AddComponentParameter(75, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => fld.FieldDateTimeValue = value));
                    builder.AddComponentParameter(76, "ValueExpression", (Expression<Func<DateTime>>)(() => fld.FieldDateTimeValue));
                    builder.CloseComponent();
                }
                else
                {
                    builder.OpenComponent<TelerikTextBox>(77);
                    builder.AddComponentParameter(78, "Enabled", false);
                    builder.AddComponentParameter(79, "MaxLength", def.FieldLength);
                    builder.AddComponentParameter(80, "ValueExpression", (Expression<Func<string>>)(() => fld.FieldValue));
                    builder.AddComponentParameter(81, "Value", fld.FieldValue);
                    builder.CloseComponent();
                }

                // The note naming ModuleName appears only when the component itself is enabled, so
                // it marks fields locked by their definition. When the whole component is
                // disabled, no note is shown.
                if (_enabled)
                {
                    builder.OpenElement(82, "div");
                    builder.OpenElement(83, "small");
                    builder.AddContent(84, $"{_loc["THIS_FIELD_IS_READ_ONLY_IN"]} {ModuleName}");
                    builder.CloseElement();
                    builder.CloseElement();
                }
            }
        }

        /// <summary>
        /// Any missing identifier ends the pass with IsReady true and no fetch, leaving the lists
        /// as they were. Both _enabled and lastLoadedFor are updated before the groupKey
        /// comparison, so a single parameter set that changes both causes only one reload.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            if (string.IsNullOrEmpty(EntityName))
            {
                IsReady = true;
                return;
            }

            if (string.IsNullOrEmpty(ModuleName))
            {
                IsReady = true;
                return;
            }

            if (RecordId == 0)
            {
                IsReady = true;
                return;
            }

            if (InstitutionId == 0)
            {
                IsReady = true;
                return;
            }

            // Enabled is mirrored into _enabled only here, after the identifier checks pass.
            if (_enabled != Enabled)
            {
                _enabled = Enabled;
                groupKey = Guid.NewGuid();

            }

            // A change of entity, module, record or institution also issues a new groupKey.
            var loadFor = $"{EntityName}|{ModuleName}|{RecordId}|{InstitutionId}";
            // For example, EntityName "E", ModuleName "M", RecordId 42 and InstitutionId 7 give
            // "E|M|42|7". Setting RecordId to 43 gives a different string and so a new groupKey.
            if (loadFor != lastLoadedFor)
            {
                lastLoadedFor = loadFor;
                groupKey = Guid.NewGuid();
            }

            // The field list is reloaded only when groupKey has moved on since the last load. On
            // the first pass groupKey is a fresh Guid and lastGroupKey is empty, so the first call
            // always loads. Later parameter sets reload only after Enabled or the record parameters change.
            if (groupKey != lastGroupKey)
            {
                await BuildFieldList();
                // lastGroupKey is set only after the awaited load completes.
                lastGroupKey = groupKey;
            }
            else
            {
                IsReady = true;
            }

            return;
        }

        /// <summary>
        /// The form's Model carries only an Id. Field editors bind to entries of
        /// customFieldValueList through their own Value and ValueChanged pairs, not to this model.
        /// </summary>
        private CustomFieldsModel Model { get; set; } = new CustomFieldsModel();


        /// <summary>
        /// Sets IsReady false, fetches definitions by module and institution, then values by entity
        /// and record, and rebuilds both lists. The StateHasChanged after the fetches renders the
        /// loader with no field items, since customFieldDefinitionList was just emptied.
        /// </summary>
        private async Task BuildFieldList()
        {
            IsReady = false;

            var fieldDefList = await _customFieldDefinitionService.GetListAsync(ModuleName, InstitutionId);
            customFieldValueList = await _customFieldValueService.GetListAsync(EntityName, RecordId);

            customFieldDefinitionList = new List<DataEntityCustomFieldDefinitionListModel>();

            StateHasChanged();

            // If the value service returns null, an empty list is used so that placeholders can be
            // added below.
            if (customFieldValueList == null)
                customFieldValueList = new List<DataEntityCustomFieldValueEditModel>();

            foreach (var defItem in fieldDefList)
            {
                // A definition counts as read-only here when any of its module entries names the
                // current ModuleName and is marked read-only; entries for other modules are
                // ignored.
                defItem.IsReadonly = defItem.Modules.Any(w => w.ModuleName == ModuleName && w.IsReadonly);

                // Each load gives a fresh Key, which is used to key the form items.
                defItem.Key = Guid.NewGuid();


                // Each line of ValidationText becomes one option, so "Low\nHigh" gives the options
                // Low and High.
                if (defItem.ValidationType == "L")
                    defItem.SelectOptions = defItem.ValidationText.Split("\n").Select(s => new SelectOptionModel { Name = s }).ToList();

                // The placeholder ensures BuildField finds a value object for this definition, and
                // these Id 0 entries are saved along with the rest.
                if (!customFieldValueList.Any(w => w.DataEntityCustomFieldDefinitionId == defItem.Id))
                {
                    //No data values yet, let's create an empty one if we want to display this field
                    var emptyFieldValue = new DataEntityCustomFieldValueEditModel
                    {
                        Id = 0,
                        EntityName = EntityName,
                        DataEntityCustomFieldDefinitionId = defItem.Id,
                        DataEntityCustomFieldDefinitionName = defItem.Name,
                        RecordId = RecordId,

                    };

                    customFieldValueList.Add(emptyFieldValue);
                }


                // Copied into a new object with its own Modules list, so the rendered list does
                // not share the Modules collection of the fetched definition.
                customFieldDefinitionList.Add(new DataEntityCustomFieldDefinitionListModel
                {
                    Code = defItem.Code,
                    Decimals = defItem.Decimals,
                    DisplayOrder = defItem.DisplayOrder,
                    FieldLength = defItem.FieldLength,
                    FieldType = defItem.FieldType,
                    Id = defItem.Id,
                    InstitutionIds = defItem.InstitutionIds,
                    IsActive = defItem.IsActive,
                    IsReadonly = defItem.IsReadonly,
                    Key = defItem.Key,
                    Modules = defItem.Modules.ToList(),
                    Name = defItem.Name,
                    SelectOptions = defItem.SelectOptions,
                    ValidationText = defItem.ValidationText,
                    ValidationType = defItem.ValidationType,
                });
            }

            // A reload clears any validation summary that is showing.
            fieldValidationMessages = new List<string>();
            _showMessages = false;

            IsReady = true;

            StateHasChanged();
        }

        /// <summary>
        /// Clears the previous messages, checks each value against its definition's range, and
        /// returns false without saving if any check fails. Otherwise it sends the whole
        /// customFieldValueList, including untouched empty entries, to SaveBatchAsync and returns
        /// true. An exception from the service propagates to the caller.
        /// </summary>
        public async Task<bool> SaveCustomFieldValues()
        {
            fieldValidationMessages = new List<string>();
            _showMessages = false;
            StateHasChanged();

            foreach (var item in customFieldValueList)
            {
                //just do point out of range validations. annoying to do format validations 
                var fieldDef = customFieldDefinitionList.FirstOrDefault(w => w.Id == item.DataEntityCustomFieldDefinitionId);
                // Skips values with no loaded definition, read-only definitions, and anything but
                // validation type "R" with a "::" separator. ValidationText holds min::max, and
                // only the first two parts of the split are used.
                if (fieldDef == null)
                    continue;

                if (fieldDef.IsReadonly)
                    continue;

                if (fieldDef.ValidationType != "R")
                    continue;

                if (!fieldDef.ValidationText.Contains("::"))
                    continue;

                var field_split = fieldDef.ValidationText.Split("::");

                switch (fieldDef.FieldType)
                {
                    case "String":
                        // String bounds use string.CompareTo, a culture-aware comparison, and an
                        // empty value passes. With bounds "B::M", "Cat" passes, while "Zoo" and
                        // "Mango" fail because both sort after "M".
                        if (string.IsNullOrEmpty(item.FieldValue) || (item.FieldValue.CompareTo(field_split[0]) >= 0 && item.FieldValue.CompareTo(field_split[1]) <= 0))
                            continue;

                        fieldValidationMessages.Add(fieldDef.Name + " is out of range.");

                        break;

                    case "Integer":
                        // Zero and negative values are not checked, nor are bounds that fail to
                        // parse. With "1::10", a value of 15 fails and 0 passes.
                        if (item.FieldIntValue > 0 && int.TryParse(field_split[0], out int min) && int.TryParse(field_split[1], out int max) &&
                            (item.FieldIntValue < min || item.FieldIntValue > max))
                            fieldValidationMessages.Add(fieldDef.Name + " is out of range.");

                        break;

                    case "Decimal":
                        // Zero is treated as empty and skipped. A value of -3 with bounds "0::5"
                        // fails, since it is non-zero and below the minimum.
                        if (item.FieldDecimalValue != 0 && decimal.TryParse(field_split[0], out decimal min_d) && decimal.TryParse(field_split[1], out decimal max_d) &&
                            (item.FieldDecimalValue < min_d || item.FieldDecimalValue > max_d))
                            fieldValidationMessages.Add(fieldDef.Name + " is out of range.");

                        break;

                    case "Date":

                        // An empty date (the default DateTime) is not checked. Bounds that do not
                        // parse skip the check.
                        if (item.FieldDateTimeValue != default && DateTime.TryParse(field_split[0], out DateTime min_dt) && DateTime.TryParse(field_split[1], out DateTime max_dt))
                        {
                            if (item.FieldDateTimeValue < min_dt || item.FieldDateTimeValue > max_dt)
                                fieldValidationMessages.Add(fieldDef.Name + " is out of range.");
                        }

                        break;

                }


            }

            // On failure the notifier shows an error, the summary is rendered, and nothing is sent
            // to the service.
            if (fieldValidationMessages.Any())
            {
                notifier.ShowError("Validation Failed - please enter valid values.");
                _showMessages = true;
                StateHasChanged();
                return false;
            }

            await _customFieldValueService.SaveBatchAsync(customFieldValueList);

            return true;
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made by the caller reach the values that
        /// are rendered and saved.
        /// </summary>
        public List<DataEntityCustomFieldValueEditModel> GetCustomFields()
        {
            return customFieldValueList;
        }


        /// <summary>
        /// Gives the form a Model object; it holds only an Id.
        /// </summary>
        private class CustomFieldsModel
        {
            public Guid Id { get; set; }
        }
    }
}
