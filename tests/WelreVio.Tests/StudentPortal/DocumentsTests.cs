/*
 * Drives the student portal's document pages through bUnit against an in-process API, then checks
 * both the rendered markup and the rows the API has stored. Each test builds a PortalContext on
 * the class's ApiHost, renders a page or form, and acts through helpers that run clicks inside the
 * renderer. It then waits up to Wait for the markup to settle. Pick works a combo box the way a
 * user does, and Upload hands a PDF-typed file to the form's InputFile. Row reads a stored record.
 * The tests cover received uploads, failures from the server, a refused removal, and document
 * requests with and without a charge.
 */
using System.Text.Json.Nodes;
using AngleSharp.Dom;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Telerik.Blazor.Components;
using WelreVio.Sis.StudentPortal.SPA.Pages;
using WelreVio.Sis.StudentPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using WelreVio.Web.Shared.DocumentManagement;
using Xunit;

namespace WelreVio.Tests.StudentPortal;

/// <summary>
/// xUnit builds a new instance for every test, so each test gets its own ApiHost, and Dispose shuts
/// that host down when the test ends.
/// </summary>
public class DocumentsTests : IDisposable
{
    /// <summary>
    /// WebApplicationFactory starts the host on its first use of Server or Services, which
    /// PortalContext's constructor triggers.
    /// </summary>
    private readonly ApiHost _api = new();

    public void Dispose() => _api.Dispose();

    /// <summary>
    /// This is the one limit for every wait here. Pages load over HTTP and render asynchronously,
    /// so assertions are retried until they pass or this much time has gone.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    /// <summary>Opens the index-th combo box of the component and picks the entry that shows the text, as a click in its list does.</summary>
    private static void Pick<T>(IRenderedComponent<T> host, int index, string text) where T : IComponent
    {
        // This is a local function rather than a held element, so each call queries the current
        // markup and never acts on a node that a re-render has replaced. The index counts combo
        // boxes in document order.
        IElement Combo() => host.FindAll(".k-combobox")[index];
        host.WaitForAssertion(() =>
        {
            // Opens the popup only when it is absent, so a retry after the list is shown does not
            // press the toggle again. The click runs on the renderer's dispatcher and is awaited
            // before the list is checked.
            if (Combo().QuerySelector(".k-popup") is null) host.InvokeAsync(() => Combo().QuerySelector(".k-input-button")!.Click()).Wait();
            Assert.Contains(Combo().QuerySelectorAll(".k-popup li, .k-popup tr"), e => e.TextContent.Contains(text));
        }, Wait);
        // Selects with a mousedown on the first popup entry, either a list item or a table row,
        // whose text contains the given text. Matching is by substring, so a longer entry
        // containing the text can match too. Wait blocks until the event has been handled.
        host.InvokeAsync(() => Combo().QuerySelectorAll(".k-popup li, .k-popup tr").First(e => e.TextContent.Contains(text)).TriggerEvent("onmousedown", new MouseEventArgs())).Wait();
    }

    /// <summary>
    /// Clicks the first button the predicate accepts, inside the renderer. First throws at once
    /// when no button matches, so there is no waiting here.
    /// </summary>
    private static void Click<T>(IRenderedComponent<T> host, Func<IElement, bool> button) where T : IComponent =>
        host.InvokeAsync(() => host.FindAll("button").First(button).Click()).Wait();

