/*
 * Shows document statuses in a Telerik multi-column combo box with Name and Code columns, and a
 * refresh icon before the input. The rows come from the document statuses service, sorted by code.
 * A parent can bind both the chosen id (SelectedValue) and the matching row (SelectedItem). On
 * startup the list is loaded first, and then the incoming value is sent through the change
 * handler, so the parent gets both the id and its item. The refresh icon reloads the list and then
 * opens the dropdown through the captured combo reference.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.DocumentManagement
{
    public class DocumentStatusRequiredComboBox : ComponentBase
    {
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        [Inject]
        private IDocumentStatusesService _service { get; set; }

        [Parameter]
        public string Width { get; set; } = "100%";

        [Parameter]
        public int SelectedValue { get; set; }

        [Parameter]
        public EventCallback<int> SelectedValueChanged { get; set; }

        [Parameter]
        public string Id { get; set; }

        [Parameter]
        public DocumentStatusListModel SelectedItem { get; set; }

        [Parameter]
        public EventCallback<DocumentStatusListModel> SelectedItemChanged { get; set; }

        [Parameter]
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Starts empty, so a render before loading finishes shows no rows.
        /// RefreshDocumentStatusList replaces the list rather than filling it, and the new list
        /// reaches the combo on the next render.
        /// </summary>
        private List<DocumentStatusListModel> Data { get; set; } = new List<DocumentStatusListModel>();

        private TelerikMultiColumnComboBox<DocumentStatusListModel, int> documentStatusListCombo { get; set; }

        private int _selectedDocumentStatusId { get; set; }

        private DocumentStatusListModel _selectedDocumentStatus { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Each sequence number is a fixed constant that Blazor's diffing relies on, so any new
            // parameter needs its own unique, unchanging number.
            builder.OpenComponent<TelerikMultiColumnComboBox<DocumentStatusListModel, int>>(0);
            builder.AddComponentParameter(1, "Width", Width);
            builder.AddComponentParameter(2, "Data", Data);
            builder.AddComponentParameter(3, "Value", SelectedValue);
            // Value plus ValueChanged takes the place of two-way binding, so the expression naming
            // the bound property must be passed as well.
            builder.AddComponentParameter(4, "ValueExpression", (Expression<Func<int>>)(() => SelectedValue));
            builder.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => HandleValueChanged(value)));
            builder.AddComponentParameter(6, "Filterable", true);
            builder.AddComponentParameter(7, "Enabled", Enabled);
            // TextField and ValueField name DocumentStatusListModel properties by string, so
            // renaming those properties breaks display and selection without a compile error.
            builder.AddComponentParameter(8, "TextField", "Name");
            builder.AddComponentParameter(9, "ValueField", "Id");
            builder.AddComponentParameter(10, "MultiColumnComboBoxColumns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<MultiColumnComboBoxColumn>(11);
                columns.AddComponentParameter(12, "Width", "260px");
                columns.AddComponentParameter(13, "Field", "Name");
                columns.AddComponentParameter(14, "Title", (string)_loc["NAME"]);
                columns.CloseComponent();
                columns.OpenComponent<MultiColumnComboBoxColumn>(15);
                columns.AddComponentParameter(16, "Width", "100px");
                columns.AddComponentParameter(17, "Field", "Code");
                columns.AddComponentParameter(18, "Title", (string)_loc["CODE"]);
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(19, "PrefixTemplate", (RenderFragment)(prefix =>
            {
                prefix.OpenElement(20, "span");
                prefix.AddAttribute(21, "style", "cursor: pointer;");
                prefix.AddAttribute(22, "title", (string)_loc["REFRESH_THIS_LIST"]);
                prefix.AddAttribute(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDocumentStatusListRefreshClick));
                prefix.AddMarkupContent(24, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i> &nbsp;");
                prefix.CloseElement();
            }));
            // The reference is set when the combo renders, before its refresh icon can be clicked.
            builder.AddComponentReferenceCapture(25, reference => documentStatusListCombo = (TelerikMultiColumnComboBox<DocumentStatusListModel, int>)reference);
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // The list must load before HandleValueChanged runs, because the item lookup searches
            // Data. For example, a bound value of 5 resolves to the status whose Id is 5, or to
            // null if no status has that Id.
            await RefreshDocumentStatusList();

            await HandleValueChanged(SelectedValue);
        }


        /// <summary>
        /// Records the id and reports it to the parent first. It then looks up the row with that id
        /// in the current list and reports it, which is null when no row matches.
        /// </summary>
        private async Task HandleValueChanged(int id)
        {
            SelectedValue = id;
            await SelectedValueChanged.InvokeAsync(SelectedValue);
            SelectedItem = Data.FirstOrDefault(w => w.Id == id);
            await SelectedItemChanged.InvokeAsync(SelectedItem);
        }

        private async Task HandleDocumentStatusListRefreshClick()
        {
            await RefreshDocumentStatusList();
            // Opens the dropdown after reloading so the user sees the refreshed rows straight
            // away.
            documentStatusListCombo.Open();
        }

        private async Task RefreshDocumentStatusList()
        {
            var items = await _service.GetListAsync();
            // Sorting is ascending by Code, so codes "B" and "A" are listed as A, then B.
            Data = items.OrderBy(o => o.Code).ToList();
        }
    }
}
