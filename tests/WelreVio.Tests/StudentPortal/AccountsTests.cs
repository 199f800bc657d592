/*
 * Exercises the student portal's Account and AccountStatement pages against an ApiHost. The pages
 * under test are the balance card, each term's charges and payments, receipt PDFs, the payment
 * flow through an embedded provider page, and the description check on a new payment. xUnit builds
 * a new class instance per test, so each test gets a fresh host and disposes it afterwards. Each
 * test wraps the host in its own PortalContext, renders a page, drives the Telerik widgets through
 * their DOM, and checks both the markup and the rows the host stored.
 */
using Bunit;
using Bunit.Extensions.WaitForHelpers;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor.Components;
using WelreVio.Sis.StudentPortal.SPA.Pages;
using WelreVio.Sis.StudentPortal.SPA.Shared;
using WelreVio.Stubs.Api;
using Xunit;

namespace WelreVio.Tests.StudentPortal;

public class AccountsTests : IDisposable
{
    /// <summary>
    /// One host per test instance. Every PortalContext created in a test talks to it, and tests
    /// read its Data to see what the pages wrote.
    /// </summary>
    private readonly ApiHost _api = new();

    public void Dispose() => _api.Dispose();

    /// <summary>
    /// Renders Account inside its layout and waits for the term code, because account data arrives
    /// asynchronously. It then clicks the first panel bar header containing that code to expand the
    /// term. The result is the layout component, so later finds search the whole page.
    /// </summary>
    private static IRenderedComponent<MainLayout> OpenTerm(PortalContext portal, string termCode)
    {
        var page = portal.RenderPage<Account>();
        page.WaitForAssertion(() => Assert.Contains(termCode, page.Markup), TimeSpan.FromSeconds(10));
        page.Act(() => page.FindAll(".k-panelbar .k-link").First(l => l.TextContent.Contains(termCode)).Click());
        return page;
    }

    [Fact]
    public void Account_shows_the_total_and_each_terms_balance_with_its_charges_and_payments()
    {
        using var portal = new PortalContext(_api);
        var page = OpenTerm(portal, "FA26");

        page.WaitForAssertion(() =>
        {
            // The card shows the overall balance. The two amounts in the expanded term differ by
            // exactly that total: 3,094.50 − 2,400.00 = 694.50.
            Assert.Contains("$694.50", page.Find(".k-card").TextContent);
            Assert.Contains("Textbooks", page.Markup);
            Assert.Contains("$3,094.50", page.Markup);
            Assert.Contains("$2,400.00", page.Markup);
        }, TimeSpan.FromSeconds(10));
        // No declined payment may appear in the listing.
        Assert.DoesNotContain("declined", page.Markup);
    }

