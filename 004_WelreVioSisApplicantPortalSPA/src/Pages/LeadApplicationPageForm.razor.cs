/*
 * Renders one page of a lead application as a Telerik form, building the render tree by hand
 * instead of from markup. BuildRenderTree sets up the form and a page-level style block.
 * RenderFormItems adds a titled group of field editors and an error-message group.
 * RenderPageFields walks the page's field list in sequence order and picks an editor per control
 * type. Built-in fields are read from and written to `Model` by property name through reflection;
 * custom fields bind to entries in `Model.CustomFields`. RenderFormItemsTemplate then lays each
 * group out as wrapped flex columns, sorted by the `order-NNNN` class given to every item.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    public class LeadApplicationPageForm : ComponentBase
    {
        /// <summary>
        /// Localizer used only for the general required-fields message in RenderErrorMessages.
        /// </summary>
        [Inject]
        private IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Lead being edited; every editor reads from it and writes back into it, and
        /// `DateSubmitted` being set disables all editors.
        /// </summary>
        [Parameter]
        public LeadModel Model { get; set; }

        /// <summary>
        /// Page definition: its title, column count and field list drive the whole layout; must be
        /// non-null before rendering.
        /// </summary>
        [Parameter]
        public LeadApplicationPageListModel PageItem { get; set; }

        /// <summary>
        /// Option lists keyed by field `Code`; every field rendered as a dropdown needs an entry
        /// here, or the indexer throws KeyNotFoundException.
        /// </summary>
        [Parameter]
        public Dictionary<string, List<SelectOptionModel>> ListOfDropdowns { get; set; }

        [Parameter]
        public bool ErrorMessageVisible { get; set; }

        /// <summary>
        /// Field names listed in the hidden error detail; the count check in RenderErrorMessages
        /// needs this to stay non-null.
        /// </summary>
        [Parameter]
        public List<string> ErrorMessages { get; set; } = new List<string>();

        /// <summary>
        /// Definitions looked up by id for every field carrying a `CustomFieldId`, so this must be
        /// non-null whenever such a field is on the page.
        /// </summary>
        [Parameter]
        public List<DataEntityCustomFieldDefinitionListModel> CustomFieldDefinitions { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are literal and unique across all call sites in this class, as the
            // Blazor diff needs stable numbers per source position; new calls need fresh numbers.
            builder.OpenComponent<TelerikForm>(0);
            builder.AddComponentParameter(1, "Model", Model);
            builder.AddComponentParameter(2, "ValidationMessageType", FormValidationMessageType.Tooltip);
            // DataAnnotationsValidator makes the form check the model's data-annotation
            // attributes, with messages shown as tooltips.
            builder.AddAttribute(3, "FormValidation", (RenderFragment)(validationBuilder =>
            {
                validationBuilder.OpenComponent<DataAnnotationsValidator>(4);
                validationBuilder.CloseComponent();
            }));
            builder.AddAttribute(5, "FormItems", (RenderFragment)RenderFormItems);
            // The items template replaces Telerik's default item layout; the fragments declared
            // through FormItems are handed back in `formContext.Items`.
            builder.AddAttribute(146, "FormItemsTemplate", (RenderFragment<FormItemsTemplateContext>)(formContext => itemsBuilder => RenderFormItemsTemplate(itemsBuilder, formContext)));
            // An empty fragment, so the form renders no buttons of its own.
            builder.AddAttribute(161, "FormButtons", (RenderFragment)(buttonsBuilder => { }));
            builder.CloseComponent();

            builder.AddMarkupContent(162, "\n\n");
            builder.OpenElement(163, "style");
            builder.AddAttribute(164, "type", "text/css");
            builder.AddMarkupContent(165, "\n    .form-group-wrapper.group-columns {\n        display: flex;\n        flex-wrap: wrap;\n    }\n\n        .form-group-wrapper.group-columns .form-item-wrapper {\n            flex: 0 0 ");
            // Integer division gives the width of each column: 3 columns gives 33, so each item
            // takes "33%" of the row, and 2 gives 50%. A value of 0 throws DivideByZeroException.
            // Below 720px the media rule forces full width.
            builder.AddContent(166, 100 / PageItem.NumberOfColumns);
            builder.AddMarkupContent(167, "%;\n            padding: 0 0.5rem;\n        }\n    @media (max-width: 720px) {\n        .form-group-wrapper.group-columns .form-item-wrapper {\n            flex: 0 0 100%;\n        }\n    }\n");
            builder.CloseElement();
        }

        private void RenderFormItems(RenderTreeBuilder builder)
        {
            // First group: the page's fields under the page title.
            builder.OpenComponent<FormGroup>(6);
            builder.AddComponentParameter(7, "LabelText", PageItem.PageTitle);
            builder.AddAttribute(8, "ChildContent", (RenderFragment)RenderPageFields);
            builder.CloseComponent();

            builder.AddMarkupContent(130, "\n        ");

            builder.OpenComponent<FormGroup>(131);
            builder.AddComponentParameter(132, "Columns", 1);
            // The error group stays in the tree but is hidden with the `d-none` class until
            // ErrorMessageVisible is true.
            builder.AddComponentParameter(133, "Class", ErrorMessageVisible ? "" : "d-none");
            builder.AddAttribute(134, "ChildContent", (RenderFragment)(groupBuilder =>
            {
                groupBuilder.OpenComponent<FormItem>(135);
                groupBuilder.AddAttribute(136, "Template", (RenderFragment)RenderErrorMessages);
                groupBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderPageFields(RenderTreeBuilder builder)
        {
            // A page with no field list renders an empty group.
            if (PageItem.LeadApplicationFields == null)
            {
                return;
            }

            // Fields are emitted in PropertySequence order; the layout template re-sorts them by
            // their order class, which keeps the same order.
            foreach (LeadApplicationFieldModel fieldItem in PageItem.LeadApplicationFields.OrderBy(x => x.PropertySequence))
            {
                // A custom field is skipped when its definition is missing, inactive or read-only.
                // It is also skipped when no module on it is named "Admissions".
                if (fieldItem.CustomFieldId.HasValue)
                {
                    DataEntityCustomFieldDefinitionListModel definition = CustomFieldDefinitions.FirstOrDefault(w => w.Id == fieldItem.CustomFieldId.Value);
                    if (definition == null || !definition.IsActive || definition.IsReadonly)
                    {
                        continue;
                    }

                    if (!definition.Modules.Any(x => x.ModuleName == "Admissions"))
                    {
                        continue;
                    }
                }

                // ControlType picks the editor. Any other value, including null, falls to the
                // textbox, which is also the only path that renders custom fields.
                switch (fieldItem.ControlType)
                {
                    case "Datetime":
                        RenderDatetimeItem(builder, fieldItem);
                        break;
                    case "Dropdown":
                        RenderDropdownItem(builder, fieldItem);
                        break;
                    case "Checkbox":
                        RenderCheckboxItem(builder, fieldItem);
                        break;
                    default:
                        RenderTextboxItem(builder, fieldItem);
                        break;
                }
            }
        }

        private void RenderDatetimeItem(RenderTreeBuilder builder, LeadApplicationFieldModel fieldItem)
        {
            builder.OpenComponent<FormItem>(9);
            // Editing is closed once the lead has a submitted date.
            builder.AddComponentParameter(10, "Enabled", !Model.DateSubmitted.HasValue);
            builder.AddComponentParameter(11, "Field", fieldItem.Code);
            builder.AddComponentParameter(12, "Class", GetOrderClass(fieldItem));
            builder.AddAttribute(13, "Template", (RenderFragment)(templateBuilder =>
            {
                // Read by reflection; the result is null when no property matches `Code` or when
                // its value is not a DateTime.
                DateTime? modelProperty = GetModelPropertyValue(fieldItem.Code) as DateTime?;

                templateBuilder.OpenElement(14, "label");
                templateBuilder.AddAttribute(15, "for", fieldItem.Code);
                templateBuilder.AddAttribute(16, "class", "k-label k-form-label");
                templateBuilder.AddContent(17, GetFormItemLabel(fieldItem));
                templateBuilder.CloseElement();
                templateBuilder.AddMarkupContent(18, "\n                                        ");

                templateBuilder.OpenComponent<TelerikDatePicker<DateTime?>>(19);
                templateBuilder.AddComponentParameter(20, "Id", fieldItem.Code);
                // The expression points at this local copy, not the model property. The model is
                // updated only through ValueChanged, and the next render reads the new value back.
                templateBuilder.AddComponentParameter(21, "ValueExpression", (Expression<Func<DateTime?>>)(() => modelProperty));
                templateBuilder.AddComponentParameter(22, "Value", modelProperty);
                templateBuilder.AddComponentParameter(23, "ValueChanged", EventCallback.Factory.Create<DateTime?>(this, c => HandleValueChange(fieldItem.Code, c)));
                templateBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderDropdownItem(RenderTreeBuilder builder, LeadApplicationFieldModel fieldItem)
        {
            builder.OpenComponent<FormItem>(24);
            builder.AddComponentParameter(25, "Field", fieldItem.Code);
            builder.AddComponentParameter(26, "Enabled", !Model.DateSubmitted.HasValue);
            builder.AddComponentParameter(27, "Class", GetOrderClass(fieldItem));
            builder.AddAttribute(28, "Template", (RenderFragment)(templateBuilder =>
            {
                int modelProperty = 0;
                // TryParse on the value's string form leaves 0 when the property is missing, null
                // or not numeric, so the combo box then has no matching option unless one has Id
                // 0.
                int.TryParse(GetModelPropertyValue(fieldItem.Code)?.ToString(), out modelProperty);

                templateBuilder.OpenElement(29, "label");
                templateBuilder.AddAttribute(30, "class", "k-label k-form-label");
                templateBuilder.AddAttribute(31, "for", fieldItem.Code);
                templateBuilder.AddContent(32, GetFormItemLabel(fieldItem));
                templateBuilder.CloseElement();
                templateBuilder.AddMarkupContent(33, "\n                                        ");

                templateBuilder.OpenComponent<TelerikComboBox<SelectOptionModel, int>>(34);
                templateBuilder.AddComponentParameter(35, "Id", fieldItem.Code);
                templateBuilder.AddComponentParameter(36, "ValueExpression", (Expression<Func<int>>)(() => modelProperty));
                templateBuilder.AddComponentParameter(37, "ValueChanged", EventCallback.Factory.Create<int>(this, c => HandleValueChange(fieldItem.Code, c)));
                templateBuilder.AddComponentParameter(38, "Value", modelProperty);
                // Options bind their `Id` as the value and show `Name`.
                templateBuilder.AddComponentParameter(39, "Data", ListOfDropdowns[fieldItem.Code]);
                templateBuilder.AddComponentParameter(40, "ValueField", "Id");
                templateBuilder.AddComponentParameter(41, "TextField", "Name");
                templateBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderCheckboxItem(RenderTreeBuilder builder, LeadApplicationFieldModel fieldItem)
        {
            builder.OpenComponent<FormItem>(42);
            builder.AddComponentParameter(43, "Enabled", !Model.DateSubmitted.HasValue);
            builder.AddComponentParameter(44, "Field", fieldItem.Code);
            // The appended class turns, for sequence 5, into "order-0005 text-start". When sorting
            // by class this still falls after "order-0004" and before "order-0006", because the
            // digits are compared first.
            builder.AddComponentParameter(45, "Class", GetOrderClass(fieldItem) + " text-start");
            builder.AddAttribute(46, "Template", (RenderFragment)(templateBuilder =>
            {
                // A missing, null or non-bool property is shown as unchecked.
                bool modelProperty = (GetModelPropertyValue(fieldItem.Code) as bool?).GetValueOrDefault();

                templateBuilder.OpenElement(47, "label");
                templateBuilder.AddAttribute(48, "class", "k-label k-form-label");
                templateBuilder.AddAttribute(49, "for", fieldItem.Code);
                templateBuilder.AddContent(50, GetFormItemLabel(fieldItem));
                templateBuilder.CloseElement();
                templateBuilder.AddMarkupContent(51, "\n                                        ");

                templateBuilder.OpenComponent<TelerikCheckBox<bool>>(52);
                templateBuilder.AddComponentParameter(53, "Id", fieldItem.Code);
                templateBuilder.AddComponentParameter(54, "ValueExpression", (Expression<Func<bool>>)(() => modelProperty));
                templateBuilder.AddComponentParameter(55, "ValueChanged", EventCallback.Factory.Create<bool>(this, c => HandleValueChange(fieldItem.Code, c)));
                templateBuilder.AddComponentParameter(56, "Value", modelProperty);
                templateBuilder.AddComponentParameter(57, "Class", "text-start");
                templateBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderTextboxItem(RenderTreeBuilder builder, LeadApplicationFieldModel fieldItem)
        {
            builder.OpenComponent<FormItem>(58);
            builder.AddComponentParameter(59, "Enabled", !Model.DateSubmitted.HasValue);
            // Custom fields have no `Code`, so the form item is keyed by the custom field id's
            // string instead.
            builder.AddComponentParameter(60, "Field", fieldItem.Code ?? fieldItem.CustomFieldId.ToString());
            builder.AddComponentParameter(61, "Class", GetOrderClass(fieldItem));
            builder.AddAttribute(62, "Template", (RenderFragment)(templateBuilder =>
            {
                // Built-in fields get a reflection-bound textbox; custom fields go to
                // RenderCustomField, which draws its own label and editor.
                if (!fieldItem.CustomFieldId.HasValue)
                {
                    string modelProperty = GetModelPropertyValue(fieldItem.Code) as string;

                    templateBuilder.OpenElement(63, "label");
                    templateBuilder.AddAttribute(64, "for", fieldItem.Code);
                    templateBuilder.AddAttribute(65, "class", "k-label k-form-label");
                    templateBuilder.AddContent(66, GetFormItemLabel(fieldItem));
                    templateBuilder.CloseElement();
                    templateBuilder.AddMarkupContent(67, "\n                                            ");

                    templateBuilder.OpenComponent<TelerikTextBox>(68);
                    templateBuilder.AddComponentParameter(69, "Id", fieldItem.Code);
                    templateBuilder.AddComponentParameter(70, "ValueExpression", (Expression<Func<string>>)(() => modelProperty));
                    templateBuilder.AddComponentParameter(71, "Value", modelProperty);
                    templateBuilder.AddComponentParameter(72, "ValueChanged", EventCallback.Factory.Create<string>(this, c => HandleValueChange(fieldItem.Code, c)));
                    templateBuilder.CloseComponent();
                    return;
                }

                RenderCustomField(templateBuilder, fieldItem);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the editor for one custom field, bound to that field's value entry in
        /// `Model.CustomFields`. The definition's FieldType picks the control. Nothing at all, not
        /// even a label, is rendered when the lead has no entry for the field or its definition is
        /// missing or inactive.
        /// </summary>
        private void RenderCustomField(RenderTreeBuilder builder, LeadApplicationFieldModel fieldItem)
        {
            // Only reached when `CustomFieldId` has a value, so the 0 fallback of
            // GetValueOrDefault is not hit here.
            DataEntityCustomFieldValueEditModel item = Model.CustomFields.FirstOrDefault(x => x.DataEntityCustomFieldDefinitionId == fieldItem.CustomFieldId.GetValueOrDefault());
            if (item == null)
            {
                return;
            }

            DataEntityCustomFieldDefinitionListModel definition = CustomFieldDefinitions.FirstOrDefault(w => w.Id == item.DataEntityCustomFieldDefinitionId);
            if (definition == null || !definition.IsActive)
            {
                return;
            }

            string customFieldId = fieldItem.CustomFieldId.ToString();

            switch (definition.FieldType)
            {
                case "Boolean":
                    // The Boolean checkbox comes before its label, unlike the other types, and the
                    // label carries no form-label class.
                    builder.OpenComponent<TelerikCheckBox<bool>>(73);
                    builder.AddComponentParameter(74, "Id", customFieldId);
                    builder.AddComponentParameter(75, "Value", item.FieldBoolValue);
                    // The typed custom-field editors assign straight to the matching typed member
                    // of the entry found above and skip HandleValueChange.
                    builder.AddComponentParameter(76, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => item.FieldBoolValue = value));
                    builder.AddComponentParameter(77, "ValueExpression", (Expression<Func<bool>>)(() => item.FieldBoolValue));
                    builder.CloseComponent();
                    builder.AddMarkupContent(78, "\n                                                            ");
                    builder.OpenElement(79, "label");
                    builder.AddAttribute(80, "for", customFieldId);
                    builder.AddContent(81, GetFormItemLabel(fieldItem));
                    builder.CloseElement();
                    break;

                case "Integer":
                    builder.OpenElement(82, "label");
                    builder.AddAttribute(83, "for", customFieldId);
                    builder.AddAttribute(84, "class", "k-label k-form-label");
                    builder.AddContent(85, GetFormItemLabel(fieldItem));
                    builder.CloseElement();
                    builder.AddMarkupContent(86, "\n                                                            ");
                    builder.OpenComponent<TelerikNumericTextBox<int>>(87);
                    builder.AddComponentParameter(88, "Id", customFieldId);
                    builder.AddComponentParameter(89, "Value", item.FieldIntValue);
                    builder.AddComponentParameter(90, "ValueChanged", EventCallback.Factory.Create<int>(this, value => item.FieldIntValue = value));
                    builder.AddComponentParameter(91, "ValueExpression", (Expression<Func<int>>)(() => item.FieldIntValue));
                    builder.CloseComponent();
                    break;

                case "Decimal":
                    builder.OpenElement(92, "label");
                    builder.AddAttribute(93, "for", customFieldId);
                    builder.AddAttribute(94, "class", "k-label k-form-label");
                    builder.AddContent(95, GetFormItemLabel(fieldItem));
                    builder.CloseElement();
                    builder.AddMarkupContent(96, "\n                                                            ");
                    builder.OpenComponent<TelerikNumericTextBox<decimal>>(97);
                    builder.AddComponentParameter(98, "Id", customFieldId);
                    // Decimal places shown come from the definition.
                    builder.AddComponentParameter(99, "Decimals", definition.Decimals);
                    builder.AddComponentParameter(100, "Value", item.FieldDecimalValue);
                    builder.AddComponentParameter(101, "ValueChanged", EventCallback.Factory.Create<decimal>(this, value => item.FieldDecimalValue = value));
                    builder.AddComponentParameter(102, "ValueExpression", (Expression<Func<decimal>>)(() => item.FieldDecimalValue));
                    builder.CloseComponent();
                    break;

                case "Date":
                    builder.OpenElement(103, "label");
                    builder.AddAttribute(104, "for", customFieldId);
                    builder.AddAttribute(105, "class", "k-label k-form-label");
                    builder.AddContent(106, GetFormItemLabel(fieldItem));
                    builder.CloseElement();
                    builder.AddMarkupContent(107, "\n                                                            ");
                    builder.OpenComponent<TelerikDatePicker<DateTime>>(108);
                    builder.AddComponentParameter(109, "Id", customFieldId);
                    builder.AddComponentParameter(110, "Value", item.FieldDateTimeValue);
                    builder.AddComponentParameter(111, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => item.FieldDateTimeValue = value));
                    builder.AddComponentParameter(112, "ValueExpression", (Expression<Func<DateTime>>)(() => item.FieldDateTimeValue));
                    builder.CloseComponent();
                    break;

                default:
                    builder.OpenElement(113, "label");
                    builder.AddAttribute(114, "for", customFieldId);
                    builder.AddAttribute(115, "class", "k-label k-form-label");
                    builder.AddContent(116, GetFormItemLabel(fieldItem));
                    builder.CloseElement();

                    // Validation type "L" shows a combo box over the definition's options; any
                    // other value gets a free-text box.
                    if (definition.ValidationType == "L")
                    {
                        builder.OpenComponent<TelerikComboBox<SelectOptionModel, string>>(117);
                        builder.AddComponentParameter(118, "Id", customFieldId);
                        builder.AddComponentParameter(119, "Data", definition.SelectOptions);
                        builder.AddComponentParameter(120, "TextField", "Name");
                        // Name is both the text and the value, so the stored FieldValue is the
                        // option's display name.
                        builder.AddComponentParameter(121, "ValueField", "Name");
                        builder.AddComponentParameter(122, "Value", item.FieldValue);
                        builder.AddComponentParameter(123, "ValueChanged", EventCallback.Factory.Create<string>(this, value => item.FieldValue = value));
                        builder.AddComponentParameter(124, "ValueExpression", (Expression<Func<string>>)(() => item.FieldValue));
                        builder.CloseComponent();
                    }
                    else
                    {
                        builder.OpenComponent<TelerikTextBox>(125);
                        builder.AddComponentParameter(126, "Id", customFieldId);
                        builder.AddComponentParameter(127, "ValueExpression", (Expression<Func<string>>)(() => item.FieldValue));
                        builder.AddComponentParameter(128, "Value", item.FieldValue);
                        // Free text goes through HandleValueChange with the numeric id string.
                        // Since no LeadModel property has a name like that, it ends up in the
                        // custom-field branch and is stored as FieldValue.
                        builder.AddComponentParameter(129, "ValueChanged", EventCallback.Factory.Create<string>(this, c => HandleValueChange(fieldItem.CustomFieldId.ToString(), c)));
                        builder.CloseComponent();
                    }
                    break;
            }
        }

        private void RenderErrorMessages(RenderTreeBuilder builder)
        {
            // The error group is already hidden by class when this is false; returning here also
            // leaves its content empty.
            if (!ErrorMessageVisible)
            {
                return;
            }

            builder.OpenElement(137, "label");
            builder.AddAttribute(138, "class", "k-form-error");
            builder.AddContent(139, _loc["PLEASE_ENTER_VALUES_FOR_ALL_REQUIRED_FIELDS"].Value);
            builder.CloseElement();

            // Detail line, for example ["Email", "Phone"] gives "The following fields have errors:
            // Email, Phone". It sits in a `hidden` div, so it is in the page but not displayed.
            if (ErrorMessages.Count > 0)
            {
                builder.OpenElement(140, "div");
                builder.AddAttribute(141, "hidden");
                builder.OpenElement(142, "span");
                builder.AddAttribute(143, "class", "k-form-error");
                builder.AddContent(144, "The following fields have errors: ");
                builder.AddContent(145, string.Join(", ", ErrorMessages.ToArray()));
                builder.CloseElement();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Custom layout for the form's items. Each group becomes a flex-wrapped container whose
        /// items are re-sorted by class. A top-level item that is not a group gets a plain wrapper
        /// div.
        /// </summary>
        private void RenderFormItemsTemplate(RenderTreeBuilder builder, FormItemsTemplateContext formContext)
        {
            foreach (IFormItemBase formItem in formContext.Items)
            {
                if (formItem is IFormGroup group)
                {
                    builder.OpenComponent<TelerikFormGroupRenderer>(147);
                    builder.AddComponentParameter(148, "Group", group);
                    builder.AddAttribute(149, "Template", (RenderFragment<FormGroupRendererTemplateContext>)(groupContext => groupBuilder =>
                    {
                        groupBuilder.OpenElement(150, "div");
                        groupBuilder.AddAttribute(151, "class", "form-group-wrapper group-columns");
                        // Every member of a group must be an IFormItem, or Cast throws
                        // InvalidCastException. Ordering is by string on the class, so the zero
                        // padding from GetOrderClass keeps it numeric: "order-0009" sorts before
                        // "order-0010". Items with a null class, such as the error item, sort
                        // first.
                        foreach (IFormItem groupItem in groupContext.Items.Cast<IFormItem>().OrderBy(x => x.Class))
                        {
                            groupBuilder.OpenElement(152, "div");
                            groupBuilder.AddAttribute(153, "class", "form-item-wrapper");
                            // An attribute with no value renders as an empty `style`, so item
                            // width comes only from the generated CSS.
                            groupBuilder.AddAttribute(154, "style");
                            groupBuilder.OpenComponent<TelerikFormItemRenderer>(155);
                            groupBuilder.AddComponentParameter(156, "Item", groupItem);
                            groupBuilder.CloseComponent();
                            groupBuilder.CloseElement();
                        }
                        groupBuilder.CloseElement();
                    }));
                    builder.CloseComponent();
                }
                else
                {
                    builder.OpenElement(157, "div");
                    builder.AddAttribute(158, "class", "form-item-wrapper");
                    builder.OpenComponent<TelerikFormItemRenderer>(159);
                    builder.AddComponentParameter(160, "Item", formItem as IFormItem);
                    builder.CloseComponent();
                    builder.CloseElement();
                }
            }
        }

        /// <summary>
        /// Builds the sort class from the field's sequence, padded to four digits: 7 gives
        /// "order-0007". Values above 9999 get more digits, for example "order-12345", and then
        /// sort by string before "order-2000".
        /// </summary>
        private static string GetOrderClass(LeadApplicationFieldModel field)
        {
            return "order-" + field.PropertySequence.ToString("0000");
        }

        private object GetModelPropertyValue(string propertyName)
        {
            // Match is an exact, case-sensitive name compare over LeadModel's public properties.
            // No match, or a null name, yields null rather than an exception.
            return typeof(LeadModel).GetProperties().FirstOrDefault(p => p.Name == propertyName)?.GetValue(Model);
        }

        private string GetFormItemLabel(LeadApplicationFieldModel field)
        {
            // Required fields get a trailing marker: "Email" becomes "Email *".
            string result = field.PropertyLabel;

            if (field.RequiredBeforeContinue)
            {
                result += " *";
            }

            return result;
        }

        /// <summary>
        /// Writes an edited value back into the lead. A name that matches a LeadModel property is
        /// set by reflection, so the boxed value must fit that property's type. Any other name is
        /// treated as a custom field id.
        /// </summary>
        private void HandleValueChange(string fieldName, object value)
        {
            PropertyInfo prop = typeof(LeadModel).GetProperties().FirstOrDefault(p => p.Name == fieldName);
            if (prop != null)
            {
                prop.SetValue(Model, value);
            }
            else
            {
                // The name must parse as an integer, or Convert throws FormatException.
                int customFieldId = Convert.ToInt32(fieldName);
                // The first edit of a custom field adds a new "Lead" entry; later edits overwrite
                // its FieldValue. Either way the value is stored as text.
                if (Model.CustomFields.Any(x => x.DataEntityCustomFieldDefinitionId == customFieldId) == false)
                {
                    Model.CustomFields.Add(new DataEntityCustomFieldValueEditModel
                    {
                        DataEntityCustomFieldDefinitionId = customFieldId,
                        EntityName = "Lead",
                        FieldValue = value.ToString()
                    });
                }
                else
                {
                    // Any has just confirmed a match exists, so FirstOrDefault does not return
                    // null here.
                    Model.CustomFields.FirstOrDefault(x => x.DataEntityCustomFieldDefinitionId == customFieldId).FieldValue = value.ToString();
                }
            }
        }
    }
}
