/*
 * Shows a filterable Telerik multi-column combo box of attributes loaded from IAttributesService
 * and sorted by Code, with Name and Code columns and a refresh icon in its prefix. On
 * initialization the list is loaded first, and then the incoming SelectedValue is passed through
 * HandleValueChanged, so the parent receives both SelectedValueChanged and SelectedItemChanged
 * with the matching attribute. Later picks in the combo go through the same handler, so a parent
 * can bind both the id and the full item. The refresh icon reloads the list and reopens the
 * dropdown through the captured component reference.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Academics
{

    public class CourseAttributeRequiredComboBox : ComponentBase
    {

        [Parameter]
        public string Width { get; set; } = "100%";

        [Parameter]
        public int SelectedValue { get; set; }

        [Parameter]
        public EventCallback<int> SelectedValueChanged { get; set; }

        [Parameter]
        public string Id { get; set; }

        [Parameter]
        public bool Enabled { get; set; } = true;

        [Parameter]
        public AttributeModel? SelectedItem { get; set; }

        [Parameter]
        public EventCallback<AttributeModel?> SelectedItemChanged { get; set; }

        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        [Inject] private IAttributesService _service { get; set; }

        /// <summary>
        /// Assigned by the reference capture during rendering, so it is null until the first
        /// render; the refresh click handler only runs after that render.
        /// </summary>
        private TelerikMultiColumnComboBox<AttributeModel, int> attributeListCombo { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null because the first render can happen while
        /// OnInitializedAsync is still awaiting the service, and the combo needs a list to bind.
        /// </summary>
        private List<AttributeModel> Data { get; set; } = new List<AttributeModel>();
        private int _selectedAttributeId { get; set; }
        private AttributeModel? _selectedAttribute { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<TelerikMultiColumnComboBox<AttributeModel, int>>(0);
            __builder.AddAttribute(1, "Width", Width);
            __builder.AddAttribute(2, "Data", Data);
            __builder.AddAttribute(3, "Value", SelectedValue);
            __builder.AddAttribute(4, "ValueExpression", (Expression<Func<int>>)(() => SelectedValue));
            __builder.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => HandleValueChanged(value)));
            __builder.AddAttribute(6, "Filterable", true);
            __builder.AddAttribute(7, "Enabled", Enabled);
            // TextField and ValueField name AttributeModel properties as strings, so renaming Name
            // or Id on the model breaks the combo without a compile error.
            __builder.AddAttribute(8, "TextField", "Name");
            __builder.AddAttribute(9, "ValueField", "Id");
            __builder.AddAttribute(10, "MultiColumnComboBoxColumns", (RenderFragment)((__builder2) => {
                __builder2.OpenComponent<MultiColumnComboBoxColumn>(11);
                __builder2.AddAttribute(12, "Width", "260px");
                __builder2.AddAttribute(13, "Field", "Name");
                __builder2.AddAttribute(14, "Title", _loc["NAME"].Value);
                __builder2.CloseComponent();
                __builder2.OpenComponent<MultiColumnComboBoxColumn>(16);
                __builder2.AddAttribute(17, "Width", "100px");
                __builder2.AddAttribute(18, "Field", "Code");
                __builder2.AddAttribute(19, "Title", _loc["CODE"].Value);
                __builder2.CloseComponent();
            }));
            __builder.AddAttribute(20, "MultiColumnComboBoxPrefixTemplate", (RenderFragment)((__builder2) => {
                __builder2.OpenElement(21, "span");
                __builder2.AddAttribute(22, "style", "cursor: pointer;");
                __builder2.AddAttribute(23, "title", _loc["REFRESH_THIS_LIST"].Value);
                __builder2.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleAttributeListRefreshClick));
                __builder2.AddMarkupContent(25, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i> &nbsp;");
                __builder2.CloseElement();
            }));
            __builder.AddComponentReferenceCapture(26, (__value) => {
                attributeListCombo = (TelerikMultiColumnComboBox<AttributeModel, int>)__value;
            });
            __builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            // The list has to be loaded before the next step; otherwise the lookup in
            // HandleValueChanged searches an empty list and reports a null SelectedItem.
            await RefreshAttributeList();

            await HandleValueChanged(SelectedValue);

        }

        /// <summary>
        /// Stores the id, notifies the parent, and then looks the id up in Data. For example, id 7
        /// with an attribute whose Id is 7 passes that attribute, while an id missing from the list
        /// passes null.
        /// </summary>
        private async Task HandleValueChanged(int id)
        {
            SelectedValue = id;
            await SelectedValueChanged.InvokeAsync(SelectedValue);

            SelectedItem = Data.FirstOrDefault(w => w.Id == id);
            await SelectedItemChanged.InvokeAsync(SelectedItem);

        }

        private async Task HandleAttributeListRefreshClick()
        {
            await RefreshAttributeList();

            // Opens the dropdown after reloading so the user sees the refreshed rows straight
            // away.
            attributeListCombo.Open();

        }

        private async Task RefreshAttributeList()
        {
            var results = await _service.GetListAsync();

            // Replaces the whole list instead of merging into it, and orders it by Code so the
            // rows do not depend on the order the service returns them in.
            Data = results.OrderBy(o =>o.Code).ToList();

        }

    }

}