    [Fact]
    public void A_payments_receipt_opens_as_a_pdf()
    {
        using var portal = new PortalContext(_api);
        var page = OpenTerm(portal, "FA25");

        page.WaitForElement("button[title=VIEW]", TimeSpan.FromSeconds(10));
        // The last VIEW button in the expanded term opens that payment's receipt.
        page.Act(() => page.FindAll("button[title=VIEW]").Last().Click());

        page.WaitForAssertion(() =>
        {
            var pdf = page.FindComponent<TelerikPdfViewer>().Instance.Data;
            // The viewer's bytes must start with the PDF file signature, and the receipt number
            // must appear in the markup.
            Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(pdf, 0, 5));
            Assert.Contains("RECEIPT 10013", page.Markup);
        }, TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void A_new_payment_keeps_the_providers_page_while_unpaid_and_checks_out_once_paid()
    {
        using var portal = new PortalContext(_api);
        // The payment flow asks JS interop for the session's institution id, so the reply is set
        // before rendering.
        portal.JSInterop.Setup<string>("getUserSessionInstitutionId").SetResult("1");
        var page = portal.RenderPage<Account>();
        page.WaitForElement("button:contains('ADD_PAYMENT')", TimeSpan.FromSeconds(10));
        page.Act(() => page.Find("button:contains('ADD_PAYMENT')").Click());

        // The payment form is ready once its four radio options have rendered.
        page.WaitForAssertion(() => Assert.Equal(4, page.FindAll("input[type=radio]").Count), TimeSpan.FromSeconds(10));
        // Wraps every step in WaitForAssertion, so a step that finds no element yet is retried
        // until it renders or ten seconds pass.
        void Act(Action action) => page.WaitForAssertion(action, TimeSpan.FromSeconds(10));
        // Selects the first and third radio options, then a custom amount of 125.00.
        Act(() => page.FindAll("input[type=radio]")[0].Change(true));
        Act(() => page.FindAll("input[type=radio]")[2].Change(true));
        Act(() => page.Find("#customamount").Change("125.00"));
        Act(() => page.Find("#transactiontypes + button").Click());
        // Telerik list items react to MouseDown, not Click.
        Act(() => page.FindAll(".k-popup li").First(li => li.TextContent.Contains("Card Payment")).MouseDown());
        // Choosing the card transaction type fills the description combobox with a standard text,
        // which must appear before CONTINUE is pressed.
        Act(() => Assert.Contains(page.FindAll(".k-combobox input"), i => i.GetAttribute("value") == "Tuition payment"));
        Act(() => page.FindAll("button").First(b => b.TextContent.Trim() == "CONTINUE").Click());

        var frame = page.WaitForElement("iframe[title=Payment]", TimeSpan.FromSeconds(10));
        // The provider page is shown in an iframe whose address carries a token query.
        Assert.StartsWith("https://localhost:44329/PaymentPage?token=", frame.GetAttribute("src"));
        // Fires the frame's load event, so the page's load handler runs as it would after the
        // provider page loads.
        frame.TriggerEvent("onload", new ProgressEventArgs());

        // While the session is unpaid, the expiry message must not appear within two seconds. The
        // assertion is expected to time out.
        Assert.Throws<WaitForFailedException>(() => page.WaitForAssertion(() => Assert.Contains("YOUR_PAYMENT_SESSION_HAS_EXPIRED", page.Markup), TimeSpan.FromSeconds(2)));
        // Exactly one payment session is stored, with the amount entered. The ledger still sums to
        // 694.50 because nothing has been posted yet.
        var session = Assert.Single(_api.Data.T("PaymentSessions"));
        Assert.Equal("PM", session.S("Status"));
        Assert.Equal(125m, session.M("Amount"));
        Assert.Equal(694.50m, Accounts.Ledger(_api.Data, 1000).Sum(t => t.M("Balance")));

        // Changing the session's status directly in the host's data is enough for the page to
        // offer COMPLETE_PAYMENT without further input.
        session["Status"] = "PA";
        page.WaitForAssertion(() => Assert.Contains("COMPLETE_PAYMENT", page.Markup), TimeSpan.FromSeconds(10));
        page.Act(() => page.Find("button:contains('COMPLETE_PAYMENT')").Click());
        // Completing posts the payment: 694.50 − 125.00 = 569.50 on the card.
        page.WaitForAssertion(() => Assert.Contains("$569.50", page.Find(".k-card").TextContent), TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void Clearing_a_standard_payment_description_asks_for_a_description()
    {
        using var portal = new PortalContext(_api);
        portal.JSInterop.Setup<string>("getUserSessionInstitutionId").SetResult("1");
        var page = portal.RenderPage<Account>();
        page.WaitForElement("button:contains('ADD_PAYMENT')", TimeSpan.FromSeconds(10));
        page.Act(() => page.Find("button:contains('ADD_PAYMENT')").Click());

        page.WaitForAssertion(() => Assert.Equal(4, page.FindAll("input[type=radio]").Count), TimeSpan.FromSeconds(10));
        void Act(Action action) => page.WaitForAssertion(action, TimeSpan.FromSeconds(10));
        Act(() => page.FindAll("input[type=radio]")[0].Change(true));
        Act(() => page.FindAll("input[type=radio]")[2].Change(true));
        Act(() => page.Find("#transactiontypes + button").Click());
        Act(() => page.FindAll(".k-popup li").First(li => li.TextContent.Contains("Card Payment")).MouseDown());
        Act(() => Assert.Equal("Tuition payment", page.FindAll(".k-combobox input").Last().GetAttribute("value")));
        // Input and Change are both sent so the combobox's typed text and committed value are both
        // empty.
        page.FindAll(".k-combobox input").Last().Input("");
        page.FindAll(".k-combobox input").Last().Change("");
        Act(() => page.FindAll("button").First(b => b.TextContent.Trim() == "CONTINUE").Click());

        page.WaitForAssertion(() => Assert.Contains("DESCRIPTION_CANNOT_BE_EMPTY", page.Markup), TimeSpan.FromSeconds(10));
        // A refused payment creates no payment session.
        Assert.Empty(_api.Data.T("PaymentSessions"));
    }

    [Fact]
    public void The_account_statement_page_hands_its_report_and_the_student_to_the_viewer()
    {
        using var portal = new PortalContext(_api);
        var page = portal.RenderPage<AccountStatement>();

        // The report viewer renders its report name, service URL and parameters as text. The
        // parameter row joins name and value with no separator, giving StudentId followed by the
        // student's id.
        page.WaitForAssertion(() =>
        {
            Assert.Equal("studentportal/StudentPortalAccountStatement.trdp", page.Find(".trv-report-name").TextContent);
            Assert.Equal("https://localhost:44585/api/reports", page.Find(".trv-service-url").TextContent);
            Assert.Equal("StudentId1000", page.Find(".trv-parameters tr").TextContent);
        }, TimeSpan.FromSeconds(10));
    }
}
