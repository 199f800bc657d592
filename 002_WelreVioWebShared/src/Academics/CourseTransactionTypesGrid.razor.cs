/*
 * Renders an in-cell editable Telerik grid over the parent's list of transaction type rows, each
 * row pairing a charge transaction type with a rate. On initialization the component loads
 * transaction types through the service and keeps only charges, sorted by name. That list feeds
 * the combo box editor and the lookup of each row's display name. Adding or removing a row changes
 * the bound list, swaps in a fresh copy and reports it through TransactionTypesChanged for two-way
 * binding. Committed in-cell edits are copied onto the matching row by Id, and the cascading
 * read-only flag hides both the add button and the delete column.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Web.Shared.Academics
{
    public class CourseTransactionTypesGrid : ComponentBase
    {
        [Inject]
        private ITransactionTypesService _transactionTypesService { get; set; }

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } // Language Translation Injection

        [Parameter]
        public List<TransactionTypeModel> TransactionTypes { get; set; }

        [Parameter]
        public EventCallback<List<TransactionTypeModel>> TransactionTypesChanged { get; set; }

        [CascadingParameter]
        private bool isReadonly { get; set; }

        /// <summary>
        /// Temporary Ids for rows added here start at -100 and rise by one per add (-100, -99, -98,
        /// ...), so later updates and removals can find a new row by Id; the counter lives per
        /// component instance.
        /// </summary>
        private int _nextTrxId = -100;

        /// <summary>
        /// Empty until OnInitializedAsync finishes, so a render before the load shows the select
        /// prompt in every row's transaction type cell.
        /// </summary>
        private List<TransactionTypeListModel> _transactionCodes { get; set; } = new List<TransactionTypeListModel>();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikGrid<TransactionTypeModel>>(0);
            builder.AddComponentParameter(1, "Data", TransactionTypes);
            builder.AddComponentParameter(2, "SelectionMode", GridSelectionMode.Single);
            builder.AddComponentParameter(3, "EditMode", GridEditMode.Incell);
            // The handler does not replace the row; it copies the edited values onto the row
            // object already held in TransactionTypes.
            builder.AddComponentParameter(4, "OnUpdate", EventCallback.Factory.Create<GridCommandEventArgs>(this, UpdateTransactionTypeItem));
            builder.AddComponentParameter(5, "Pageable", false);
            builder.AddComponentParameter(6, "Sortable", true);
            builder.AddComponentParameter(7, "Resizable", true);
            builder.AddComponentParameter(8, "Reorderable", true);
            builder.AddComponentParameter(9, "FilterMode", GridFilterMode.FilterMenu);
            // The spacer is emitted in both modes, so the toolbar keeps its layout when the add
            // button is hidden.
            builder.AddComponentParameter(10, "GridToolBarTemplate", (RenderFragment)(toolbar =>
            {
                if (!isReadonly)
                {
                    toolbar.OpenComponent<TelerikButton>(11);
                    toolbar.AddComponentParameter(12, "ButtonType", ButtonType.Button);
                    toolbar.AddComponentParameter(13, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleAddNewTransactionTypeClick));
                    toolbar.AddComponentParameter(14, "Icon", FontIcon.Plus);
                    toolbar.AddComponentParameter(15, "ChildContent", (RenderFragment)(content =>
                    {
                        content.AddContent(16, _loc["ADDNEW"].Value);
                    }));
                    toolbar.CloseComponent();
                }
                toolbar.AddMarkupContent(17, "<span class=\"k-toolbar-spacer\"></span>");
            }));
            builder.AddComponentParameter(18, "GridColumns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<GridColumn>(19);
                columns.AddComponentParameter(20, "Field", "TransactionTypeId");
                columns.AddComponentParameter(21, "Title", _loc["TRANSACTION_TYPE"].Value);
                columns.AddComponentParameter(22, "Template", (RenderFragment<object>)(context => template =>
                {
                    var item = context as TransactionTypeModel;
                    // Matches the row's TransactionTypeId against the loaded charge codes; an Id
                    // with no match, such as a payment type filtered out at load or a value not
                    // yet chosen, falls back to the localized select prompt.
                    var transactionCode = _transactionCodes.FirstOrDefault(w => w.Id == item.TransactionTypeId);
                    template.OpenElement(23, "span");
                    template.AddContent(24, transactionCode?.Name ?? _loc["SELECT_A_TRANSACTION_TYPE"].Value);
                    template.CloseElement();
                }));
                columns.AddComponentParameter(25, "EditorTemplate", (RenderFragment<object>)(context => editor =>
                {
                    var item = context as TransactionTypeModel;
                    editor.OpenComponent<TelerikComboBox<TransactionTypeListModel, int>>(26);
                    editor.AddComponentParameter(27, "Data", _transactionCodes);
                    editor.AddComponentParameter(28, "Placeholder", _loc["SELECT_A_TRANSACTION_TYPE"].Value);
                    editor.AddComponentParameter(29, "Width", "100%");
                    editor.AddComponentParameter(30, "TextField", "Name");
                    editor.AddComponentParameter(31, "ValueField", "Id");
                    editor.AddComponentParameter(32, "Value", item.TransactionTypeId);
                    // Writes the choice straight onto the row being edited; the grid then passes
                    // that item to UpdateTransactionTypeItem when the edit is committed.
                    editor.AddComponentParameter(33, "ValueChanged", EventCallback.Factory.Create<int>(this, value => item.TransactionTypeId = value));
                    editor.AddComponentParameter(34, "ValueExpression", (Expression<Func<int>>)(() => item.TransactionTypeId));
                    editor.CloseComponent();
                }));
                columns.CloseComponent();

                columns.OpenComponent<GridColumn>(36);
                columns.AddComponentParameter(37, "Field", "Rate");
                columns.AddComponentParameter(38, "Title", _loc["RATE"].Value);
                columns.AddComponentParameter(39, "EditorTemplate", (RenderFragment<object>)(context => editor =>
                {
                    var item = context as TransactionTypeModel;
                    editor.OpenComponent<TelerikNumericTextBox<decimal>>(40);
                    editor.AddComponentParameter(41, "Arrows", false);
                    editor.AddComponentParameter(42, "Value", item.Rate);
                    // Same pattern as the transaction type editor: the rate is written onto the
                    // edited item and reaches the list through the OnUpdate handler.
                    editor.AddComponentParameter(43, "ValueChanged", EventCallback.Factory.Create<decimal>(this, value => item.Rate = value));
                    editor.AddComponentParameter(44, "ValueExpression", (Expression<Func<decimal>>)(() => item.Rate));
                    editor.CloseComponent();
                }));
                columns.CloseComponent();

                // In read-only mode the whole delete column is left out, not just disabled, so the
                // grid shows two columns instead of three.
                if (!isReadonly)
                {
                    columns.OpenComponent<GridColumn>(45);
                    columns.AddComponentParameter(46, "Width", "50px");
                    columns.AddComponentParameter(47, "Template", (RenderFragment<object>)(context => template =>
                    {
                        var item = context as TransactionTypeModel;
                        if (item != null)
                        {
                            template.OpenElement(48, "span");
                            template.AddAttribute(49, "style", "cursor: pointer;");
                            // Each icon captures its own row, and removal goes by that row's Id
                            // rather than by position, so sorting or reordering the grid does not
                            // change which row is deleted.
                            template.AddAttribute(50, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveTransactionTypeRange(item)));
                            template.OpenElement(51, "i");
                            template.AddAttribute(52, "title", _loc["DELETE"].Value);
                            template.AddAttribute(53, "class", "fas fa-trash");
                            template.CloseElement();
                            template.CloseElement();
                        }
                    }));
                    columns.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            var listOfTransactionCodes = await _transactionTypesService.GetListAsync();
            // Only charge entries ("C") are offered, ordered by name for the combo box; payment
            // types never appear in the editor.
            _transactionCodes = listOfTransactionCodes.Where(w => w.ChargeOrPayment == "C").OrderBy(o => o.Name).ToList();
        }

        private void UpdateTransactionTypeItem(GridCommandEventArgs args)
        {
            var model = args.Item as TransactionTypeModel;
            // Rows are matched by Id, which for unsaved rows is the negative temporary Id; if
            // nothing matches, the edit is dropped silently.
            var originalItemInTransactionTypeList = TransactionTypes.FirstOrDefault(w => w.Id == model.Id);
            if (originalItemInTransactionTypeList != null)
            {
                // Assigning Id is a no-op because the row was found by that same Id; the other
                // fields change the object the parent's list already holds, so no change callback
                // is raised here.
                originalItemInTransactionTypeList.Id = model.Id;
                originalItemInTransactionTypeList.TransactionTypeId = model.TransactionTypeId;
                originalItemInTransactionTypeList.Rate = model.Rate;
            }
        }

        private async Task HandleAddNewTransactionTypeClick()
        {
            var model = new TransactionTypeModel();
            // Post-increment: the first new row gets -100 and the counter moves to -99.
            model.Id = _nextTrxId++;
            TransactionTypes.Add(model);

            // Copying into a new List gives the parameter a new reference with the same items, so
            // the grid and the parent's binding both receive a different collection instance.
            var items = TransactionTypes.ToArray();
            TransactionTypes = items.ToList();
            await TransactionTypesChanged.InvokeAsync(TransactionTypes);
        }

        private async Task RemoveTransactionTypeRange(TransactionTypeModel item)
        {
            // If no row has this Id, itemToRemove is null, Remove returns false and the list is
            // unchanged, but the copy and the change callback still run.
            var itemToRemove = TransactionTypes.FirstOrDefault(w => w.Id == item.Id);
            TransactionTypes.Remove(itemToRemove);

            var items = TransactionTypes.ToArray();
            TransactionTypes = items.ToList();
            await TransactionTypesChanged.InvokeAsync(TransactionTypes);
        }
    }
}
