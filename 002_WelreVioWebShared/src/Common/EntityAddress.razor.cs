/*
 * Renders an editable form for one address row of a Telerik grid and writes the edits back into a
 * list of addresses. On initialization it loads the active countries through the
 * "SystemConfigurationAPI" HTTP client to fill a searchable country combo box. The form inputs
 * bind directly to Data. A valid submit copies Data's fields into the matching entry of Addresses
 * and looks up the country name from the loaded list; both submit and cancel then clear the grid's
 * edit state through GridRef. The cascaded isReadonly flag disables every input and hides the
 * update button.
 */
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Common {
    /// <summary>
    /// Blazor component whose markup is built in code rather than in a .razor template.
    /// </summary>
    public class EntityAddress: Microsoft.AspNetCore.Components.ComponentBase {
        /// <summary>
        /// Builds a TelerikForm over Data whose OnValidSubmit calls HandleFormSubmit, so the
        /// write-back runs only after form validation passes; the integer sequence numbers identify
        /// each frame for Blazor's diffing and must stay fixed constants in their current order.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder) {
            __builder.OpenComponent<Telerik.Blazor.Components.TelerikForm>(0);
            __builder.AddComponentParameter(1, "Model", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(this.Data));
            __builder.AddComponentParameter(2, "OnValidSubmit", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Forms.EditContext>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Forms.EditContext>(this, new System.Func<System.Threading.Tasks.Task>(this.HandleFormSubmit))));
            __builder.AddAttribute(3, "FormItems", new Microsoft.AspNetCore.Components.RenderFragment((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
                __builder2.OpenComponent<Telerik.Blazor.Components.FormGroup>(4);
                // A group with only a label and no items, used as a heading showing the address
                // type name.
                __builder2.AddComponentParameter(5, "LabelText", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(this.Data.AddressTypeName));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(6, "\n        ");
                __builder2.OpenComponent<Telerik.Blazor.Components.FormItem>(7);
                // Field is the name of an EntityAddressModel property as a string, so renaming
                // that property without changing this text breaks the binding.
                __builder2.AddComponentParameter(8, "Field", "Address");
                __builder2.AddComponentParameter(9, "LabelText", (string)this._loc["ADDRESS"]);
                // Every input repeats this inversion of isReadonly, so one cascaded value locks
                // the whole form.
                __builder2.AddComponentParameter(10, "Enabled", !this.isReadonly);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(11, "\n        ");
                __builder2.OpenComponent<Telerik.Blazor.Components.FormItem>(12);
                __builder2.AddComponentParameter(13, "Field", "Address2");
                __builder2.AddComponentParameter(14, "LabelText", (string)this._loc["APARTMENT_UNIT_SUITE_OR_FLOOR"]);
                __builder2.AddComponentParameter(15, "Enabled", !this.isReadonly);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(16, "\n        ");
                __builder2.OpenComponent<Telerik.Blazor.Components.FormItem>(17);
                __builder2.AddComponentParameter(18, "Field", "City");
                __builder2.AddComponentParameter(19, "LabelText", (string)this._loc["CITY"]);
                __builder2.AddComponentParameter(20, "Enabled", !this.isReadonly);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(21, "\n        ");
                __builder2.OpenComponent<Telerik.Blazor.Components.FormItem>(22);
                __builder2.AddComponentParameter(23, "Field", "State");
                __builder2.AddComponentParameter(24, "LabelText", (string)this._loc["STATE_PROVINCE"]);
                __builder2.AddComponentParameter(25, "Enabled", !this.isReadonly);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(26, "\n        ");
                __builder2.OpenComponent<Telerik.Blazor.Components.FormItem>(27);
                __builder2.AddComponentParameter(28, "Field", "Zip");
                __builder2.AddComponentParameter(29, "LabelText", (string)this._loc["POSTAL_CODE"]);
                __builder2.AddComponentParameter(30, "Enabled", !this.isReadonly);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(31, "\n        ");
                __builder2.OpenComponent<Telerik.Blazor.Components.FormItem>(32);
                __builder2.AddComponentParameter(33, "Field", "CountryId");
                // The country uses a custom template instead of the default editor, so it can be
                // picked from the loaded country list by name.
                __builder2.AddAttribute(34, "Template", new Microsoft.AspNetCore.Components.RenderFragment((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    __builder3.OpenElement(35, "label");
                    __builder3.AddAttribute(36, "for", "country");
                    __builder3.AddAttribute(37, "class", "k-label k-form-label");
                    __builder3.AddContent(38, this._loc["COUNTRY_REGION"]);
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(39, "\n                ");
                    // The value type is a nullable int, so a cleared or empty selection stores
                    // null in Data.CountryId.
                    __builder3.OpenComponent<Telerik.Blazor.Components.TelerikComboBox<WelreVio.Sis.WebApp.Shared.Models.ReferenceItemModel, global::System.Nullable<int>>>(40);
                    // Contains filtering matches typed text anywhere in a country name, not only
                    // at its start.
                    __builder3.AddComponentParameter(41, "FilterOperator", Telerik.Blazor.StringFilterOperator.Contains);
                    __builder3.AddComponentParameter(42, "Data", this.countryList);
                    __builder3.AddComponentParameter(43, "Id", "country");
                    __builder3.AddComponentParameter(44, "TextField", "Name");
                    __builder3.AddComponentParameter(45, "ValueField", "Id");
                    __builder3.AddComponentParameter(46, "Enabled", !this.isReadonly);
                    __builder3.AddComponentParameter(47, "Width", "100%");
                    __builder3.AddComponentParameter(48, "Value", this.Data.CountryId);
                    // Together with ValueExpression below, this makes a two-way binding: each
                    // selection is written straight into Data.CountryId, and the expression lets
                    // the form's validation identify the bound field.
                    __builder3.AddComponentParameter(49, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Nullable<int>>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<global::System.Nullable<int>>(this, new System.Action<global::System.Nullable<int>>((global::System.Nullable<int> __value) => {
                        this.Data.CountryId = __value;
                    }), this.Data.CountryId)));
                    __builder3.AddComponentParameter(50, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<global::System.Nullable<int>>>)(() => this.Data.CountryId));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.AddAttribute(51, "FormButtons", new Microsoft.AspNetCore.Components.RenderFragment((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
                // The update button, which submits the form, is left out entirely in read-only
                // mode rather than shown disabled.
                if (!this.isReadonly) {
                    __builder2.OpenComponent<Telerik.Blazor.Components.TelerikButton>(52);
                    __builder2.AddComponentParameter(53, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>("Save"));
                    __builder2.AddAttribute(54, "ChildContent", new Microsoft.AspNetCore.Components.RenderFragment((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                        __builder3.AddContent(55, this._loc["UPDATE"]);
                    }));
                    __builder2.CloseComponent();
                }
                __builder2.OpenComponent<Telerik.Blazor.Components.TelerikButton>(56);
                __builder2.AddComponentParameter(57, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>("Cancel"));
                // Declared as a plain button so clicking cancel does not submit the form or run
                // OnValidSubmit.
                __builder2.AddComponentParameter(58, "ButtonType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Telerik.Blazor.ButtonType>(Telerik.Blazor.ButtonType.Button));
                __builder2.AddComponentParameter(59, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new System.Func<System.Threading.Tasks.Task>(this.HandleCancelClick))));
                __builder2.AddAttribute(60, "ChildContent", new Microsoft.AspNetCore.Components.RenderFragment((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                    __builder3.AddContent(61, this._loc["CANCEL"]);
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
        /// <summary>
        /// Grid that hosts this form as its editor; ExitEditMode reads and rewrites its state.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public Telerik.Blazor.Components.TelerikGrid<WelreVio.Sis.WebApp.Shared.Models.EntityAddressModel> GridRef { get; set; }
        /// <summary>
        /// Cascaded from an ancestor and matched by type because no name is given.
        /// </summary>
        [Microsoft.AspNetCore.Components.CascadingParameter]
        public bool isReadonly { get; set; }
        /// <summary>
        /// Runs once when the component is first initialized. Until the request completes,
        /// countryList is the empty default, so the combo box has no options, and a submit made
        /// before then would leave CountryName null.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnInitializedAsync() {
            var url = "Countries?activeOnly=true";
            // The client is disposed when the method ends; the handler pooling is left to the
            // factory.
            using var client = _httpClientFactory.CreateClient("SystemConfigurationAPI");
            countryList = await client.GetFromJsonAsync<System.Collections.Generic.List<WelreVio.Sis.WebApp.Shared.Models.ReferenceItemModel>>(url);
        }
        /// <summary>
        /// Example: with Data.AddressTypeId 2 and Data.Id 5, the first entry of Addresses having
        /// both values is updated field by field. If no entry matches, nothing is copied, but edit
        /// mode is still exited.
        /// </summary>
        private async System.Threading.Tasks.Task HandleFormSubmit() {
            // Both the type and the id must match, so an entry sharing the id under another
            // address type is not touched.
            var currentAddress = Addresses.FirstOrDefault(w => w.AddressTypeId == Data.AddressTypeId && w.Id == Data.Id);
            if(currentAddress != null) {
                currentAddress.Address = Data.Address;
                currentAddress.Address2 = Data.Address2;
                currentAddress.City = Data.City;
                currentAddress.State = Data.State;
                currentAddress.Zip = Data.Zip;
                currentAddress.CountryId = Data.CountryId;
                // CountryName is taken from the loaded list rather than from Data, so it becomes
                // null when CountryId is null or not among the active countries.
                currentAddress.CountryName = countryList.FirstOrDefault(w => w.Id == Data.CountryId)?.Name;
            }
            // Reached whether or not an entry was updated, so the form always closes after a valid
            // submit.
            await ExitEditMode();
        }
        /// <summary>
        /// Cancel discards nothing explicitly; it only leaves edit mode, and any edits already
        /// bound into Data stay there.
        /// </summary>
        private async System.Threading.Tasks.Task HandleCancelClick() {
            await ExitEditMode();
        }
        /// <summary>
        /// Clears the original edit item, the edit item and the inserted item in the grid state,
        /// then applies the state back. This takes the grid out of both edit and insert mode in one
        /// update.
        /// </summary>
        private async System.Threading.Tasks.Task ExitEditMode() {
            var state = GridRef?.GetState() as Telerik.Blazor.Components.GridState<WelreVio.Sis.WebApp.Shared.Models.EntityAddressModel>;
            state.OriginalEditItem = null;
            state.EditItem = null;
            state.InsertedItem = null;
            await GridRef?.SetStateAsync(state);
        }
        /// <summary>
        /// Supplies the named client used to load countries.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        System.Net.Http.IHttpClientFactory _httpClientFactory { get; set; }
        /// <summary>
        /// Supplies the localized text for every label and button in the form.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        Microsoft.Extensions.Localization.IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; }
        /// <summary>
        /// The row being edited. The form changes this object directly, and its values reach
        /// Addresses only through HandleFormSubmit.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public WelreVio.Sis.WebApp.Shared.Models.EntityAddressModel Data { get; set; } = new WelreVio.Sis.WebApp.Shared.Models.EntityAddressModel();
        /// <summary>
        /// Addresses searched on submit. The matching entry is changed in place, not replaced, so
        /// anything holding that object sees the new values.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public System.Collections.Generic.List<WelreVio.Sis.WebApp.Shared.Models.EntityAddressModel> Addresses { get; set; } = new System.Collections.Generic.List<WelreVio.Sis.WebApp.Shared.Models.EntityAddressModel>();
        /// <summary>
        /// Serves as the combo box data and as the lookup that turns a CountryId into the
        /// CountryName stored on submit.
        /// </summary>
        System.Collections.Generic.List<WelreVio.Sis.WebApp.Shared.Models.ReferenceItemModel> countryList { get; set; } = new System.Collections.Generic.List<WelreVio.Sis.WebApp.Shared.Models.ReferenceItemModel>();
    }
}
