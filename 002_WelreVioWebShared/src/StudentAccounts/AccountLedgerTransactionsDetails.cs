/*
 * Loads one student-account ledger transaction by its route id from the "StudentAccountsAPI" HTTP
 * client and shows it in an editable Telerik form. When the id is positive, a second tab shows a
 * change-history grid. OnInitializedAsync fills the model and the lookup lists (bank accounts,
 * transaction types, terms and the student's program enrollments), and the render methods bind to
 * those fields. The first render can happen before loading finishes, so it uses the fields'
 * defaults. The render tree is built by hand with RenderTreeBuilder and split into helper methods.
 * A valid submit PUTs the model back; on a true reply it reports success and leaves through
 * HandleCancel, which either invokes the parent's OnCancel callback or navigates up one level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.StudentAccounts
{
    // Trx Detail and edit component
    [Route("/studentaccounts/transactions/{id:int}")]
    public class AccountLedgerTransactionsDetails : ComponentBase
    {
        /// <summary>
        /// Lookup services fill the combo-box lists, while the named HTTP client from the factory
        /// loads and saves the transaction itself.
        /// </summary>
        [Inject] private ITermsService _termService { get; set; }
        [Inject] private WelreVio.Sis.WebApp.Shared.Services.Academics.IStudentsService _studentsService { get; set; }
        [Inject] private IHttpClientFactory _httpClientFactory { get; set; }
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        [Inject] private ITransactionTypesService _transactionTypesService { get; set; }
        [Inject] private IBankAccountsService _bankAccountService { get; set; }
        [Inject] private NavigationManager _navigationManager { get; set; }

        /// <summary>
        /// Route value. The transaction is fetched for any id, but the change-history tab and its
        /// fetch happen only when the id is above zero.
        /// </summary>
        [Parameter] public int id { get; set; }
        /// <summary>
        /// When a parent binds this callback, HandleCancel invokes it instead of navigating away.
        /// That applies both to the Cancel button and to the exit after a successful save.
        /// </summary>
        [Parameter] public EventCallback OnCancel { get; set; }
        /// <summary>
        /// Cascaded from an ancestor component and used for every success and error message that
        /// UpdateTransactionItem shows.
        /// </summary>
        [CascadingParameter] public NotificationComponent? notifier { get; set; }
        /// <summary>
        /// These lists start empty rather than null, so the first render, which can run while
        /// OnInitializedAsync is still awaiting, binds the combo boxes and grid to empty data.
        /// </summary>
        List<BankAccountListModel> _bankAccountList { get; set; } = new List<BankAccountListModel>();
        List<TransactionTypeListModel> _trxTypesList { get; set; } = new List<TransactionTypeListModel>();
        /// <summary>
        /// Replaced by the fetched instance in OnInitializedAsync. The form and every ValueChanged
        /// lambda write into whatever instance this property holds, and that same instance is PUT
        /// on save.
        /// </summary>
        AccountLedgerTransactionEditModel Model { get; set; } = new AccountLedgerTransactionEditModel();
        private List<AccountLedgerTransactionAuditModel> _changeHistory = new List<AccountLedgerTransactionAuditModel>();
        private List<StudentProgramEnrollmentModel> _programsList = new List<StudentProgramEnrollmentModel>();
        private List<TermListModel> _termsList = new List<TermListModel>();
        /// <summary>
        /// Suffix shown in the card header after " - ". It stays null until OnInitializedAsync sets
        /// it to one of three localized names.
        /// </summary>
        private string transactionTypeName { get; set; }
        /// <summary>
        /// Paging settings handed to the change-history grid.
        /// </summary>
        private int _pageSize { get; set; } = 10;
        private bool _pageable { get; set; }

        /// <summary>
        /// Builds a card whose header names the transaction kind and whose body holds a tab strip.
        /// Sequence numbers are fixed literals because Blazor's diffing matches frames by them, so
        /// any added frame needs a number not already used in this method.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TelerikCard>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(2);
                card.AddAttribute(3, "ChildContent", (RenderFragment)(header =>
                {
                    header.AddContent(4, (string)_loc["ACCOUNT_LEDGER_TRANSACTION"]);
                    header.AddContent(5, " - ");
                    header.AddContent(6, transactionTypeName);
                }));
                card.CloseComponent();
                card.OpenComponent<CardBody>(7);
                card.AddAttribute(8, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenComponent<TelerikTabStrip>(9);
                    body.AddAttribute(10, "ChildContent", (RenderFragment)(tabs =>
                    {
                        tabs.OpenComponent<TabStripTab>(11);
                        tabs.AddAttribute(12, "Title", (string)_loc["DETAILS"]);
                        tabs.AddAttribute(13, "ChildContent", (RenderFragment)RenderDetailsForm);
                        tabs.CloseComponent();
                        // Same condition as the history fetch in OnInitializedAsync, so the tab
                        // only appears when there is an id whose history was loaded.
                        if (id > 0)
                        {
                            tabs.OpenComponent<TabStripTab>(14);
                            tabs.AddAttribute(15, "Title", (string)_loc["CHANGE_HISTORY"]);
                            tabs.AddAttribute(16, "ChildContent", (RenderFragment)RenderChangeHistory);
                            tabs.CloseComponent();
                        }
                    }));
                    body.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// OnValidSubmit means UpdateTransactionItem runs only after the form's validation passes
        /// for Model. An invalid form never reaches the PUT.
        /// </summary>
        private void RenderDetailsForm(RenderTreeBuilder form)
        {
            form.OpenComponent<TelerikForm>(0);
            form.AddAttribute(1, "Model", Model);
            form.AddAttribute(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, UpdateTransactionItem));
            form.AddAttribute(3, "ColumnSpacing", "20px");
            form.AddAttribute(4, "Columns", 3);
            form.AddAttribute(5, "FormItems", (RenderFragment)RenderFormItems);
            form.AddAttribute(6, "FormButtons", (RenderFragment)RenderFormButtons);
            form.CloseComponent();
        }

        /// <summary>
        /// Each FormItem's Field names a Model property so validation messages attach to it. Items
        /// with a Template also pass a ValueExpression to their editor for the same reason.
        /// </summary>
        private void RenderFormItems(RenderTreeBuilder items)
        {
            items.OpenComponent<FormItem>(0);
            items.AddAttribute(1, "Field", nameof(Model.TransactionTypeId));
            items.AddAttribute(2, "Template", (RenderFragment)(template =>
            {
                RenderLabel(template, 3, "trxType", $"{_loc["TRANSACTION_TYPE"]}");
                template.OpenComponent<TelerikComboBox<TransactionTypeListModel, int>>(4);
                template.AddAttribute(5, "Id", "trxType");
                template.AddAttribute(6, "Data", _trxTypesList);
                template.AddAttribute(7, "TextField", "Name");
                template.AddAttribute(8, "ValueField", "Id");
                template.AddAttribute(9, "Value", Model.TransactionTypeId);
                // Writes straight into Model, so the selection is part of what
                // UpdateTransactionItem sends.
                template.AddAttribute(10, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.TransactionTypeId = value));
                template.AddAttribute(11, "ValueExpression", (Expression<Func<int>>)(() => Model.TransactionTypeId));
                template.CloseComponent();
            }));
            items.CloseComponent();

            items.OpenComponent<FormItem>(12);
            // Amount is locked once the transaction is in a bank deposit, in a general-ledger
            // export batch, or is financial aid. For example, a transaction with BankDepositId 5
            // renders Amount disabled, and so does one with IsFinancialAid true even if it has no
            // deposit or batch.
            items.AddAttribute(13, "Enabled", !Model.BankDepositId.HasValue && !Model.GeneralLedgerExportBatchIdentifier.HasValue && !Model.IsFinancialAid);
            items.AddAttribute(14, "Field", nameof(Model.Amount));
            items.AddAttribute(15, "LabelText", (string)_loc["AMOUNT"]);
            items.CloseComponent();

            // Together with the inner check, the program picker is skipped both when StudentId is
            // null and when it is zero or negative.
            if (Model.StudentId.HasValue)
            {
                if (Model.StudentId.Value > 0)
                {
                    items.OpenComponent<FormItem>(16);
                    items.AddAttribute(17, "Field", nameof(Model.StudentId));
                    items.AddAttribute(18, "Template", (RenderFragment)(template =>
                    {
                        RenderLabel(template, 19, "term", (string)_loc["PROGRAM"]);
                        // The multi-column combo shows each enrollment's program, campus and
                        // status columns; its columns are built by RenderComboBoxColumn.
                        template.OpenComponent<TelerikMultiColumnComboBox<StudentProgramEnrollmentModel, int?>>(20);
                        template.AddAttribute(21, "MinWidth", "330px");
                        template.AddAttribute(22, "Width", "400px");
                        template.AddAttribute(23, "Data", _programsList);
                        template.AddAttribute(24, "AutoCompleteMode", true);
                        template.AddAttribute(25, "TextField", "ProgramName");
                        template.AddAttribute(26, "ValueField", "Id");
                        template.AddAttribute(27, "Value", Model.StudentId);
                        template.AddAttribute(28, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => Model.StudentId = value));
                        template.AddAttribute(29, "ValueExpression", (Expression<Func<int?>>)(() => Model.StudentId));
                        template.AddAttribute(30, "MultiColumnComboBoxColumns", (RenderFragment)(columns =>
                        {
                            RenderComboBoxColumn(columns, 31, "ProgramName", (string)_loc["PROGRAM"]);
                            RenderComboBoxColumn(columns, 32, "CampusName", (string)_loc["CAMPUS"]);
                            RenderComboBoxColumn(columns, 33, "StatusName", (string)_loc["STATUS"]);
                        }));
                        template.CloseComponent();
                    }));
                    items.CloseComponent();
                }
            }

            items.OpenComponent<FormItem>(34);
            items.AddAttribute(35, "Field", nameof(Model.TermId));
            items.AddAttribute(36, "Template", (RenderFragment)(template =>
            {
                RenderLabel(template, 37, "term", (string)_loc["TERM"]);
                template.OpenComponent<TelerikComboBox<TermListModel, int>>(38);
                template.AddAttribute(39, "Data", _termsList);
                template.AddAttribute(40, "AutoCompleteMode", true);
                template.AddAttribute(41, "TextField", "Name");
                template.AddAttribute(42, "ValueField", "Id");
                template.AddAttribute(43, "Value", Model.TermId);
                template.AddAttribute(44, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.TermId = value));
                template.AddAttribute(45, "ValueExpression", (Expression<Func<int>>)(() => Model.TermId));
                template.CloseComponent();
            }));
            items.CloseComponent();

            // The bank account picker exists only for payments ("P"). Charges and transactions
            // with a null ChargeOrPayment never render it.
            if (Model.ChargeOrPayment == "P")
            {
                items.OpenComponent<FormItem>(46);
                // Unlike Amount, this lock ignores IsFinancialAid and depends only on a bank
                // deposit or general-ledger export batch being set.
                items.AddAttribute(47, "Enabled", !Model.BankDepositId.HasValue && !Model.GeneralLedgerExportBatchIdentifier.HasValue);
                items.AddAttribute(48, "Field", nameof(Model.BankAccountId));
                items.AddAttribute(49, "Template", (RenderFragment)(template =>
                {
                    RenderLabel(template, 50, "bankAccount", $"{_loc["BANK_ACCOUNT"]}");
                    template.OpenComponent<TelerikComboBox<BankAccountListModel, int?>>(51);
                    template.AddAttribute(52, "Id", "bankAccount");
                    template.AddAttribute(53, "Data", _bankAccountList);
                    template.AddAttribute(54, "TextField", "Name");
                    template.AddAttribute(55, "ValueField", "Id");
                    template.AddAttribute(56, "Value", Model.BankAccountId);
                    template.AddAttribute(57, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => Model.BankAccountId = value));
                    template.AddAttribute(58, "ValueExpression", (Expression<Func<int?>>)(() => Model.BankAccountId));
                    template.CloseComponent();
                }));
                items.CloseComponent();
            }

            items.OpenComponent<FormItem>(59);
            // The transaction date uses the same deposit and export-batch lock as the bank
            // account.
            items.AddAttribute(60, "Enabled", !Model.BankDepositId.HasValue && !Model.GeneralLedgerExportBatchIdentifier.HasValue);
            items.AddAttribute(61, "Field", nameof(Model.TransactionDateTime));
            items.AddAttribute(62, "Template", (RenderFragment)(template =>
            {
                RenderLabel(template, 63, "trxDate", (string)_loc["TRANSACTION_DATE"]);
                template.OpenComponent<TelerikDatePicker<DateTime>>(64);
                template.AddAttribute(65, "Id", "trxDate");
                template.AddAttribute(66, "Value", Model.TransactionDateTime);
                template.AddAttribute(67, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.TransactionDateTime = value));
                template.AddAttribute(68, "ValueExpression", (Expression<Func<DateTime>>)(() => Model.TransactionDateTime));
                template.CloseComponent();
            }));
            items.CloseComponent();

            // Description and ReferenceNumber have no template, so the Telerik form picks a
            // default editor from each property's type.
            items.OpenComponent<FormItem>(69);
            items.AddAttribute(70, "Field", nameof(Model.Description));
            items.AddAttribute(71, "LabelText", (string)_loc["DESCRIPTION"]);
            items.CloseComponent();

            items.OpenComponent<FormItem>(72);
            items.AddAttribute(73, "Field", nameof(Model.ReferenceNumber));
            items.AddAttribute(74, "LabelText", (string)_loc["REFERENCE_NUMBER"]);
            items.CloseComponent();
        }

        /// <summary>
        /// Only the Cancel button is given ButtonType.Button, so clicking it does not submit the
        /// form, run validation or send the PUT.
        /// </summary>
        private void RenderFormButtons(RenderTreeBuilder buttons)
        {
            buttons.OpenComponent<TelerikButton>(0);
            buttons.AddAttribute(1, "Icon", "Save");
            buttons.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(3, "Save")));
            buttons.CloseComponent();

            buttons.OpenComponent<TelerikButton>(4);
            buttons.AddAttribute(5, "Icon", "Cancel");
            buttons.AddAttribute(6, "ButtonType", ButtonType.Button);
            buttons.AddAttribute(7, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleCancel));
            buttons.AddAttribute(8, "ChildContent", (RenderFragment)(content => content.AddContent(9, "Cancel")));
            buttons.CloseComponent();
        }

        /// <summary>
        /// History grid over the audit rows loaded in OnInitializedAsync. It supports sorting,
        /// single selection, column resizing, filter menus, a debounced search box and an Excel
        /// export of all pages, not only the visible one.
        /// </summary>
        private void RenderChangeHistory(RenderTreeBuilder history)
        {
            history.OpenElement(0, "div");
            history.AddAttribute(1, "class", "pb-4");
            history.OpenComponent<TelerikGrid<AccountLedgerTransactionAuditModel>>(2);
            history.AddAttribute(3, "Data", _changeHistory);
            history.AddAttribute(4, "Sortable", true);
            history.AddAttribute(5, "PageSize", _pageSize);
            history.AddAttribute(6, "Pageable", _pageable);
            history.AddAttribute(7, "SelectionMode", GridSelectionMode.Single);
            history.AddAttribute(8, "Resizable", true);
            history.AddAttribute(9, "FilterMode", GridFilterMode.FilterMenu);
            history.AddAttribute(10, "GridExport", (RenderFragment)(export =>
            {
                export.OpenComponent<GridExcelExport>(11);
                export.AddAttribute(12, "FileName", "quasalix-studentstatuschanges-export");
                export.AddAttribute(13, "AllPages", true);
                export.CloseComponent();
            }));
            history.AddAttribute(14, "GridToolBarTemplate", (RenderFragment)(toolbar =>
            {
                toolbar.AddMarkupContent(15, "<span class=\"k-toolbar-spacer\"></span>");
                toolbar.OpenComponent<GridCommandButton>(16);
                toolbar.AddAttribute(17, "Command", "ExcelExport");
                toolbar.AddAttribute(18, "ChildContent", (RenderFragment)(icon =>
                    icon.AddMarkupContent(19, "<i style=\"color: green;\" class=\"far fa-file-excel\"></i>")));
                toolbar.CloseComponent();
                toolbar.OpenComponent<GridSearchBox>(20);
                // The search box waits 200 ms after the last keystroke before filtering.
                toolbar.AddAttribute(21, "DebounceDelay", 200);
                toolbar.CloseComponent();
            }));
            history.AddAttribute(22, "GridColumns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<GridColumn>(23);
                columns.AddAttribute(24, "Field", "ChangeDate");
                columns.AddAttribute(25, "Title", (string)_loc["CHANGE_DATE"]);
                // Grid templates receive the row as object, so it is cast back to the audit model
                // before ChangeDate is formatted with the ToLocalDateTimeString extension.
                columns.AddAttribute(26, "Template", (RenderFragment<object>)(context => cell =>
                {
                    var entity = context as AccountLedgerTransactionAuditModel;
                    cell.OpenElement(27, "span");
                    cell.AddContent(28, entity.ChangeDate.ToLocalDateTimeString());
                    cell.CloseElement();
                }));
                columns.CloseComponent();
                RenderGridColumn(columns, 29, "PropertyName", (string)_loc["PROPERTY"]);
                RenderGridColumn(columns, 30, "PreviousValue", (string)_loc["PREVIOUS_VALUE"]);
                RenderGridColumn(columns, 31, "NewValue", (string)_loc["NEW_VALUE"]);
                RenderGridColumn(columns, 32, "ByPersonName", (string)_loc["CHANGED_BY_USER"]);
            }));
            history.CloseComponent();
            history.CloseElement();
        }

        /// <summary>
        /// OpenRegion gives the helper its own sequence space, so its inner numbers 0 to 3 cannot
        /// clash with the caller's. The caller spends only the one sequence it passes in, which is
        /// why this can be called from several templates.
        /// </summary>
        private static void RenderLabel(RenderTreeBuilder builder, int sequence, string forId, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "for", forId);
            builder.AddAttribute(2, "class", "k-label k-form-label");
            builder.AddContent(3, text);
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Same region pattern as RenderLabel. Every column is given a fixed 110px width.
        /// </summary>
        private static void RenderComboBoxColumn(RenderTreeBuilder builder, int sequence, string field, string title)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MultiColumnComboBoxColumn>(0);
            builder.AddAttribute(1, "Width", "110px");
            builder.AddAttribute(2, "Field", field);
            builder.AddAttribute(3, "Title", title);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Same region pattern. It produces a plain bound column with no template, unlike the
        /// ChangeDate column above.
        /// </summary>
        private static void RenderGridColumn(RenderTreeBuilder builder, int sequence, string field, string title)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<GridColumn>(0);
            builder.AddAttribute(1, "Field", field);
            builder.AddAttribute(2, "Title", title);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Order matters here. The transaction must load first because the bank-account and
        /// transaction-type lookups take the model's current ids, and the type filter, header text
        /// and enrollment fetch all read Model fields.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            var httpClient = _httpClientFactory.CreateClient("StudentAccountsAPI");
            Model = await httpClient.GetFromJsonAsync<AccountLedgerTransactionEditModel>($"Transactions/{id}");

            _bankAccountList = await _bankAccountService.GetListAsync(true, Model.BankAccountId);
            _trxTypesList = await _transactionTypesService.GetListAsync(true, Model.TransactionTypeId);
            _termsList = await _termService.GetListAsync(true, null);
            // Lifted comparison on the nullable id: a null StudentId compares false, so no
            // enrollment request is made and the list stays empty.
            if (Model.StudentId > 0)
            {
                _programsList = await _studentsService.GetStudentEnrollments(Model.StudentId.Value);
            }
            // Narrows the types to the transaction's own kind. A payment with "P" keeps only types
            // marked "P", while a null ChargeOrPayment leaves the full list.
            if (Model.ChargeOrPayment != null)
            {
                _trxTypesList = _trxTypesList.Where(x => x.ChargeOrPayment == Model.ChargeOrPayment).ToList();
            }

            // "C" gives the charge title. Anything else, including null, is treated as a payment,
            // and IsRefund chooses between the refund and payment titles.
            if (Model.ChargeOrPayment == "C")
            {
                transactionTypeName = _loc["CHARGE_TRANSACTION"]!;
            }
            else
            {
                transactionTypeName = Model.IsRefund ? _loc["REFUND_TRANSACTION"] : _loc["PAYMENT_TRANSACTION"]!;
            }

            if (id > 0)
            {
                // Same id condition as the history tab in BuildRenderTree, so the grid data is
                // only requested when the tab will exist.
                _changeHistory = await httpClient.GetFromJsonAsync<List<AccountLedgerTransactionAuditModel>>($"Transactions/{id}/ChangeHistory");
            }
        }

        /// <summary>
        /// PUTs the whole model to "Transactions" with no id in the path. The outcome is chosen in
        /// three ways: exactly 200 with body true shows success and leaves; 200 with false shows a
        /// generic failure and stays on the form; any other status shows the failure plus the raw
        /// response text. A 204, for instance, takes the third path.
        /// </summary>
        private async Task UpdateTransactionItem()
        {
            var httpClient = _httpClientFactory.CreateClient("StudentAccountsAPI");
            var response = await httpClient.PutAsJsonAsync("Transactions", Model);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var rtn = await response.Content.ReadFromJsonAsync<bool>();
                if (rtn)
                {
                    notifier.ShowSuccess(_loc["TRANSACTION_UPDATED"]);

                    // Leaving reuses the cancel path, so a parent that bound OnCancel is told the
                    // same way whether the user saved or cancelled.
                    await HandleCancel();
                }
                else
                {
                    notifier.ShowError(_loc["SAVE_FAILED"]);
                }
            }
            else
            {
                var errorVal = (await response.Content.ReadAsStringAsync());
                notifier.ShowError(_loc["SAVE_FAILED"], errorVal);
            }
        }

        /// <summary>
        /// The return after invoking the callback keeps navigation from also happening. The
        /// component only navigates up one level when no parent handler is bound.
        /// </summary>
        private async Task HandleCancel() {
            if (OnCancel.HasDelegate)
            {
                await OnCancel.InvokeAsync();
                return;
            }
            _navigationManager.NavigateUpOneLevel();
        }
    }
}
