/*
 * Shows a Telerik multi-column combo box of document definitions with name and code columns,
 * loaded from the definitions service and sorted by code. On initialization it loads the list
 * first and then pushes the incoming SelectedValue back out through both change callbacks, so the
 * parent receives the matching list item along with the id. Every user selection goes through the
 * same handler, which stores the id and looks up its item in the loaded list. A refresh icon in
 * the prefix reloads the list and then opens the dropdown through the captured component
 * reference.
 */
using System.Linq.Expressions;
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
    public class DocumentDefinitionRequiredComboBox : ComponentBase
    {
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
        [Inject] private IDocumentDefinitionsService _service { get; set; } = default!;
        [Parameter] public string Width { get; set; } = "100%";
        [Parameter] public bool Enabled { get; set; } = true;

        /// <summary>
        /// Paired with SelectedValueChanged for two-way binding; left unset it is 0, which matches
        /// no item unless a definition has Id 0.
        /// </summary>
        [Parameter] public int SelectedValue { get; set; }
        [Parameter] public EventCallback<int> SelectedValueChanged { get; set; }

        [Parameter] public string? Id { get; set; }

        [Parameter] public DocumentDefinitionListModel? SelectedItem { get; set; }

        [Parameter] public EventCallback<DocumentDefinitionListModel> SelectedItemChanged { get; set; }

        /// <summary>
        /// Refresh replaces this list with a new instance rather than editing it in place, and the
        /// combo receives the new list on the next render.
        /// </summary>
        private List<DocumentDefinitionListModel> Data { get; set; } = new List<DocumentDefinitionListModel>();
        private TelerikMultiColumnComboBox<DocumentDefinitionListModel, int> documentDefinitionListCombo { get; set; }

        private int _selectedDocumentDefinitionId;
        private DocumentDefinitionListModel? _selectedDocumentDefinition;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikMultiColumnComboBox<DocumentDefinitionListModel, int>>(0);
            builder.AddComponentParameter(1, "Width", Width);
            builder.AddComponentParameter(2, "Data", Data);
            builder.AddComponentParameter(3, "Value", SelectedValue);
            // The expression names the bound property, which Blazor form components use to link
            // the value to validation state in an enclosing EditContext.
            builder.AddComponentParameter(4, "ValueExpression", (Expression<Func<int>>)(() => SelectedValue));
            // Selections go through HandleValueChanged rather than setting SelectedValue directly,
            // so SelectedItem and both callbacks stay in step with the chosen id.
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
                columns.AddComponentParameter(14, "Title", (string)_loc["NAME"]);
                columns.CloseComponent();
                columns.AddMarkupContent(15, "\n        ");
                columns.OpenComponent<MultiColumnComboBoxColumn>(16);
                columns.AddComponentParameter(17, "Width", "100px");
                columns.AddComponentParameter(18, "Field", "Code");
                columns.AddComponentParameter(19, "Title", (string)_loc["CODE"]);
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(20, "PrefixTemplate", (RenderFragment)(prefix =>
            {
                prefix.OpenElement(21, "span");
                prefix.AddAttribute(22, "style", "cursor: pointer;");
                prefix.AddAttribute(23, "title", (string)_loc["REFRESH_THIS_LIST"]);
                prefix.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDocumentDefinitionListRefreshClick));
                prefix.AddMarkupContent(25, "<i style=\"cursor: pointer; color: darkgreen;\" class=\"fas fa-1x fa-redo\"></i> &nbsp;");
                prefix.CloseElement();
            }));
            // The reference is assigned only once the combo has rendered, and the refresh handler
            // depends on it being set.
            builder.AddComponentReferenceCapture(26, value => documentDefinitionListCombo = (TelerikMultiColumnComboBox<DocumentDefinitionListModel, int>)value);
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // The list must load before the value is handled, because the item lookup searches
            // Data; if the order were reversed, an incoming id of 5 would resolve to null.
            await RefreshDocumentDefinitionList();
            await HandleValueChanged(SelectedValue);
        }

        private async Task HandleValueChanged(int id)
        {
            SelectedValue = id;
            await SelectedValueChanged.InvokeAsync(SelectedValue);

            // Yields null when the id is not in Data, and that null is passed on to
            // SelectedItemChanged.
            SelectedItem = Data.FirstOrDefault(w => w.Id == id);
            await SelectedItemChanged.InvokeAsync(SelectedItem);
        }

        private async Task HandleDocumentDefinitionListRefreshClick()
        {
            await RefreshDocumentDefinitionList();
            // Opening the dropdown right after the reload shows the user the refreshed items.
            documentDefinitionListCombo.Open();
        }

        private async Task RefreshDocumentDefinitionList()
        {
            var data = await _service.GetListAsync();
            // Sorting by Code ascending sets the row order shown in the dropdown.
            Data = data.OrderBy(o => o.Code).ToList();
        }
    }
}
