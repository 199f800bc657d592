/*
 * Shows a student's account balances inside a portal tile, with optional buttons to view
 * transactions or a payment plan. When the id parameter changes, OnParametersSetAsync calls
 * RefreshData. RefreshData loads the summary through the StudentPortalAPI client and then decides
 * link visibility through the cascaded RoutingAuthorizationComponent. BuildRenderTree reads the
 * shared fields _loading, _accountSummary, _showAccountLink and _showPaymentPlanLink to choose
 * between a spinner, an empty body or the balance rows. The account button hands control to the
 * parent through OnShowAccount, while the payment plan button navigates directly.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Student.Tiles
{
    public class AccountTile : ComponentBase
    {
        [Inject]
        private IStudentsService _service { get; set; }
        [Inject]
        private NavigationManager _navigationManager { get; set; }
        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; }
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Each route name is used twice: as the last segment of the path passed to
        /// GetFirstValidStudentRoute, and as the suffix the result must end with for the matching
        /// button to appear.
        /// </summary>
        private const string accountRouteName = "account";
        private const string paymentplanRouteName = "paymentplan";

        [Parameter]
        public EventCallback OnShowAccount { get; set; }

        /// <summary>
        /// Student id that drives loading; only a change from the last seen value triggers a
        /// refresh.
        /// </summary>
        [Parameter]
        public int id { get; set; }

        /// <summary>
        /// Supplied by an ancestor and may be null, in which case RefreshData falls back to default
        /// link visibility.
        /// </summary>
        [CascadingParameter]
        public RoutingAuthorizationComponent RoutingAuthRef { get; set; }

        private AccountSummaryModel _accountSummary { get; set; }
        /// <summary>
        /// Last id loaded; it starts at 0, so a first id of 0 never triggers a load and the tile
        /// body stays empty.
        /// </summary>
        private int _id { get; set; }
        private bool _loading { get; set; } = false;
        private bool _showAccountLink { get; set; }
        private bool _showPaymentPlanLink { get; set; }

        /// <summary>
        /// Blazor's diffing uses the sequence numbers to match frames between renders, so keep each
        /// one unique and constant within this method when editing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<PortalTileComponent>(0);
            __builder.AddComponentParameter(1, "Title", (string)_loc["MY_ACCOUNT"]);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(__builder2 =>
            {
                // While loading, only the localized text and an infinite spinner are rendered
                // before returning, so no stale balances show.
                if (_loading)
                {
                    __builder2.OpenElement(3, "div");
                    __builder2.OpenElement(4, "span");
                    __builder2.AddContent(5, (string)_loc["LOADING"]);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(6, "\n            ");
                    __builder2.OpenComponent<TelerikLoader>(7);
                    __builder2.AddComponentParameter(8, "Type", LoaderType.InfiniteSpinner);
                    __builder2.CloseComponent();
                    __builder2.CloseElement();
                    return;
                }

                // A failed or empty load leaves the tile showing only its title.
                if (_accountSummary == null)
                {
                    return;
                }

                __builder2.OpenElement(9, "div");
                __builder2.AddAttribute(10, "class", "student-data-display");
                __builder2.OpenElement(11, "b");
                __builder2.AddContent(12, (string)_loc["STUDENT_ACCOUNT_BALANCE"]);
                __builder2.AddContent(13, ":");
                __builder2.CloseElement();
                __builder2.AddContent(14, " ");
                __builder2.OpenElement(15, "span");
                // Formatted with the current culture's currency pattern; for example, 1234.5
                // becomes $1,234.50 under en-US.
                __builder2.AddContent(16, _accountSummary.StudentAccountBalance.ToString("c"));
                __builder2.CloseElement();
                if (_showAccountLink)
                {
                    __builder2.OpenElement(17, "span");
                    // The non-breaking space keeps the gap before the button from collapsing.
                    __builder2.AddContent(18, " \u00A0 ");
                    __builder2.OpenElement(19, "button");
                    __builder2.AddAttribute(20, "title", (string)_loc["VIEW_ACCOUNT_TRANSACTIONS"]);
                    __builder2.AddAttribute(21, "style", "padding: 0px; vertical-align: inherit;");
                    __builder2.AddAttribute(22, "class", "btn btn-link");
                    // The click defers to the parent through OnShowAccount instead of navigating
                    // here.
                    __builder2.AddAttribute<MouseEventArgs>(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleShowAccountClick));
                    __builder2.AddContent(24, (string)_loc["VIEW"]);
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                }
                __builder2.CloseElement();
                __builder2.AddMarkupContent(25, "\n        ");

                __builder2.OpenElement(26, "div");
                __builder2.AddAttribute(27, "class", "student-data-display");
                __builder2.OpenElement(28, "b");
                __builder2.AddContent(29, (string)_loc["ENROLLMENT_ACCOUNT_BALANCE"]);
                __builder2.AddContent(30, ":");
                __builder2.CloseElement();
                __builder2.AddContent(31, " ");
                __builder2.OpenElement(32, "span");
                __builder2.AddContent(33, _accountSummary.EnrollmentAccountBalance.ToString("c"));
                __builder2.CloseElement();
                __builder2.CloseElement();

                // The payment plan row appears only when the summary carries a value for this
                // nullable balance.
                if (_accountSummary.EnrollmentPaymentPlanBalance.HasValue)
                {
                    __builder2.OpenElement(34, "div");
                    __builder2.AddAttribute(35, "class", "student-data-display");
                    __builder2.OpenElement(36, "b");
                    __builder2.AddContent(37, (string)_loc["ENROLLMENT_PAYMENT_PLANS"]);
                    __builder2.AddContent(38, ":");
                    __builder2.CloseElement();
                    __builder2.AddContent(39, " ");
                    __builder2.OpenElement(40, "span");
                    __builder2.AddContent(41, _accountSummary.EnrollmentPaymentPlanBalance.Value.ToString("c"));
                    __builder2.CloseElement();
                    if (_showPaymentPlanLink)
                    {
                        __builder2.OpenElement(42, "span");
                        __builder2.AddContent(43, " \u00A0 ");
                        __builder2.OpenElement(44, "button");
                        __builder2.AddAttribute(45, "title", (string)_loc["VIEW_PAYMENT_PLAN"]);
                        __builder2.AddAttribute(46, "style", "padding: 0px; vertical-align: inherit;");
                        __builder2.AddAttribute(47, "class", "btn btn-link");
                        __builder2.AddAttribute<MouseEventArgs>(48, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleShowPayPlanClick));
                        __builder2.AddContent(49, (string)_loc["VIEW"]);
                        __builder2.CloseElement();
                        __builder2.CloseElement();
                    }
                    __builder2.CloseElement();
                }
            }));
            __builder.CloseComponent();
        }

        /// <summary>
        /// Skipping the refresh when id is unchanged avoids refetching on every parent re-render.
        /// ComponentBase re-renders while this task is still pending, so the spinner set by
        /// RefreshData shows during the HTTP calls.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            if (id != _id)
            {
                _id = id;

                await RefreshData();
            }
        }

        private async Task RefreshData()
        {
            // Set before the first await so that the render Blazor performs while the task is
            // pending shows the spinner.
            _loading = true;

            try
            {
                // Named client configured elsewhere; the relative paths below resolve against its
                // base address.
                HttpClient httpClient = _httpClientFactory.CreateClient("StudentPortalAPI");

                await httpClient.GetFromJsonAsync<StudentProfileModel>("Profile");

                _accountSummary = await httpClient.GetFromJsonAsync<AccountSummaryModel>("StudentAccount/AccountSummary");
            }
            catch
            {
                // Any failure, including a non-success status or malformed JSON, clears the
                // summary so the tile shows no stale data.
                _accountSummary = null;
            }

            // Reached on both the success and failure paths, because the catch swallows every
            // exception.
            _loading = false;

            // With a route authorizer, a link shows only when the returned route keeps the
            // requested last segment. For id 42, a result of /students/42/account shows the
            // account button, while any other ending hides it.
            if (RoutingAuthRef != null)
            {
                _showAccountLink = RoutingAuthRef.GetFirstValidStudentRoute($"/students/{_id}/{accountRouteName}").EndsWith(accountRouteName);

                RoutingAuthRef.GetFirstValidStudentRoute($"/students/{_id}/{paymentplanRouteName}");

                _showPaymentPlanLink = RoutingAuthRef.GetFirstValidStudentRoute($"/students/{_id}/{paymentplanRouteName}").EndsWith(paymentplanRouteName);
            }
            else
            {
                // Without an authorizer, the account button always shows, and the payment plan
                // flag keeps its earlier value, which is false unless the authorizer branch set
                // it.
                _showAccountLink = true;
            }
        }

        /// <summary>
        /// The account view itself is left to whichever parent handles OnShowAccount.
        /// </summary>
        private async Task HandleShowAccountClick()
        {
            await OnShowAccount.InvokeAsync();
        }

        /// <summary>
        /// The button that calls this is rendered only when _showPaymentPlanLink is true, and only
        /// the RoutingAuthRef branch of RefreshData sets that flag. It navigates to whatever route
        /// the authorizer returns for the payment plan path.
        /// </summary>
        private void HandleShowPayPlanClick()
        {
            _navigationManager.NavigateTo(RoutingAuthRef.GetFirstValidStudentRoute($"/students/{_id}/{paymentplanRouteName}"));
        }
    }
}