    /// <summary>Picks a file in the form's file input; the form renders that input anew when a document is chosen.</summary>
    private static void Upload(IRenderedComponent<RequiredDocumentsForm> form, string fileName) =>
        form.WaitForAssertion(() => form.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromText("%PDF-1.4 scan", fileName, contentType: "application/pdf")), Wait);

    /// <summary>
    /// Reads a row by table name and id from the API's store. When the row is missing, Find yields
    /// null, and the indexing that follows throws.
    /// </summary>
    private JsonObject Row(string table, int id) => _api.Data.Find(table, id)!;

    /// <summary>Opens /documents and picks the immunization record, whose formats then show.</summary>
    private static (IRenderedComponent<MainLayout> Page, IRenderedComponent<RequiredDocumentsForm> Form) PickImmunizationRecord(PortalContext portal)
    {
        // RenderPage wraps the page in MainLayout, so the handle returned is the layout, and the
        // form is looked up inside it.
        var page = portal.RenderPage<Documents>();
        // Waits for the required documents to load, so the form and its combo box exist with their
        // entries before FindComponent and Pick run.
        page.WaitForAssertion(() => Assert.Contains("Immunization record", page.Markup), Wait);
        var form = page.FindComponent<RequiredDocumentsForm>();
        Pick(form, 0, "Immunization record");
        // The picked document's formats appearing in the form is the sign that the pick took
        // effect.
        page.WaitForAssertion(() => Assert.Contains("pdf, jpg, png", form.Markup), Wait);
        return (page, form);
    }

    [Fact]
    public void A_required_document_is_uploaded_and_shown_as_received()
    {
        // Disposing the context at the end of the test tears down its renderer and services, while
        // the ApiHost lives on until the class's Dispose.
        using var portal = new PortalContext(_api);
        var (page, form) = PickImmunizationRecord(portal);
        Upload(form, "immunization-scan.pdf");

        // The form shows a received file as its name in brackets.
        page.WaitForAssertion(() => Assert.Contains("[immunization-scan.pdf]", form.Markup), Wait);
        var document = Row("Documents", 1);
        // Compares the raw status id the test expects once the document has been received.
        Assert.Equal(2, (int)document["DocumentStatusId"]!);
        // Finds the one stored file whose Name equals the document's StorageIdentifier and decodes
        // its base64 Content. It then rebuilds the text one byte per char, which matches the
        // uploaded ASCII text. Single fails if no file has that name, or if several do.
        Assert.Equal("%PDF-1.4 scan", Convert.FromBase64String((string)_api.Data.T("Files").Single(f => (string?)f["Name"] == (string?)document["StorageIdentifier"])["Content"]!).Aggregate("", (s, b) => s + (char)b));
        // A review row for document 1 by person 204 must also exist.
        Assert.Contains(_api.Data.T("DocumentReviews"), r => (int)r["DocumentId"]! == 1 && (int)r["ReviewedByPersonId"]! == 204);

        // A fresh render in the same context reloads from the API, which shows that the upload was
        // stored and not just held by the form.
        var reloaded = portal.RenderPage<Documents>();
        // Newlines are stripped so that the label span and the value span can be matched as one
        // adjacent string.
        reloaded.WaitForAssertion(() => Assert.Contains("Immunization record:</span><span>[immunization-scan.pdf]", reloaded.Markup.Replace("\n", "")), Wait);
    }

    [Fact]
    public void Submit_waits_for_every_required_document_and_a_rows_upload_icon_checks_that_rows_formats()
    {
        using var portal = new PortalContext(_api);
        // Loads person 100's document list through the portal's own service, so the form can be
        // rendered on its own, without the Documents page.
        var documents = portal.Services.GetRequiredService<IPeopleService>().GetDocumentListAsync(100).GetAwaiter().GetResult();
        // submit takes every value the form reports through the IsSubmitEnabled change callback.
        var submit = false;
        // IsSubmitEnabled is bound as /apply binds it.
        var form = portal.Render<RequiredDocumentsForm>(p => p.Add(f => f.Documents, documents).Bind(f => f.IsSubmitEnabled, false, value => submit = value));

        Pick(form, 0, "Immunization record");
        form.WaitForAssertion(() => Assert.Contains("pdf, jpg, png", form.Markup), Wait);
        Upload(form, "immunization-scan.pdf");
        form.WaitForAssertion(() => Assert.Contains("[immunization-scan.pdf]", form.Markup), Wait);
        // With only one of the required documents received, the form must not yet allow
        // submitting.
        Assert.False(submit);

        // Finds the row starting with "Photo ID" and clicks its upload icon in one dispatcher
        // turn. Single fails if no li starts that way, or if several do.
        form.Act(() => form.FindAll("li").Single(l => l.TextContent.StartsWith("Photo ID")).QuerySelector(".upload-file")!.Click());
        // The message lists only this row's formats, which shows that the icon moved the form to
        // that row.
        form.WaitForAssertion(() => Assert.Contains("YOU_CAN_ONLY_UPLOAD jpg, png (", form.Markup), Wait);
        Upload(form, "photo-id.pdf");
        // A PDF for a row that takes only jpg and png leaves "Invalid Format" in the combo box
        // input, and document 3 gets no DateReceived.
        form.WaitForAssertion(() => Assert.Equal("Invalid Format", form.Find(".k-combobox input").GetAttribute("value")), Wait);
        Assert.Null(Row("Documents", 3)["DateReceived"]);

        // Once the png is accepted, every required document has been received and submit becomes
        // true.
        Upload(form, "photo-id.png");
        form.WaitForAssertion(() => Assert.True(submit), Wait);
    }

    /// <summary>Answers the document image upload with a server error whose body is plain text.</summary>
    private sealed class FailingImageUpload : DelegatingHandler
    {
        /// <summary>
        /// Only a POST whose path ends in /Image gets the 500 with a plain-text body. Every other
        /// request goes on to the inner handler and so to the in-process API.
        /// </summary>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            request.Method == HttpMethod.Post && request.RequestUri!.AbsolutePath.EndsWith("/Image")
                ? Task.FromResult(new HttpResponseMessage(System.Net.HttpStatusCode.InternalServerError) { Content = new StringContent("Storage is unavailable") })
                : base.SendAsync(request, cancellationToken);
    }

    [Fact]
    public void An_upload_the_server_refuses_or_fails_to_store_shows_the_failure_and_stores_no_file()
    {
        using var portal = new PortalContext(_api);
        // Registered before the first render, so the handler joins every HTTP client's pipeline
        // ahead of the primary handler that reaches the in-process server.
        portal.Services.ConfigureHttpClientDefaults(b => b.AddHttpMessageHandler(() => new FailingImageUpload()));
        var (page, form) = PickImmunizationRecord(portal);

        // The document record is refused: its definition no longer takes uploads from the portal.
        _api.Exclusive(db => db.Find("DocumentDefinitions", 1)!["CanBeUploadedFromPortal"] = false);
        // The first attempt is made while the definition refuses portal uploads.
        Upload(form, "immunization-scan.pdf");
        page.WaitForAssertion(() => Assert.Contains("SAVE_FAILED", page.Markup), Wait);
        // A refused record save leaves the document unreceived.
        Assert.Null(Row("Documents", 1)["DateReceived"]);

        // The record is taken, but the file's upload fails with a plain-text error.
        _api.Exclusive(db => db.Find("DocumentDefinitions", 1)!["CanBeUploadedFromPortal"] = true);
        // The same form tries again once the definition accepts portal uploads. The record save
        // goes through, and then the image POST meets FailingImageUpload.
        Upload(form, "immunization-scan.pdf");
        // The message carries the 500 status code from the failing handler's response.
        page.WaitForAssertion(() => Assert.Contains("DOCUMENT_INFORMATION_UPDATED_BUT_THE_DOCUMENT_IMAGE_FAILED_TO_UPLOAD (result code:500)", page.Markup), Wait);
        // No StorageIdentifier is set, so no file is linked to the record.
        Assert.Null(Row("Documents", 1)["StorageIdentifier"]);
    }

    [Fact]
    public void A_removal_the_server_refuses_keeps_the_file_shown_and_says_so()
    {
        using var portal = new PortalContext(_api);
        var (page, form) = PickImmunizationRecord(portal);
        Upload(form, "immunization-scan.pdf");
        page.WaitForAssertion(() => Assert.Contains("[immunization-scan.pdf]", form.Markup), Wait);

        // The flag changes only after the upload has succeeded, so the removal is the request that
        // gets refused. Exclusive holds the store's gate so that no page request meets the change
        // half done.
        _api.Exclusive(db => db.Find("DocumentDefinitions", 1)!["CanBeUploadedFromPortal"] = false);
        // The remove icon asks for confirmation, and the YES button below confirms it.
        form.Act(() => form.FindAll("li").Single(l => l.TextContent.StartsWith("Immunization record")).QuerySelector(".remove-file")!.Click());
        Click(form, b => b.TextContent.Trim() == "YES");

        page.WaitForAssertion(() => Assert.Contains("SAVE_FAILED", page.Markup), Wait);
        // After the failure the file name is still shown, and the stored identifier below is kept.
        form.WaitForAssertion(() => Assert.Contains("[immunization-scan.pdf]", form.Markup), Wait);
        Assert.NotNull(Row("Documents", 1)["StorageIdentifier"]);
    }

    [Fact]
    public void A_free_dynamic_document_is_requested_and_opens_as_a_dynamic_report()
    {
        using var portal = new PortalContext(_api);
        // bUnit's NavigationManager records where the page navigates, which is read at the end of
        // the test.
        var navigation = portal.Services.GetRequiredService<NavigationManager>();
        var page = portal.RenderPage<Documents>();
        var form = page.FindComponent<DocumentRequestsForm>();
        form.WaitForAssertion(() => Assert.Contains("Letter of good standing", form.Markup), Wait);

        // Opens the editor for a new request. Its first combo box lists the request definitions.
        Click(form, b => b.TextContent.Contains("REQUEST_NEW_DOCUMENT"));
        Pick(form, 0, "Unofficial transcript");
        Click(form, b => b.TextContent.Trim() == "SAVE");

        form.WaitForAssertion(() => Assert.Contains(form.FindAll("tbody tr"), r => r.TextContent.Contains("Unofficial transcript")), Wait);
        // Id 5 is the id the test expects the new request to receive.
        var added = _api.Data.T("DocumentationRequests").Single(r => (int)r["Id"]! == 5);
        Assert.Equal(1, (int)added["DocumentationRequestDefinitionId"]!);
        // Raw status 7 is the same value the chargeable request reaches only after its payment, in
        // the last test.
        Assert.Equal(7, (int)added["StatusId"]!);
        // The first button in the last matching row opens the request.
        form.InvokeAsync(() => form.FindAll("tbody tr").Last(r => r.TextContent.Contains("Unofficial transcript")).QuerySelector("button")!.Click()).Wait();
        form.WaitForAssertion(() => Assert.EndsWith("/dynamicreport/5", navigation.Uri), Wait);
    }

    [Fact]
    public void A_processed_dynamic_request_is_shown_as_its_generated_pdf()
    {
        using var portal = new PortalContext(_api);
        // The tuple is passed to the page as its "id" parameter.
        var page = portal.RenderPage<DynamicReport>(("id", 1));

        // Decodes the PDF viewer's first five Data bytes as ASCII. The assertion is retried until
        // the viewer exists and holds enough data for the slice.
        page.WaitForAssertion(() => Assert.StartsWith("%PDF-", System.Text.Encoding.ASCII.GetString(page.FindComponent<TelerikPdfViewer>().Instance.Data[..5])), Wait);
        // The page title joins the student's name and the document's name with a dash.
        Assert.Contains("Maria Lopez - Enrollment verification letter", page.Markup);
    }

    [Fact]
    public void A_chargeable_request_waits_for_payment_until_its_payment_session_is_completed()
    {
        using var portal = new PortalContext(_api);
        var page = portal.RenderPage<Documents>();
        var form = page.FindComponent<DocumentRequestsForm>();
        form.WaitForAssertion(() => Assert.Contains("Letter of good standing", form.Markup), Wait);

        Click(form, b => b.TextContent.Contains("REQUEST_NEW_DOCUMENT"));
        Pick(form, 0, "Enrollment verification letter");
        Click(form, b => b.TextContent.Trim() == "SAVE");
        // This is checked without waiting, because saving without a term is refused within the
        // click's own dispatch.
        Assert.Contains("TERM_SELECTION_IS_REQUIRED_FOR_THIS_DOCUMENT", form.Markup);
        // The second combo box holds the terms.
        Pick(form, 1, "Fall 2026");
        Click(form, b => b.TextContent.Trim() == "SAVE");

        // The charge is formatted in en-US currency, the culture that PortalContext sets.
        form.WaitForAssertion(() => Assert.Contains("PAY_FOR_THIS_DOCUMENT ($5.00)", form.Markup), Wait);
        var request = Row("DocumentationRequests", 5);
        // One tuple assert checks the status, the charge and the term together. Raw status 0
        // contrasts with 7 after payment.
        Assert.Equal((0, 5m, 5), ((int)request["StatusId"]!, (decimal)request["ChargeAmount"]!, (int)request["TermId"]!));

        // A payment session for document entity 5, with its status string compared as given.
        var session = new JsonObject { ["EntityType"] = "document", ["EntityId"] = 5, ["Status"] = "PM" };
        _api.Exclusive(db => db.Table("PaymentSessions").Add(session));
        // The refresh button is found by its title, since it is matched by attribute and not by
        // text.
        Click(form, b => b.GetAttribute("title") == "REFRESH");
        // With the session's status still "PM", the pay prompt stays.
        form.WaitForAssertion(() => Assert.Contains("PAY_FOR_THIS_DOCUMENT ($5.00)", form.Markup), Wait);

        // Changes the same JsonObject that already sits in the table, under the store's gate.
        _api.Exclusive(_ => session["Status"] = "CO");
        Click(form, b => b.GetAttribute("title") == "REFRESH");
        form.WaitForAssertion(() => Assert.DoesNotContain("PAY_FOR_THIS_DOCUMENT", form.Markup), Wait);
        // Once the session is completed, the request's status reaches 7.
        Assert.Equal(7, (int)Row("DocumentationRequests", 5)["StatusId"]!);
    }
}
