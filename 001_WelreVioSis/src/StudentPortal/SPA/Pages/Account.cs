/*
 * A Blazor page at /account that shows a student's account: their total balance, per-term balances
 * that expand into charge and payment grids, an optional payment flow, and payment receipts viewed
 * as PDFs in a modal window. The render tree is built by hand in BuildRenderTree and its fragment
 * helpers, and each branch reads component fields, so changing a field and re-rendering is what
 * shows or hides the payment component, the receipt window and responsive columns.
 * OnInitializedAsync loads the profile first, then the ledgers, the default payment provider and
 * the institution's payment flag. Event handlers change those fields, and HandleFinishPayment
 * reloads the ledgers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using WelreVio.Web.Shared.SystemConfiguration.Payments;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using Telerik.FontIcons;

namespace WelreVio.Sis.StudentPortal.SPA.Pages
{
    /// <summary>
    /// The page is routed at /account, and the Blazor router creates it there because it derives
    /// from ComponentBase.
    /// </summary>
    [Route("/account")]
    public class Account : ComponentBase
    {
        /// <summary>
        /// The framework sets these injected services before OnInitializedAsync runs; the null!
        /// initialisers only silence nullable warnings.
        /// </summary>
        [Inject] IInstitutionsService _institutionService { get; set; }=null!;
        [Inject] IIntegrationSectionsService _integrationSectionsService { get; set; } = null!;
        [Inject] NavigationManager _navigationManager { get; set; } = null!;
        [Inject] IHttpClientFactory _httpClientFactory { get; set; } = null!;
        [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

        /// <summary>
        /// This is set by the reference capture in BuildRenderTree, so it is only usable after the
        /// first render, which is the earliest a receipt click can happen.
        /// </summary>
        Telerik.Blazor.Components.TelerikNotification notifier { get; set; } = null!;

        private StudentProfileModel _studentProfile { get; set; } = new();
        /// <summary>
        /// This is the data source of the term panel bar. LoadAccountLedgers replaces it with the
        /// deserialised response, which is null if the API returns JSON null.
        /// </summary>
        private List<AccountTermModel> _accountLedgers { get; set; } = new();
        /// <summary>
        /// This is passed unchanged to GetIntegrationPreferencesAsync to fetch the payment
        /// integration preferences.
        /// </summary>
        private int PaymentSectionId { get; set; }= 6;
        private string _documentTitle { get; set; }= string.Empty;
        private string _accountStatus { get; set; }= null!;        
        /// <summary>
        /// The sum of every term's Balance, computed in LoadAccountLedgers and shown in the summary
        /// card.
        /// </summary>
        private decimal _accountBalance { get; set; }
        /// <summary>
        /// These four flags are set by the TelerikMediaQuery callbacks. They overlap: at 1300px
        /// wide both Medium and Large are true, at 1000px only Medium is, and at 800px Small is
        /// true and Medium is false.
        /// </summary>
        private bool XSmall { get; set; }
        private bool Small { get; set; }
        private bool Medium { get; set; }
        private bool Large { get; set; }
        /// <summary>
        /// While true, BuildRenderTree renders the PaymentProviderComponent. It is set by the Add
        /// Payment button and cleared by that component's OnClose.
        /// </summary>
        private bool _showPaymentComponent { get; set; }
        /// <summary>
        /// The Id of the first enabled default integration preference, or null. Null hides the Add
        /// Payment button.
        /// </summary>
        public int? _paymentProviderId { get; set; }
        public bool _allowPayments { get; set; }
        /// <summary>
        /// This binds the receipt window's Visible parameter. OpenReportClick sets it only after
        /// the PDF bytes are decoded.
        /// </summary>
        private bool pdfPreviewViewVisible { get; set; }
        /// <summary>
        /// Each time a term panel renders a grid, reference capture overwrites these fields, so
        /// they point at the most recently rendered charge and payment grids.
        /// </summary>
        private TelerikGrid<AccountTransactionModel>? gridRefPayment { get; set; } = new();
        private TelerikGrid<AccountTransactionModel>? gridRefCharge { get; set; } = new();
        public TelerikPdfViewer? pdfViewerRef { get; set; } = null!;
        /// <summary>
        /// The receipt PDF bytes decoded from base64 and fed to the PdfViewer. They are reset to an
        /// empty array whenever a receipt is requested or the window closes.
        /// </summary>
        private byte[] _fileContent { get; set; } = null!;

        /// <summary>
        /// The sequence numbers are literal constants per call site, which Blazor's diffing relies
        /// on. Reusing or computing them would break incremental updates.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The notification host is rendered first so that OpenReportClick has a notifier
            // instance for error messages.
            builder.OpenComponent<TelerikNotification>(0);
            builder.AddComponentParameter(1, "Class", "sys-notification");
            builder.AddComponentParameter(2, "VerticalPosition", NotificationVerticalPosition.Bottom);
            builder.AddComponentParameter(3, "AnimationType", AnimationType.Fade);
            builder.AddComponentReferenceCapture(4, value => notifier = (TelerikNotification)value);
            builder.CloseComponent();

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "p-0");
            builder.OpenComponent<TelerikCard>(7);
            builder.AddAttribute(8, "ChildContent", RenderSummaryCard());
            builder.CloseComponent();
            builder.CloseElement();

            // The payment component exists in the tree only while _showPaymentComponent is true,
            // so closing it disposes it and reopening starts it fresh.
            if (_showPaymentComponent)
            {
                builder.OpenComponent<PaymentProviderComponent>(9);
                builder.AddComponentParameter(10, "StudentId", _studentProfile.DefaultStudentId);
                builder.AddComponentParameter(11, "PersonId", _studentProfile.PersonId);
                // This is reached only through the Add Payment button, which renders only when
                // _paymentProviderId is non-null. The 0 fallback just satisfies the int parameter.
                builder.AddComponentParameter(12, "PaymentProviderId", _paymentProviderId ?? 0);
                builder.AddComponentParameter(13, "Type", "misc");
                // Creating the callbacks with this as receiver makes Blazor re-render this page
                // after HandleFinishPayment or HandleClosePayment completes.
                builder.AddComponentParameter(14, "OnFinish", EventCallback.Factory.Create(this, HandleFinishPayment));
                builder.AddComponentParameter(15, "OnClose", EventCallback.Factory.Create(this, HandleClosePayment));
                builder.CloseComponent();
            }

            builder.OpenElement(16, "div");
            // The term balances and receipt window sit in a scroll container whose height is the
            // viewport minus 16rem.
            builder.AddAttribute(17, "style", "height: calc(100vh - 16rem); overflow-y: scroll; scroll-behavior: auto;");
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "pt-4");
            builder.OpenComponent<TelerikCard>(20);
            builder.AddAttribute(21, "ChildContent", RenderTermBalancesCard());
            builder.CloseComponent();

            // A modal receipt window whose visibility follows pdfPreviewViewVisible. Its Close
            // action clears the flag and the bytes in HandlePdfPreviewViewCloseClick.
            builder.OpenComponent<TelerikWindow>(22);
            builder.AddComponentParameter(23, "Modal", true);
            builder.AddComponentParameter(24, "Visible", pdfPreviewViewVisible);
            // The title reads as the localized receipt label, a space, and the transaction number
            // that OpenReportClick stored in _documentTitle.
            builder.AddAttribute(25, "WindowTitle", (RenderFragment)(title =>
            {
                title.AddContent(0, _loc["RECEIPT"].Value);
                title.AddContent(1, " ");
                title.AddContent(2, _documentTitle);
            }));
            builder.AddAttribute(26, "WindowActions", (RenderFragment)(actions =>
            {
                actions.OpenComponent<WindowAction>(0);
                actions.AddComponentParameter(1, "Name", "Close");
                actions.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandlePdfPreviewViewCloseClick));
                actions.CloseComponent();
            }));
            builder.AddAttribute(27, "WindowContent", (RenderFragment)(windowContent =>
            {
                windowContent.OpenComponent<TelerikPdfViewer>(0);
                windowContent.AddComponentParameter(1, "Width", "100%");
                windowContent.AddComponentParameter(2, "Height", "800px");
                // The viewer receives the current byte array, so replacing _fileContent and
                // re-rendering swaps the displayed PDF.
                windowContent.AddComponentParameter(3, "Data", _fileContent);
                windowContent.AddComponentReferenceCapture(4, value => pdfViewerRef = (TelerikPdfViewer)value);
                windowContent.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            // Each media query reports through OnChange whether its CSS condition matches. The
            // lambda stores the result, and because the callback targets this, the page re-renders
            // with the new layout flags.
            builder.OpenComponent<TelerikMediaQuery>(28);
            builder.AddComponentParameter(29, "Media", "(max-width: 600px)");
            builder.AddComponentParameter(30, "OnChange", EventCallback.Factory.Create<bool>(this, changed => XSmall = changed));
            builder.CloseComponent();
            builder.OpenComponent<TelerikMediaQuery>(31);
            builder.AddComponentParameter(32, "Media", "(max-width: 960px)");
            builder.AddComponentParameter(33, "OnChange", EventCallback.Factory.Create<bool>(this, changed => Small = changed));
            builder.CloseComponent();
            builder.OpenComponent<TelerikMediaQuery>(34);
            builder.AddComponentParameter(35, "Media", "(min-width: 961px)");
            builder.AddComponentParameter(36, "OnChange", EventCallback.Factory.Create<bool>(this, changed => Medium = changed));
            builder.CloseComponent();
            builder.OpenComponent<TelerikMediaQuery>(37);
            builder.AddComponentParameter(38, "Media", "(min-width: 1200px)");
            builder.AddComponentParameter(39, "OnChange", EventCallback.Factory.Create<bool>(this, changed => Large = changed));
            builder.CloseComponent();

            // These classes are used by the summary card header to lay out the title and the Add
            // Payment button on one line with a spacer between them.
            builder.AddMarkupContent(40, "<style>\r\n    .flex-card-header {\r\n        display: inline-flex;\r\n    }\r\n\r\n    .flex-spacebar {\r\n        flex: 1 0 0%;\r\n    }\r\n</style>");
        }

        /// <summary>
        /// Builds the summary card: a header with the student name and an optional Add Payment
        /// button, and a body with the statement link and the total balance.
        /// </summary>
        private RenderFragment RenderSummaryCard() => card =>
        {
            card.OpenComponent<CardHeader>(0);
            card.AddComponentParameter(1, "Class", "flex-card-header");
            card.AddAttribute(2, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenElement(0, "span");
                header.AddAttribute(1, "class", "h5");
                header.AddContent(2, _studentProfile.Name);
                header.AddContent(3, " - ");
                header.AddContent(4, _loc["ACCOUNT_SUMMARY"].Value);
                header.CloseElement();
                header.AddMarkupContent(5, "<span class=\"flex-spacebar\"></span>");
                // The button needs both a default enabled payment provider and the institution's
                // portal payment flag. If either is missing, no payment can be started from this
                // page.
                if (_paymentProviderId != null && _allowPayments)
                {
                    header.OpenComponent<TelerikButton>(6);
                    header.AddComponentParameter(7, "Icon", (FontIcon)539);
                    header.AddComponentParameter(8, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleAddPayment));
                    header.AddAttribute(9, "ChildContent", (RenderFragment)(button => button.AddContent(0, _loc["ADD_PAYMENT"].Value)));
                    header.CloseComponent();
                }
            }));
            card.CloseComponent();

            card.OpenComponent<CardBody>(3);
            card.AddAttribute(4, "ChildContent", (RenderFragment)(body =>
            {
                body.OpenElement(0, "div");
                body.AddAttribute(1, "style", "float: right;");
                body.OpenElement(2, "button");
                // A plain HTML button whose onclick is an EventCallback, so the click runs
                // HandleStatementButtonClick on this component.
                body.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleStatementButtonClick));
                body.AddAttribute(4, "class", "btn btn-link");
                body.AddContent(5, _loc["VIEW_PRINT_STATEMENT"].Value);
                body.CloseElement();
                body.CloseElement();

                body.OpenElement(6, "div");
                body.OpenElement(7, "strong");
                body.AddContent(8, _loc["TOTAL_ACCOUNT_BALANCE"].Value);
                body.AddContent(9, ":");
                body.CloseElement();
                body.AddMarkupContent(10, " ");
                body.OpenElement(11, "span");
                body.AddAttribute(12, "class", "h6");
                // The "c" format uses the current culture's currency, so 1234.5 becomes $1,234.50
                // under en-US.
                body.AddContent(13, _accountBalance.ToString("c"));
                body.CloseElement();
                body.CloseElement();
            }));
            card.CloseComponent();
        };

        /// <summary>
        /// Builds the term balances card. Its body is a panel bar with one item per
        /// AccountTermModel in _accountLedgers.
        /// </summary>
        private RenderFragment RenderTermBalancesCard() => card =>
        {
            card.OpenComponent<CardHeader>(0);
            card.AddAttribute(1, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenElement(0, "span");
                header.AddAttribute(1, "class", "h5");
                header.AddContent(2, _loc["TERM_BALANCES"].Value);
                header.CloseElement();
                header.OpenElement(3, "div");
                header.OpenElement(4, "small");
                header.AddContent(5, _loc["SELECT_TERM_TO_EXPAND_AND_SHOW_ACCOUNT_DETAILS"].Value);
                header.CloseElement();
                header.CloseElement();
            }));
            card.CloseComponent();

            card.OpenComponent<CardBody>(2);
            card.AddAttribute(3, "ChildContent", (RenderFragment)(body =>
            {
                body.OpenComponent<TelerikPanelBar>(0);
                body.AddComponentParameter(1, "Data", _accountLedgers);
                // Single expand mode keeps at most one term open, so expanding a term collapses
                // the previous one.
                body.AddComponentParameter(2, "ExpandMode", PanelBarExpandMode.Single);
                body.AddAttribute(3, "PanelBarBindings", (RenderFragment)(bindings =>
                {
                    bindings.OpenComponent<PanelBarBinding>(0);
                    // The method groups are converted to RenderFragment<object>; the panel bar
                    // passes each data item as the object argument.
                    bindings.AddAttribute(1, "HeaderTemplate", (RenderFragment<object>)RenderTermHeader);
                    bindings.AddAttribute(2, "ContentTemplate", (RenderFragment<object>)RenderTermContent);
                    bindings.CloseComponent();
                }));
                body.CloseComponent();
            }));
            card.CloseComponent();
        };

        /// <summary>
        /// Renders one term header: the term code, the term name on wide screens, then the
        /// localized balance label and the term balance as currency. The hard cast throws if the
        /// item is not an AccountTermModel.
        /// </summary>
        private RenderFragment RenderTermHeader(object context) => header =>
        {
            var accountTerm = (AccountTermModel)context;

            header.OpenElement(0, "strong");
            header.AddContent(1, accountTerm.TermCode);
            header.CloseElement();
            // TermName appears only when the viewport is at least 961px wide (Medium) or at least
            // 1200px (Large).
            if (Medium || Large)
            {
                header.OpenElement(2, "span");
                header.AddContent(3, accountTerm.TermName);
                header.CloseElement();
            }
            header.OpenElement(4, "span");
            header.AddContent(5, "- ");
            header.AddContent(6, _loc["BALANCE"].Value);
            header.CloseElement();
            header.AddContent(7, " ");
            header.AddContent(8, accountTerm.Balance.ToString("C"));
        };

        /// <summary>
        /// Renders an expanded term as two grids over the same Transactions list, split by
        /// ChargeOrPayment: "C" rows go to the charges grid and "P" rows to the payments grid.
        /// </summary>
        private RenderFragment RenderTermContent(object pbContext) => content =>
        {
            var accountTerm = pbContext as AccountTermModel;

            content.OpenElement(0, "div");
            content.AddAttribute(1, "class", "p-2");
            content.OpenComponent<TelerikGrid<AccountTransactionModel>>(2);
            // Where is deferred, so the filter is evaluated against Transactions each time the
            // grid enumerates it, not once here.
            content.AddComponentParameter(3, "Data", accountTerm!.Transactions.Where(w => w.ChargeOrPayment == "C"));
            content.AddComponentParameter(4, "SelectionMode", GridSelectionMode.Single);
            content.AddComponentParameter(5, "Pageable", true);
            content.AddComponentParameter(6, "Sortable", true);
            content.AddComponentParameter(7, "Reorderable", false);
            // Both grids share the same export, toolbar and aggregate builders. Only the toolbar
            // title key and the column set differ.
            content.AddAttribute(8, "GridExport", RenderExcelExport());
            content.AddAttribute(9, "GridToolBarTemplate", RenderToolBar("CHARGES"));
            content.AddAttribute(10, "GridAggregates", RenderAggregates());
            content.AddAttribute(11, "GridColumns", RenderChargeColumns());
            // Capturing the grid here lets the load handlers call Rebind on it after the ledger
            // data is replaced.
            content.AddComponentReferenceCapture(12, value => gridRefCharge = (TelerikGrid<AccountTransactionModel>)value);
            content.CloseComponent();
            content.CloseElement();

            content.OpenElement(13, "div");
            content.AddAttribute(14, "class", "p-2");
            content.OpenComponent<TelerikGrid<AccountTransactionModel>>(15);
            content.AddComponentParameter(16, "Data", accountTerm.Transactions.Where(w => w.ChargeOrPayment == "P"));
            content.AddComponentParameter(17, "SelectionMode", GridSelectionMode.Single);
            content.AddComponentParameter(18, "Pageable", true);
            content.AddComponentParameter(19, "Sortable", true);
            content.AddComponentParameter(20, "Reorderable", false);
            content.AddAttribute(21, "GridExport", RenderExcelExport());
            content.AddAttribute(22, "GridToolBarTemplate", RenderToolBar("PAYMENTS"));
            content.AddAttribute(23, "GridAggregates", RenderAggregates());
            content.AddAttribute(24, "GridColumns", RenderPaymentColumns());
            content.AddComponentReferenceCapture(25, value => gridRefPayment = (TelerikGrid<AccountTransactionModel>)value);
            content.CloseComponent();
            content.CloseElement();
        };

        /// <summary>
        /// Exports every page of the grid's data, not only the visible page, to a file named
        /// transactions-export.
        /// </summary>
        private RenderFragment RenderExcelExport() => export =>
        {
            export.OpenComponent<GridExcelExport>(0);
            export.AddComponentParameter(1, "FileName", "transactions-export");
            export.AddComponentParameter(2, "AllPages", true);
            export.CloseComponent();
        };

        /// <summary>
        /// The toolbar shows the localized title for titleKey, a spacer, an Excel export command
        /// button and a search box. The search box waits 200 ms after typing stops before
        /// filtering.
        /// </summary>
        private RenderFragment RenderToolBar(string titleKey) => toolBar =>
        {
            toolBar.OpenElement(0, "span");
            toolBar.AddAttribute(1, "class", "h5");
            toolBar.AddContent(2, _loc[titleKey].Value);
            toolBar.CloseElement();
            toolBar.AddMarkupContent(3, "<span class=\"k-toolbar-spacer\"></span>");
            toolBar.OpenComponent<GridCommandButton>(4);
            toolBar.AddComponentParameter(5, "Command", "ExcelExport");
            toolBar.AddAttribute(6, "ChildContent", (RenderFragment)(button => button.AddMarkupContent(0, "<i style=\"color: green;\" class=\"far fa-file-excel\"></i>")));
            toolBar.CloseComponent();
            toolBar.OpenComponent<GridSearchBox>(7);
            toolBar.AddComponentParameter(8, "DebounceDelay", 200);
            toolBar.CloseComponent();
        };

        /// <summary>
        /// Both amount sums are declared for every grid. The Sum in each amount column's footer
        /// context comes from the aggregate whose Field matches that column.
        /// </summary>
        private RenderFragment RenderAggregates() => aggregates =>
        {
            aggregates.OpenComponent<GridAggregate>(0);
            aggregates.AddComponentParameter(1, "Field", "ChargeAmount");
            aggregates.AddComponentParameter(2, "Aggregate", GridAggregateType.Sum);
            aggregates.CloseComponent();
            aggregates.OpenComponent<GridAggregate>(3);
            aggregates.AddComponentParameter(4, "Field", "PaymentAmount");
            aggregates.AddComponentParameter(5, "Aggregate", GridAggregateType.Sum);
            aggregates.CloseComponent();
        };

        /// <summary>
        /// Charge columns: Description takes 30% on wide screens and 70% otherwise, the transaction
        /// type shows only at Large, and the date shows at Medium or Large. Amount is always shown
        /// and right-aligned.
        /// </summary>
        private RenderFragment RenderChargeColumns() => columns =>
        {
            columns.OpenComponent<GridColumn>(0);
            columns.AddComponentParameter(1, "Field", "Description");
            columns.AddComponentParameter(2, "Width", Medium || Large ? "30%" : "70%");
            columns.AddComponentParameter(3, "Title", _loc["DESCRIPTION"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(4);
            columns.AddComponentParameter(5, "Field", "TransactionTypeName");
            columns.AddComponentParameter(6, "Visible", Large);
            columns.AddComponentParameter(7, "Width", "30%");
            columns.AddComponentParameter(8, "Title", _loc["TRANSACTION_TYPE"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(9);
            columns.AddComponentParameter(10, "Field", "TransactionDate");
            columns.AddComponentParameter(11, "Visible", Medium || Large);
            columns.AddComponentParameter(12, "Title", _loc["DATE"].Value);
            columns.AddAttribute(13, "Template", (RenderFragment<object>)(context => cell =>
            {
                var s = context as AccountTransactionModel;
                // ToShortDateString uses the current culture's short date pattern.
                cell.AddContent(0, s!.TransactionDate.ToShortDateString());
            }));
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(14);
            columns.AddComponentParameter(15, "Field", "ChargeAmount");
            columns.AddComponentParameter(16, "Title", _loc["AMOUNT"].Value);
            columns.AddComponentParameter(17, "TextAlign", ColumnTextAlign.Right);
            columns.AddAttribute(18, "Template", (RenderFragment<object>)(context => cell =>
            {
                var s = context as AccountTransactionModel;
                cell.AddContent(0, s!.ChargeAmount.ToString("c"));
            }));
            columns.AddAttribute(19, "FooterTemplate", (RenderFragment<FooterTemplateContext>)(context => footer =>
            {
                footer.OpenElement(0, "span");
                footer.AddAttribute(1, "style", "float: right;");
                // GetValueOrDefault turns a missing sum into 0, so an empty grid shows a zero
                // currency total instead of blank.
                footer.AddContent(2, context.Sum.GetValueOrDefault().ToString("C"));
                footer.CloseElement();
            }));
            columns.CloseComponent();
        };

        /// <summary>
        /// Payment columns mirror the charge columns on PaymentAmount and add a receipt column with
        /// a view button per row.
        /// </summary>
        private RenderFragment RenderPaymentColumns() => columns =>
        {
            columns.OpenComponent<GridColumn>(0);
            columns.AddComponentParameter(1, "Field", "Description");
            columns.AddComponentParameter(2, "Width", Medium || Large ? "30%" : "70%");
            columns.AddComponentParameter(3, "Title", _loc["DESCRIPTION"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(4);
            columns.AddComponentParameter(5, "Field", "TransactionTypeName");
            columns.AddComponentParameter(6, "Visible", Large);
            columns.AddComponentParameter(7, "Width", "30%");
            columns.AddComponentParameter(8, "Title", _loc["TRANSACTION_TYPE"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(9);
            columns.AddComponentParameter(10, "Field", "TransactionDate");
            columns.AddComponentParameter(11, "Visible", Medium || Large);
            columns.AddComponentParameter(12, "Title", _loc["DATE"].Value);
            columns.AddAttribute(13, "Template", (RenderFragment<object>)(context => cell =>
            {
                var transaction = context as AccountTransactionModel;
                cell.AddContent(0, transaction!.TransactionDate.ToShortDateString());
            }));
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(14);
            columns.AddComponentParameter(15, "Field", "PaymentAmount");
            columns.AddComponentParameter(16, "Title", _loc["AMOUNT"].Value);
            columns.AddComponentParameter(17, "TextAlign", ColumnTextAlign.Right);
            columns.AddAttribute(18, "Template", (RenderFragment<object>)(context => cell =>
            {
                var transaction = context as AccountTransactionModel;
                cell.AddContent(0, transaction!.PaymentAmount.ToString("c"));
            }));
            columns.AddAttribute(19, "FooterTemplate", (RenderFragment<FooterTemplateContext>)(context => footer =>
            {
                footer.OpenElement(0, "span");
                footer.AddAttribute(1, "style", "float: right;");
                footer.AddContent(2, context.Sum.GetValueOrDefault().ToString("C"));
                footer.CloseElement();
            }));
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(20);
            columns.AddComponentParameter(21, "Width", "80px");
            columns.AddComponentParameter(22, "Field", "TransactionNumber");
            columns.AddComponentParameter(23, "Title", _loc["RECEIPT"].Value);
            columns.AddComponentParameter(24, "TextAlign", ColumnTextAlign.Center);
            // Filtering and sorting are turned off on the receipt column because its cells hold a
            // button, not a comparable value.
            columns.AddComponentParameter(25, "Filterable", false);
            columns.AddComponentParameter(26, "Sortable", false);
            columns.AddAttribute(27, "Template", (RenderFragment<object>)(context => cell =>
            {
                var item = context as AccountTransactionModel;
                // The button is rendered only for payment rows, and it opens that row's receipt by
                // Id.
                if (item!.ChargeOrPayment == "P")
                {
                    cell.OpenElement(0, "span");
                    cell.OpenComponent<TelerikButton>(1);
                    cell.AddComponentParameter(2, "ButtonType", ButtonType.Button);
                    // The lambda captures this row's item, so each button requests its own
                    // transaction's receipt.
                    cell.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenReportClick(item.Id, item.TransactionNumber)));
                    cell.AddComponentParameter(4, "Icon", (FontIcon)546);
                    cell.AddComponentParameter(5, "Title", _loc["VIEW"].Value);
                    cell.CloseComponent();
                    cell.CloseElement();
                }
            }));
            columns.CloseComponent();
        };

        /// <summary>
        /// Startup order matters. The profile is loaded first because the institution lookup reads
        /// its default enrollment, and the receipt URL later uses DefaultStudentId.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // The client is disposed when the method returns, after every request that uses it.
            using var client = _httpClientFactory.CreateClient("StudentPortalAPI");
            _studentProfile = await client.GetFromJsonAsync<StudentProfileModel>($"Profile");

            // This fills _accountLedgers and _accountBalance before the first render that follows
            // initialisation.
            await LoadAccountLedgers(client);

            var integrationSection = await _integrationSectionsService.GetIntegrationPreferencesAsync(PaymentSectionId);
            // If the section is null, or no preference is both enabled and default, this yields
            // null and the Add Payment button stays hidden.
            _paymentProviderId = integrationSection?.IntegrationPreferences.FirstOrDefault(x=> x.IsEnabled && x.IsDefault)?.Id;

            // The institution comes from the profile's default enrollment, and its portal payment
            // flag gates the Add Payment button.
            var institution = await _institutionService.GetAsync(_studentProfile.GetDefaultStudentEnrollment().InstitutionId);
            institution = await _institutionService.GetAsync(institution.Id);
            _allowPayments = institution.StudentPortalAllowStudentPortalPayment;

            // The null-conditional calls skip the rebind if a grid reference has been cleared.
            gridRefPayment?.Rebind();
            gridRefCharge?.Rebind();
        }

        void HandleStatementButtonClick()
        {
            // With forceLoad and replace both false, this routes client-side to the statement page
            // and adds a browser history entry.
            _navigationManager.NavigateTo($"/account/statement", false, false);
        }

        void HandleAddPayment()
        {
            // Rendering PaymentProviderComponent on the next render is all this does; the payment
            // itself runs inside that component.
            _showPaymentComponent = true;
        }

        void HandleClosePayment()
        {
            // Removing the component from the tree discards its state, so a later Add Payment
            // opens a fresh instance.
            _showPaymentComponent = false;
        }

        async Task HandleFinishPayment()
        {
            // The ledgers and total balance are requested again, then the grids currently
            // referenced are rebound to the reloaded data.
            using var client = _httpClientFactory.CreateClient("StudentPortalAPI");
            // Reloading also recomputes _accountBalance, so the summary card shows the balance
            // after the payment.
            await LoadAccountLedgers(client);

            gridRefPayment?.Rebind();
            gridRefCharge?.Rebind();
        }

        /// <summary>
        /// Replaces the ledgers and sums their term balances; terms with balances 100.00, -25.50
        /// and 0 give 74.50. A null response leaves the previous balance in place.
        /// </summary>
        async Task LoadAccountLedgers(HttpClient client)
        {
            _accountLedgers = await client.GetFromJsonAsync<List<AccountTermModel>>($"StudentAccount/AccountLedgers/Transactions");
            if (_accountLedgers != null)
            {
                _accountBalance = _accountLedgers.Sum(s=> s.Balance);
            }
        }

        /// <summary>
        /// The state is reset first, so a failed request leaves the window closed and no stale PDF
        /// from an earlier receipt remains.
        /// </summary>
        async Task OpenReportClick(int accountLedgerTransactionId, int transactionNumber)
        {
            pdfPreviewViewVisible = false;
            _documentTitle = string.Empty;
            _fileContent = Array.Empty<byte>();

            using var client = _httpClientFactory.CreateClient("StudentAccountsAPI");
            // This uses a different named client than the profile calls, and it builds the URL
            // from the student's default id and the payment transaction id.
            var response = await client.GetFromJsonAsync<PaymentReceiptModel>($"Students/{_studentProfile.DefaultStudentId}/AccountLedger/PaymentTransactions/{accountLedgerTransactionId}/Receipt");

            // A false Status shows a localized notification and returns with the window still
            // hidden.
            if (!response!.Status)
            {
                notifier!.Show(_loc["WE_HAD_A_PROBLEM_GENERATING_THE_RECEIPT_PLEASE_TRY_AGAIN_LATER"], themeColor: "success");
                return;
            }

            _documentTitle = transactionNumber.ToString();
            // Convert.FromBase64String throws FormatException if FileContent is not valid base64,
            // and the window then stays hidden.
            _fileContent = Convert.FromBase64String(response.FileContent);

            // The window is shown only after the title and bytes are set, so the next render shows
            // the new receipt immediately.
            pdfPreviewViewVisible = true;
        }

        /// <summary>
        /// Handles the window's Close action by hiding the window and dropping the PDF bytes, so
        /// they are not kept between previews.
        /// </summary>
        private void HandlePdfPreviewViewCloseClick()
        {
            pdfPreviewViewVisible = false;
            _fileContent = Array.Empty<byte>();
        }
    }
}
