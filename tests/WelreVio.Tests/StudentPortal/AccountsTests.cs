using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Bunit;
using Bunit.Extensions.WaitForHelpers;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Mvc.Testing;
using Telerik.Blazor.Components;
using WelreVio.Sis.StudentPortal.SPA.Pages;
using WelreVio.Sis.StudentPortal.SPA.Shared;
using WelreVio.Stubs.Api;
using Xunit;

namespace WelreVio.Tests.StudentPortal;

public class AccountsTests : IDisposable
{
    private readonly ApiHost _api = new();

    public void Dispose() => _api.Dispose();

    private static IRenderedComponent<MainLayout> OpenTerm(PortalContext portal, string termCode)
    {
        var page = portal.RenderPage<Account>();
        page.WaitForAssertion(() => Assert.Contains(termCode, page.Markup), TimeSpan.FromSeconds(10));
        page.Act(() => page.FindAll(".k-panelbar .k-link").First(l => l.TextContent.Contains(termCode)).Click());
        return page;
    }

    private HttpClient Client(string module, string token)
    {
        var port = new Dictionary<string, int> { ["StudentPortal"] = 44383, ["StudentAccounts"] = 44329, ["SystemConfiguration"] = 44397, ["Reports"] = 44585 }[module];
        var client = _api.CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = new Uri($"https://localhost:{port}/") });
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        return client;
    }

    [Fact]
    public void Account_shows_the_total_and_each_terms_balance_with_its_charges_and_payments()
    {
        using var portal = new PortalContext(_api);
        var page = OpenTerm(portal, "FA26");

        page.WaitForAssertion(() =>
        {
            Assert.Contains("$694.50", page.Find(".k-card").TextContent);
            Assert.Contains("Textbooks", page.Markup);
            Assert.Contains("$3,094.50", page.Markup);
            Assert.Contains("$2,400.00", page.Markup);
        }, TimeSpan.FromSeconds(10));
        Assert.DoesNotContain("declined", page.Markup);
    }

    [Fact]
    public void A_payments_receipt_opens_as_a_pdf()
    {
        using var portal = new PortalContext(_api);
        var page = OpenTerm(portal, "FA25");

        page.WaitForElement("button[title=VIEW]", TimeSpan.FromSeconds(10));
        page.Act(() => page.FindAll("button[title=VIEW]").Last().Click());

        page.WaitForAssertion(() =>
        {
            var pdf = page.FindComponent<TelerikPdfViewer>().Instance.Data;
            Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(pdf, 0, 5));
            Assert.Contains("RECEIPT 10013", page.Markup);
        }, TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void A_new_payment_keeps_the_providers_page_while_unpaid_and_checks_out_once_paid()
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
        Act(() => page.Find("#customamount").Change("125.00"));
        Act(() => page.Find("#transactiontypes + button").Click());
        Act(() => page.FindAll(".k-popup li").First(li => li.TextContent.Contains("Card Payment")).MouseDown());
        Act(() => Assert.Contains(page.FindAll(".k-combobox input"), i => i.GetAttribute("value") == "Tuition payment"));
        Act(() => page.FindAll("button").First(b => b.TextContent.Trim() == "CONTINUE").Click());

        var frame = page.WaitForElement("iframe[title=Payment]", TimeSpan.FromSeconds(10));
        Assert.StartsWith("https://localhost:44329/PaymentPage?token=", frame.GetAttribute("src"));
        frame.TriggerEvent("onload", new ProgressEventArgs());

        Assert.Throws<WaitForFailedException>(() => page.WaitForAssertion(() => Assert.Contains("YOUR_PAYMENT_SESSION_HAS_EXPIRED", page.Markup), TimeSpan.FromSeconds(2)));
        var session = Assert.Single(_api.Data.T("PaymentSessions"));
        Assert.Equal("PM", session.S("Status"));
        Assert.Equal(125m, session.M("Amount"));
        Assert.Equal(694.50m, Accounts.Ledger(_api.Data, 1000).Sum(t => t.M("Balance")));

        session["Status"] = "PA";
        page.WaitForAssertion(() => Assert.Contains("COMPLETE_PAYMENT", page.Markup), TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void The_account_statement_page_hands_its_report_and_the_student_to_the_viewer()
    {
        using var portal = new PortalContext(_api);
        var page = portal.RenderPage<AccountStatement>();

        page.WaitForAssertion(() =>
        {
            Assert.Equal("studentportal/StudentPortalAccountStatement.trdp", page.Find(".trv-report-name").TextContent);
            Assert.Equal("https://localhost:44585/api/reports", page.Find(".trv-service-url").TextContent);
            Assert.Equal("StudentId1000", page.Find(".trv-parameters tr").TextContent);
        }, TimeSpan.FromSeconds(10));
    }

    [Fact]
    public async Task A_terms_balance_is_its_charges_less_its_standing_payments()
    {
        var client = Client("StudentPortal", await _api.SignInAsync(ApiHost.Student));

        var terms = (await client.GetFromJsonAsync<JsonArray>("StudentAccount/AccountLedgers/Transactions"))!.Select(t => t!.AsObject()).ToList();

        Assert.Equal(["FA25", "SP26", "FA26"], terms.Select(t => t.S("TermCode")));
        var fall = terms[2];
        Assert.Equal((3094.50m, 2400m, 694.50m), (fall.M("TotalCharges"), fall.M("TotalPayments"), fall.M("Balance")));
        Assert.All(terms, t => Assert.Equal(t.M("TotalCharges") - t.M("TotalPayments"), t.M("Balance")));
        Assert.All(terms, t => Assert.Equal(t.M("TotalPayments"), t["Transactions"]!.AsArray().Sum(r => r!.AsObject().M("PaymentAmount"))));
        Assert.DoesNotContain(fall["Transactions"]!.AsArray(), r => r!.AsObject().I("TransactionNumber") == 10024);
    }

    [Fact]
    public async Task Only_a_session_marked_paid_in_process_completes_and_lowers_the_balance()
    {
        var token = await _api.SignInAsync(ApiHost.Student);
        var accounts = Client("StudentAccounts", token);
        var opened = await Client("SystemConfiguration", token).PostAsJsonAsync("IntegrationSections/61/Payment",
            new { Type = "misc", StudentId = 1000, PersonId = 100, Amount = 200m, Description = "Tuition payment", TransactionTypeId = 4 });
        var id = (await opened.Content.ReadFromJsonAsync<JsonObject>())!.S("PaymentSessionIdentifier");

        Assert.Equal(HttpStatusCode.BadRequest, (await accounts.PostAsync($"Transactions/PaymentSession/{id}/Complete?savePaymentMethod=False", null)).StatusCode);
        Assert.Equal("PM", (await accounts.GetFromJsonAsync<JsonObject>($"Transactions/PaymentSession/{id}"))!.S("Status"));
        Assert.Equal(694.50m, Accounts.Ledger(_api.Data, 1000).Sum(t => t.M("Balance")));

        _api.Data.T("PaymentSessions").Single(s => s.S("PaymentSessionIdentifier") == id)["Status"] = "PA";

        Assert.Equal(HttpStatusCode.OK, (await accounts.PostAsync($"Transactions/PaymentSession/{id}/Complete?savePaymentMethod=False", null)).StatusCode);
        Assert.Equal(494.50m, Accounts.Ledger(_api.Data, 1000).Sum(t => t.M("Balance")));
        Assert.Equal(HttpStatusCode.BadRequest, (await accounts.PostAsync($"Transactions/PaymentSession/{id}/Complete?savePaymentMethod=False", null)).StatusCode);
        Assert.Equal(494.50m, Accounts.Ledger(_api.Data, 1000).Sum(t => t.M("Balance")));
    }

    [Fact]
    public async Task A_payment_session_needs_a_portal_payment_type_and_an_amount()
    {
        var configuration = Client("SystemConfiguration", await _api.SignInAsync(ApiHost.Student));

        Assert.Equal(HttpStatusCode.BadRequest, (await configuration.PostAsJsonAsync("IntegrationSections/61/Payment",
            new { StudentId = 1000, Amount = 50m, Description = "x", TransactionTypeId = 1 })).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await configuration.PostAsJsonAsync("IntegrationSections/61/Payment",
            new { StudentId = 1000, Amount = 0m, Description = "x", TransactionTypeId = 4 })).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await configuration.PostAsJsonAsync("IntegrationSections/31/Payment",
            new { StudentId = 1000, Amount = 50m, Description = "x", TransactionTypeId = 4 })).StatusCode);
        Assert.Empty(_api.Data.T("PaymentSessions"));
    }

    [Fact]
    public async Task Only_a_standing_payment_of_the_callers_own_student_has_a_receipt()
    {
        var accounts = Client("StudentAccounts", await _api.SignInAsync(ApiHost.Student));

        Assert.True((await accounts.GetFromJsonAsync<JsonObject>("Students/1000/AccountLedger/PaymentTransactions/13/Receipt"))!.B("Status"));
        Assert.False((await accounts.GetFromJsonAsync<JsonObject>("Students/1000/AccountLedger/PaymentTransactions/10/Receipt"))!.B("Status"));
        Assert.False((await accounts.GetFromJsonAsync<JsonObject>("Students/1000/AccountLedger/PaymentTransactions/24/Receipt"))!.B("Status"));
        Assert.Equal(HttpStatusCode.NotFound, (await accounts.GetAsync("Students/1000/AccountLedger/PaymentTransactions/2/Receipt")).StatusCode);
    }

    [Fact]
    public async Task The_report_service_renders_each_report_from_the_students_own_data()
    {
        var reports = Client("Reports", await _api.SignInAsync(ApiHost.Student));
        async Task<HttpResponseMessage> Render(string report, string parameter, int id) =>
            await reports.PostAsJsonAsync("api/reports/render", new { Report = report, Parameters = new Dictionary<string, int> { [parameter] = id } });

        var statement = await (await Render("studentportal/StudentPortalAccountStatement.trdp", "StudentId", 1000)).Content.ReadAsStringAsync();
        Assert.Contains("Account balance: $694.50", statement);
        Assert.DoesNotContain("declined", statement);
        Assert.Contains("Account balance: $75.00", await (await Render("studentportal/StudentPortalAccountStatement.trdp", "StudentId", 1001)).Content.ReadAsStringAsync());
        Assert.Contains("Network Security", await (await Render("studentportal/StudentSchedule.trdp", "StudentId", 1000)).Content.ReadAsStringAsync());
        Assert.Contains("taking 13 credits", await (await Render("studentportal/ConfirmationOfEnrollment.trdp", "StudentId", 1000)).Content.ReadAsStringAsync());
        Assert.Contains("is not enrolled", await (await Render("studentportal/ConfirmationOfEnrollment.trdp", "StudentId", 1001)).Content.ReadAsStringAsync());
        Assert.Contains("Overall GPA 3.33", await (await Render("academics/UnofficialTranscriptCourses.trdp", "Id", 1000)).Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.NotFound, (await Render("studentportal/StudentSchedule.trdp", "StudentId", 2000)).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await Render("studentportal/Payroll.trdp", "StudentId", 1000)).StatusCode);
    }
}
