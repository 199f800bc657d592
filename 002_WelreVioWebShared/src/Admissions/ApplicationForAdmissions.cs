/*
 * Renders an admissions application as a multi-step wizard inside a card, with one step per
 * configured application page and each page's fields laid out in columns. On initialization it
 * loads the program application, the admissions custom field definitions for the institution and
 * the option lists for dropdown fields. Rendering then reads only that loaded state. Built-in
 * fields read the shared Model by property name through reflection and write back through
 * HandleValueChange, while custom field values live in customValues keyed by custom field id.
 * Column layout passes from page to form template through a Class string such as "columns-def-2",
 * and each field carries an "order-NNNN" class.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using Microsoft.Extensions.Localization;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using Telerik.Blazor.Components;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System;
using System.Reflection;
using Telerik.Blazor;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;


namespace WelreVio.Web.Shared.Admissions
{
    /// <summary>
    /// Builds its markup by hand. Every sequence number passed to a builder is a fixed literal,
    /// constant per call site and unique across the class, because Blazor's diff matches output by
    /// sequence number.
    /// </summary>
    public class ApplicationForAdmissions : ComponentBase
    {
        /// <summary>
        /// When zero or less, OnInitializedAsync loads no application or custom field definitions,
        /// and the wizard works from the default _programApplication.
        /// </summary>
        [Parameter]
        public int programApplicationId { get; set; }
        /// <summary>
        /// Selects which institution's Admissions custom field definitions are loaded.
        /// </summary>
        [Parameter]
        public int InstitutionId { get; set; }

        [Inject]
        IDataEntityCustomFieldDefinitionsService _customFieldDefinitionService { get; set; } = null!;
        [Inject]
        IProgramApplicationsService _programApplicationService { get; set; } = null!;
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;
        [Inject]
        ISelectListService _selectListService { get; set; } = null!;

        [Inject]
        NavigationManager _navigationManager { get; set; } = null!;

        // The applicant the wizard edits; a page that hands in its own applicant gets the entries
        // in it.
        [Parameter]
        public ApplicantModel Model { get; set; } = new ApplicantModel();

        private bool _submitEnabled { get; set; } = true;
        private bool _nextEnabled { get; set; } = true;
        /// <summary>
        /// Holds each custom field's current string value, keyed by custom field id.
        /// RenderPageFields seeds a key with an empty string the first time the field renders, and
        /// editor ValueChanged callbacks overwrite it.
        /// </summary>
        private Dictionary<int, string> customValues = new Dictionary<int, string>();

        /// <summary>
        /// Admissions custom field definitions. RenderPageFields matches a field's CustomFieldId
        /// against Id here, and a field with no match is not rendered.
        /// </summary>
        private List<DataEntityCustomFieldDefinitionListModel> _customFieldDefList { get; set; } = new List<DataEntityCustomFieldDefinitionListModel>();
        
        private ProgramApplicationEditModel _programApplication { get; set; } = new ProgramApplicationEditModel();
        /// <summary>
        /// Option lists for Dropdown fields, keyed by field Code. GetDdlData fills it once and
        /// RenderDropdownField reads it.
        /// </summary>
        private Dictionary<string, List<SelectOptionModel>> listOfDropdowns { get; set; } = new Dictionary<string, List<SelectOptionModel>>();

        /// <summary>
        /// Zero-based index of the visible wizard step. Only the wizard's ValueChanged callback and
        /// the Previous and Next buttons change it.
        /// </summary>
        private int WizardValue { get; set; }
        private bool _paymentProcessing { get; set; }
        private bool _paymentOk { get; set; }
        private int _institutionIndex { get; set; }

        /// <summary>
        /// Emitted as raw markup between each date or dropdown label and its editor.
        /// </summary>
        private const string FieldLabelWhitespace = "\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t";

        /// <summary>
        /// Emitted after the card. Each selector is scoped under .apply-card.app-preview-form, the
        /// class BuildRenderTree gives the card, so the rules reach only this form.
        /// </summary>
        private const string FormStyles = "<style>\n\n\t.apply-card.app-preview-form .application-form {\n\t\theight: calc(100vh - 26rem);\n\t\toverflow-x: scroll;\n\t\toverflow-x: hidden;\n\t}\n\n\t.apply-card.app-preview-form .k-form-legend {\n\t\ttext-align: left;\n\t\tpadding-left: 0.8rem !important;\n\t}\n\n\t.apply-card.app-preview-form {\n\t\twidth: 80%;\n\t\tmax-width: 850px;\n\t}\n\n\t\t.apply-card.app-preview-form .k-input {\n\t\t\tfont-size: 10pt !important;\n\t\t}\n\n\t\t\t.apply-card.app-preview-form .k-input .k-picker {\n\t\t\t\tfont-size: 10pt !important;\n\t\t\t}\n\n\t\t.apply-card.app-preview-form .k-input-value-text {\n\t\t\tfont-size: 10pt !important;\n\t\t}\n\n\t\t.apply-card.app-preview-form .k-card-deck {\n\t\t\tpadding-top: 30px;\n\t\t}\n\n\t\t.apply-card.app-preview-form .form-group-wrapper.group-columns {\n\t\t\tdisplay: flex;\n\t\t\tflex-wrap: wrap;\n\t\t}\n</style>";

        protected override async Task OnInitializedAsync()
        {
            if (programApplicationId > 0)
            {
                // The application fetched by id is used only for its first program. The
                // application is then fetched again by that program id and replaces the first one.
                // First throws if Programs is empty.
                _programApplication = await _programApplicationService.GetAsync(programApplicationId);

                _programApplication = await _programApplicationService.GetApplicationByProgramIdAsync(_programApplication.Programs.First().Id);

                // Definitions are requested for the Admissions entity and this institution, and
                // the list options below are built from them.
                _customFieldDefList = await _customFieldDefinitionService.GetListAsync("Admissions", InstitutionId);

                foreach(var customField in _customFieldDefList.Where(w => w.ValidationType == "L"))
                {
                    // Options for "L" (list) custom fields are the lines of ValidationText, one
                    // option per line. Only Name is set, so each option keeps its default Id, and
                    // Name is the ComboBox ValueField.
                    customField.SelectOptions = customField.ValidationText.Split("\n").Select(s => new SelectOptionModel { Name = s}).ToList();
                }

                // Requests a render with the loaded pages before the dropdown option lists are
                // fetched.
                StateHasChanged();
            }

            // Runs whether or not an application was loaded, walking whatever pages
            // _programApplication holds at this point.
            await GetDdlData();
        }

        /// <summary>
        /// Finds the public ApplicantModel property whose name equals fieldName exactly and sets it
        /// on Model. An unknown name does nothing, and SetValue throws if the value's type can't be
        /// assigned to the property, for example an int into a string property.
        /// </summary>
        private void HandleValueChange(string fieldName, object value)
        {
            var modelProperty = typeof(ApplicantModel).GetProperties().FirstOrDefault(p => p.Name == fieldName);
            modelProperty?.SetValue(Model, value);
        }

        /// <summary>
        /// Appends " *" when the field must be filled before continuing, so a label "Email" becomes
        /// "Email *".
        /// </summary>
        private string GetFormItemLabel(ProgramApplicationFieldModel field)
        {
            string text = field.PropertyLabel;
            if(field.RequiredBeforeContinue)
            {
                text += " *";
            }
            return text;
        }

        /// <summary>
        /// Fetches one option list per Dropdown field across all pages, in page and field order,
        /// awaiting each call in turn. Dictionary.Add throws if two Dropdown fields share a Code,
        /// so codes must be unique across the whole application.
        /// </summary>
        private async Task GetDdlData()
        {
            foreach(var applicationPage in _programApplication.ProgramApplicationPages)
            {
                foreach(var field in applicationPage.ProgramApplicationFields)
                {
                    if(field.ControlType == "Dropdown")
                    {
                        var list = await _selectListService.GetCrudList(field.TableName);
                        listOfDropdowns.Add(field.Code, list);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces each option's Name in place with its localized string. IStringLocalizer returns
        /// the key itself when no resource matches, so untranslated names stay as they were.
        /// </summary>
        private void TranslateList(List<SelectOptionModel> list)
        {
            foreach(var item in list)
            {
                item.Name = _loc[item.Name];
            }
        }

        /// <summary>
        /// Outputs a div holding a TelerikCard whose body is the wizard, followed by the style
        /// block.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "k-card-deck signup-block");
            builder.OpenComponent<TelerikCard>(2);
            builder.AddComponentParameter(3, "Class", "apply-card app-preview-form");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<CardBody>(5);
                cardBuilder.AddComponentParameter(6, "Class", "application-form");
                cardBuilder.AddAttribute(7, "ChildContent", (RenderFragment)RenderWizard);
                cardBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(120, "\n\n\n");
            builder.AddMarkupContent(121, FormStyles);
        }

        /// <summary>
        /// Value and ValueChanged bind the wizard to WizardValue. ShowPager is off and
        /// WizardButtons replaces the default buttons, so steps change only through
        /// RenderWizardButtons or the stepper.
        /// </summary>
        private void RenderWizard(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikWizard>(8);
            builder.AddComponentParameter(9, "StepperPosition", WizardStepperPosition.Left);
            builder.AddComponentParameter(10, "ShowPager", false);
            builder.AddComponentParameter(11, "Value", WizardValue);
            builder.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int>(this, value => WizardValue = value));
            builder.AddAttribute(13, "WizardSteps", (RenderFragment)(stepsBuilder =>
            {
                if (_programApplication.ProgramApplicationPages == null)
                {
                    return;
                }

                // Steps follow PageSequence order. Each page is rendered as its own TelerikForm
                // bound to the one shared Model.
                foreach (var pageItem in _programApplication.ProgramApplicationPages.OrderBy(x => x.PageSequence))
                {
                    stepsBuilder.OpenComponent<WizardStep>(14);
                    stepsBuilder.AddComponentParameter(15, "Label", pageItem.MenuText);
                    // Each foreach iteration has its own pageItem, so every step's lambda renders
                    // its own page even though the fragment runs later.
                    stepsBuilder.AddAttribute(16, "Content", (RenderFragment)(contentBuilder => RenderPageForm(contentBuilder, pageItem)));
                    stepsBuilder.CloseComponent();
                }
            }));
            // Telerik passes the current step index to this fragment, which uses it to choose the
            // buttons.
            builder.AddAttribute(107, "WizardButtons", (RenderFragment<int>)(stepIndex => buttonsBuilder => RenderWizardButtons(buttonsBuilder, stepIndex)));
            builder.CloseComponent();
        }

        /// <summary>
        /// With three pages, step 0 shows only Next, step 1 shows both buttons and step 2 shows
        /// only Previous. The buttons only add one to or subtract one from WizardValue; the page's
        /// form is not validated here.
        /// </summary>
        private void RenderWizardButtons(RenderTreeBuilder builder, int stepIndex)
        {
            if (stepIndex > 0)
            {
                builder.OpenComponent<TelerikButton>(108);
                builder.AddComponentParameter(109, "ButtonType", ButtonType.Button);
                builder.AddComponentParameter(110, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => WizardValue -= 1));
                builder.AddAttribute(111, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(112, (string)_loc["PREVIOUS"])));
                builder.CloseComponent();
            }

            // There is no Next button on the last page. A null ProgramApplicationPages, which the
            // step rendering above allows, gives a null count, so Next shows.
            if (stepIndex != _programApplication.ProgramApplicationPages?.Count() - 1)
            {
                builder.OpenComponent<TelerikButton>(113);
                builder.AddComponentParameter(114, "Enabled", _nextEnabled);
                builder.AddComponentParameter(115, "ButtonType", ButtonType.Button);
                builder.AddComponentParameter(116, "ThemeColor", "primary");
                builder.AddComponentParameter(117, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => WizardValue += 1));
                builder.AddAttribute(118, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(119, (string)_loc["NEXT"])));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Each step gets its own TelerikForm over the same Model. DataAnnotationsValidator checks
        /// it against Model's data annotations and shows errors as tooltips.
        /// </summary>
        private void RenderPageForm(RenderTreeBuilder builder, ProgramApplicationPageListModel pageItem)
        {
            builder.OpenComponent<TelerikForm>(17);
            builder.AddComponentParameter(18, "Model", Model);
            builder.AddComponentParameter(19, "ValidationMessageType", FormValidationMessageType.Tooltip);
            builder.AddAttribute(20, "FormValidation", (RenderFragment)(validationBuilder =>
            {
                validationBuilder.OpenComponent<DataAnnotationsValidator>(21);
                validationBuilder.CloseComponent();
            }));
            builder.AddAttribute(22, "FormItems", (RenderFragment)(itemsBuilder =>
            {
                itemsBuilder.OpenComponent<FormGroup>(23);
                itemsBuilder.AddComponentParameter(24, "LabelText", pageItem.PageTitle);
                // The column count travels to RenderFormItemsTemplate inside this class string,
                // which parses the number back out. NumberOfColumns 2 gives "columns-def-2".
                itemsBuilder.AddComponentParameter(25, "Class", $"columns-def-{pageItem.NumberOfColumns}");
                itemsBuilder.AddAttribute(26, "ChildContent", (RenderFragment)(groupBuilder => RenderPageFields(groupBuilder, pageItem)));
                itemsBuilder.CloseComponent();
            }));
            // The items template replaces Telerik's default layout so that fields sit in flex
            // columns.
            builder.AddAttribute(91, "FormItemsTemplate", (RenderFragment<FormItemsTemplateContext>)(formContext => templateBuilder => RenderFormItemsTemplate(templateBuilder, formContext)));
            // An empty FormButtons fragment stops the form from rendering its own default buttons,
            // which leaves step movement to the wizard buttons.
            builder.AddAttribute(106, "FormButtons", (RenderFragment)(formButtonsBuilder => { }));
            builder.CloseComponent();
        }

        private void RenderPageFields(RenderTreeBuilder builder, ProgramApplicationPageListModel pageItem)
        {
            if (pageItem.ProgramApplicationFields == null)
            {
                return;
            }

            foreach (var fieldItem in pageItem.ProgramApplicationFields.OrderBy(x => x.PropertySequence))
            {
                // Zero padding keeps the later ordering by Class string in step with numeric
                // order. Sequence 7 gives "order-0007", which sorts before "order-0012", whereas
                // "order-7" would sort after "order-12". This holds up to 9999.
                var orderClass = "order-" + fieldItem.PropertySequence.ToString("0000");

                if (fieldItem.CustomFieldId > 0)
                {
                    var def = _customFieldDefList.FirstOrDefault(w => w.Id == fieldItem.CustomFieldId);
                    if (def == null)
                    {
                        continue;
                    }

                    // A custom field shows only if it is active on both the page and its
                    // definition, is not read-only, and its definition lists the Admissions
                    // module. Otherwise it is skipped without any message.
                    bool isEditable = fieldItem.IsActive && def.IsActive && !def.IsReadonly;
                    bool isAdmissionsField = def.Modules.Any(x => x.ModuleName == "Admissions");
                    if (!isEditable || !isAdmissionsField)
                    {
                        continue;
                    }

                    int customFieldId = fieldItem.CustomFieldId.Value;
                    // Seeds an empty value the first time this custom field renders. The lookup
                    // below then always finds a key, and later renders keep what the user entered.
                    if (!customValues.ContainsKey(customFieldId))
                    {
                        customValues.Add(customFieldId, "");
                    }
                    // The string is captured into the template closure now, so the editor sees
                    // updates only when the page renders again.
                    var customValue = customValues[customFieldId];

                    builder.OpenComponent<FormItem>(27);
                    // Editing stops once the applicant has a submission date.
                    builder.AddComponentParameter(28, "Enabled", !Model.DateSubmitted.HasValue);
                    // Custom fields use Name as the form Field, while built-in fields use Code.
                    builder.AddComponentParameter(29, "Field", fieldItem.Name);
                    builder.AddComponentParameter(30, "LabelText", fieldItem.PropertyLabel);
                    builder.AddComponentParameter(31, "Class", orderClass);
                    builder.AddAttribute(32, "Template", (RenderFragment)(templateBuilder => RenderCustomField(templateBuilder, fieldItem, def, customValue)));
                    builder.CloseComponent();
                    continue;
                }

                switch (fieldItem.ControlType)
                {
                    case "Datetime":
                        builder.OpenComponent<FormItem>(53);
                        builder.AddComponentParameter(54, "Enabled", !Model.DateSubmitted.HasValue);
                        builder.AddComponentParameter(55, "Field", fieldItem.Code);
                        builder.AddComponentParameter(56, "Class", orderClass);
                        builder.AddAttribute(57, "Template", (RenderFragment)(templateBuilder => RenderDateField(templateBuilder, fieldItem)));
                        builder.CloseComponent();
                        break;
                    case "Dropdown":
                        builder.OpenComponent<FormItem>(68);
                        builder.AddComponentParameter(69, "Field", fieldItem.Code);
                        // Dropdowns do not depend on DateSubmitted. Only a list read from the
                        // Programs table is always disabled.
                        builder.AddComponentParameter(70, "Enabled", fieldItem.TableName != "Programs");
                        builder.AddComponentParameter(71, "Class", orderClass);
                        builder.AddAttribute(72, "Template", (RenderFragment)(templateBuilder => RenderDropdownField(templateBuilder, fieldItem)));
                        builder.CloseComponent();
                        break;
                    // Other control types get a FormItem with only a Field and a label, so the
                    // Telerik form picks the editor from the type of the Model property named by
                    // Code.
                    default:
                        builder.OpenComponent<FormItem>(86);
                        builder.AddComponentParameter(87, "Enabled", !Model.DateSubmitted.HasValue);
                        builder.AddComponentParameter(88, "Field", fieldItem.Code);
                        builder.AddComponentParameter(89, "LabelText", GetFormItemLabel(fieldItem));
                        builder.AddComponentParameter(90, "Class", orderClass);
                        builder.CloseComponent();
                        break;
                }
            }
        }

        /// <summary>
        /// modelProperty is the customValues entry for this field. The label's "for" uses
        /// fieldItem.Id, the same value passed as the editor's Id. The asterisk follows
        /// RequiredBeforeSubmit, not RequiredBeforeContinue as in GetFormItemLabel.
        /// </summary>
        private void RenderCustomField(RenderTreeBuilder builder, ProgramApplicationFieldModel fieldItem, DataEntityCustomFieldDefinitionListModel def, string modelProperty)
        {
            builder.OpenElement(33, "label");
            builder.AddAttribute(34, "for", fieldItem.Id);
            builder.AddAttribute(35, "class", "k-label k-form-label");
            builder.AddContent(36, fieldItem.PropertyLabel);
            builder.AddContent(37, " ");
            builder.AddContent(38, fieldItem.RequiredBeforeSubmit ? "*" : "");
            builder.CloseElement();

            // The expression points at the captured local rather than at a Model property, so form
            // validation treats it as a field of its own.
            Expression<Func<string>> valueExpression = () => modelProperty;

            if (def.ValidationType == "L")
            {
                // List-type fields become a ComboBox over the options split from ValidationText,
                // with each option's Name used as both value and text.
                builder.OpenComponent<TelerikComboBox<SelectOptionModel, string>>(39);
                builder.AddComponentParameter(40, "Id", fieldItem.Id.ToString());
                builder.AddComponentParameter(41, "ValueExpression", valueExpression);
                // The selected value is stored in customValues and also written to the
                // ApplicantModel property named after fieldItem.Code.
                builder.AddComponentParameter(42, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { customValues[fieldItem.CustomFieldId.Value] = value; HandleValueChange(fieldItem.Code, value); }));
                builder.AddComponentParameter(43, "Value", modelProperty);
                builder.AddComponentParameter(44, "Data", def.SelectOptions);
                builder.AddComponentParameter(45, "ValueField", "Name");
                builder.AddComponentParameter(46, "TextField", "Name");
                builder.CloseComponent();
                return;
            }

            builder.OpenComponent<TelerikTextBox>(47);
            builder.AddComponentParameter(48, "Id", fieldItem.Id.ToString());
            builder.AddComponentParameter(49, "ValueExpression", valueExpression);
            builder.AddComponentParameter(50, "Value", modelProperty);
            // Text values go to customValues only; unlike the list branch, this branch does not
            // update Model.
            builder.AddComponentParameter(51, "ValueChanged", EventCallback.Factory.Create<string>(this, value => customValues[fieldItem.CustomFieldId.Value] = value));
            builder.AddComponentParameter(52, "Enabled", true);
            builder.CloseComponent();
        }

        /// <summary>
        /// Reads the current value by reflection. If no property has that name, or its value is not
        /// a DateTime, the picker starts empty. A boxed DateTime converts to DateTime? through as.
        /// </summary>
        private void RenderDateField(RenderTreeBuilder builder, ProgramApplicationFieldModel fieldItem)
        {
            var modelProperty = typeof(ApplicantModel).GetProperties().FirstOrDefault(p => p.Name == fieldItem.Code)?.GetValue(Model) as DateTime?;

            builder.OpenElement(58, "label");
            builder.AddAttribute(59, "for", fieldItem.Code);
            builder.AddAttribute(60, "class", "k-label k-form-label");
            builder.AddContent(61, GetFormItemLabel(fieldItem));
            builder.CloseElement();
            builder.AddMarkupContent(62, FieldLabelWhitespace);

            builder.OpenComponent<TelerikDatePicker<DateTime?>>(63);
            builder.AddComponentParameter(64, "Id", fieldItem.Code);
            builder.AddComponentParameter(65, "ValueExpression", (Expression<Func<DateTime?>>)(() => modelProperty));
            builder.AddComponentParameter(66, "Value", modelProperty);
            // Writes the picked date straight into Model, and the next render reads it back
            // through reflection.
            builder.AddComponentParameter(67, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, value => HandleValueChange(fieldItem.Code, value)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Reads the Model property as text and parses it. A property holding 42 selects option Id
        /// 42, while null or non-numeric text leaves 0, which selects nothing unless an option has
        /// Id 0.
        /// </summary>
        private void RenderDropdownField(RenderTreeBuilder builder, ProgramApplicationFieldModel fieldItem)
        {
            int modelProperty = 0;
            int.TryParse(typeof(ApplicantModel).GetProperties().FirstOrDefault(p => p.Name == fieldItem.Code)?.GetValue(Model)?.ToString(), out modelProperty);

            builder.OpenElement(73, "label");
            builder.AddAttribute(74, "class", "k-label k-form-label");
            builder.AddAttribute(75, "for", fieldItem.Code);
            builder.AddContent(76, GetFormItemLabel(fieldItem));
            builder.CloseElement();
            builder.AddMarkupContent(77, FieldLabelWhitespace);

            builder.OpenComponent<TelerikComboBox<SelectOptionModel, int>>(78);
            builder.AddComponentParameter(79, "Id", fieldItem.Code);
            builder.AddComponentParameter(80, "ValueExpression", (Expression<Func<int>>)(() => modelProperty));
            builder.AddComponentParameter(81, "ValueChanged", EventCallback.Factory.Create<int>(this, value => HandleValueChange(fieldItem.Code, value)));
            builder.AddComponentParameter(82, "Value", modelProperty);
            // The indexer throws if GetDdlData has not stored a list under this Code.
            builder.AddComponentParameter(83, "Data", listOfDropdowns[fieldItem.Code]);
            builder.AddComponentParameter(84, "ValueField", "Id");
            builder.AddComponentParameter(85, "TextField", "Name");
            builder.CloseComponent();
        }

        /// <summary>
        /// Static, so it works only from the context Telerik passes in. Groups become flex rows,
        /// and items outside a group get a plain wrapper div.
        /// </summary>
        private static void RenderFormItemsTemplate(RenderTreeBuilder builder, FormItemsTemplateContext formContext)
        {
            foreach (var item in formContext.Items)
            {
                if (item is IFormGroup groupItem)
                {
                    builder.OpenComponent<TelerikFormGroupRenderer>(92);
                    builder.AddComponentParameter(93, "Group", groupItem);
                    builder.AddAttribute(94, "Template", (RenderFragment<FormGroupRendererTemplateContext>)(groupContext => groupBuilder =>
                    {
                        groupBuilder.OpenElement(95, "div");
                        groupBuilder.AddAttribute(96, "class", "form-group-wrapper group-columns");
                        // Fields in a group are sorted by their Class string, which is the
                        // order-NNNN class from RenderPageFields, so this ordering restores
                        // PropertySequence order.
                        foreach (var groupField in groupContext.Items.Cast<IFormItem>().OrderBy(x => x.Class))
                        {
                            // Width is 100 divided by the column count in the group's class, using
                            // integer division. "columns-def-3" gives 33, so each item gets "flex:
                            // 0 0 33%". A count of zero throws DivideByZeroException, and a
                            // non-numeric suffix throws FormatException.
                            var columnWidth = 100L / Convert.ToInt64(groupItem.Class.Replace("columns-def-", ""));
                            groupBuilder.OpenElement(97, "div");
                            groupBuilder.AddAttribute(98, "class", "form-item-wrapper");
                            groupBuilder.AddAttribute(99, "style", "flex: 0 0 " + columnWidth.ToString() + "%; padding: 0 0.5rem;");
                            groupBuilder.OpenComponent<TelerikFormItemRenderer>(100);
                            groupBuilder.AddComponentParameter(101, "Item", groupField);
                            groupBuilder.CloseComponent();
                            groupBuilder.CloseElement();
                        }
                        groupBuilder.CloseElement();
                    }));
                    builder.CloseComponent();
                }
                else
                {
                    builder.OpenElement(102, "div");
                    builder.AddAttribute(103, "class", "form-item-wrapper");
                    builder.OpenComponent<TelerikFormItemRenderer>(104);
                    builder.AddComponentParameter(105, "Item", item as IFormItem);
                    builder.CloseComponent();
                    builder.CloseElement();
                }
            }
        }
    }
}
