/*
 * Wraps a Telerik multi-column combo box that lists GPA types from the service, sorted by code,
 * with name and code columns. It offers two-way binding on both the selected Id and the matching
 * model. On initialization it loads the list and then re-raises the incoming SelectedValue, so the
 * parent gets the matching SelectedItem right away. Each selection goes through
 * HandleValueChanged, which reports the Id first and then the item looked up in the loaded list. A
 * refresh icon in the prefix reloads the list and opens the drop-down through the captured
 * component reference.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Academics
{
    public class GpaTypeRequiredComboBox : ComponentBase
    {
        #region Injected DI

        [Inject]
        private IGpaTypesService _service { get; set; }

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } // Language Translation Injection

        #endregion Injected DI

        #region Obtaining Data

        [Parameter]
        public int SelectedValue { get; set; }

        [Parameter]
        public EventCallback<int> SelectedValueChanged { get; set; }

        private List<GpaTypeListModel> Data { get; set; } = new List<GpaTypeListModel>();

        [Parameter]
        public string Width { get; set; } = "100%";

        [Parameter]
        public string Id { get; set; }

        [Parameter]
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Assigned by the reference capture during render, so it is only usable after the first
        /// render; the refresh click handler is its only user.
        /// </summary>
        Telerik.Blazor.Components.TelerikMultiColumnComboBox<GpaTypeListModel, int> gpaTypeListCombo { get; set; }

        [Parameter]
        public GpaTypeListModel SelectedItem { get; set; }

        [Parameter]
        public EventCallback<GpaTypeListModel> SelectedItemChanged { get; set; }

        private int _selectedGpaTypeId { get; set; }
        private GpaTypeListModel _selectedGpaType { get; set; }

        #endregion Obtaining Data

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikMultiColumnComboBox<GpaTypeListModel, int>>(0);
            builder.AddComponentParameter(1, "Width", Width);
            builder.AddComponentParameter(2, "Data", Data);
            builder.AddComponentParameter(3, "Value", SelectedValue);
            // Points the combo box at SelectedValue as the bound field, which Blazor form
            // validation uses to identify the value.
            builder.AddComponentParameter(4, "ValueExpression", (Expression<Func<int>>)(() => SelectedValue));
            // Every selection is routed through HandleValueChanged so SelectedItem is kept in step
            // with SelectedValue.
            builder.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<int>(this, value => HandleValueChanged(value)));
            builder.AddComponentParameter(6, "Filterable", true);
            builder.AddComponentParameter(7, "Enabled", Enabled);
            builder.AddComponentParameter(8, "TextField", "Name");
            builder.AddComponentParameter(9, "ValueField", "Id");
            builder.AddComponentParameter(10, "MultiColumnComboBoxColumns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<MultiColumnComboBoxColumn>(11);
                columns.AddComponentParameter(12, "Width", "260px");
                columns.AddComponentParameter(13, "Field", "Name");
                columns.AddComponentParameter(14, "Title", _loc["NAME"].Value);
                columns.CloseComponent();

                columns.OpenComponent<MultiColumnComboBoxColumn>(16);
                columns.AddComponentParameter(17, "Width", "100px");
                columns.AddComponentParameter(18, "Field", "Code");
                columns.AddComponentParameter(19, "Title", _loc["CODE"].Value);
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(20, "MultiColumnComboBoxPrefixTemplate", (RenderFragment)(prefix =>
            {
                prefix.OpenElement(21, "span");
                prefix.AddAttribute(22, "style", "cursor: pointer;");
                prefix.AddAttribute(23, "title", _loc["REFRESH_THIS_LIST"].Value);
                prefix.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleGpaTypeListRefreshClick));
                // The refresh icon sits in the combo box's prefix area, so a click reloads the
                // data without opening a separate control.
                prefix.AddMarkupContent(25, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i> &nbsp;");
                prefix.CloseElement();
            }));
            builder.AddComponentReferenceCapture(26, component => gpaTypeListCombo = (TelerikMultiColumnComboBox<GpaTypeListModel, int>)component);
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            await RefreshGpaTypeList();

            // Must run after the list is loaded, or the lookup would find nothing; a value
            // matching no GPA type (for example 0) yields a null SelectedItem, and both callbacks
            // still fire.
            await HandleValueChanged(SelectedValue);
        }

        private async Task HandleValueChanged(int id)
        {
            // Sets the local parameter before invoking the callback, so the next render shows the
            // new value even if the parent does not bind SelectedValue.
            SelectedValue = id;
            await SelectedValueChanged.InvokeAsync(SelectedValue);
            // Looks up the item in the current Data list, so a selection made after a refresh
            // resolves against the reloaded entries.
            SelectedItem = Data.FirstOrDefault(w => w.Id == id);
            await SelectedItemChanged.InvokeAsync(SelectedItem);
        }

        private async Task HandleGpaTypeListRefreshClick()
        {
            await RefreshGpaTypeList();
            // Opens the drop-down after the reload so the user sees the refreshed entries at once;
            // the current selection is not re-evaluated against the new list.
            gpaTypeListCombo.Open();
        }

        private async Task RefreshGpaTypeList()
        {
            var result = await _service.GetListAsync();
            // Replaces Data with a new list sorted by code, so the next render hands the combo box
            // a new reference.
            Data = result.OrderBy(o => o.Code).ToList();
        }
    }
}
