// Stand-in for the back-end API, written from this project's calls: the endpoints of the Student Portal's account, payments and reports.
// The payment providers are billing services outside this project: their stand-in here is a page that takes no payment, so a
// payment session stays unpaid ("PM") unless code in the same process (a test) marks it paid ("PA"); only then does Complete record it.
// The report service stands in for Telerik Reporting's REST service: it renders each report as HTML from the seeded data.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace WelreVio.Stubs.Api;

public static class Accounts
{
    public static void Map(Func<string, bool, RouteGroupBuilder> module)
    {
        var portal = module("StudentPortal", true);
        var accounts = module("StudentAccounts", true);
        var provider = module("StudentAccounts", false);
        var configuration = module("SystemConfiguration", true);
        var aid = module("FinancialAid", true);
        var reports = module("Reports", true);
        var reportScripts = module("Reports", false);

        portal.MapGet("StudentAccount/AccountLedgers/Transactions", (Store db, HttpContext context) =>
            db.Who(context)!.Student is { } student ? Results.Json(Ledger(db, student.I("Id"))) : Results.NotFound());

        accounts.MapGet("Students/{studentId:int}/AccountLedger/PaymentTransactions/{id:int}/Receipt", (Store db, HttpContext context, int studentId, int id) =>
        {
            var student = db.StudentFor(context, studentId);
            var transaction = db.Find("Transactions", id);
            if (student is null || transaction is null || transaction.I("StudentId") != student.I("Id")) return Results.NotFound();
            if (Type(db, transaction).S("ChargeOrPayment") != "P" || transaction.B("IsVoided"))
            {
                return Results.Json(new { Status = false, Message = "Only a payment that stands has a receipt." });
            }
            return Results.Json(new { Status = true, FileContent = Convert.ToBase64String(Receipt(db, student, transaction)) });
        });

        accounts.MapGet("TransactionTypes", (Store db, bool? activeOnly) => db.T("TransactionTypes").Where(t => activeOnly != true || t.B("IsActive")));
        accounts.MapGet("TransactionTypes/{id:int}", (Store db, int id) => db.Find("TransactionTypes", id) is { } t ? Results.Json(t) : Results.NotFound());
        accounts.MapGet("TransactionDescriptions/TransactionType/{id:int}", (Store db, int id) =>
            db.T("TransactionDescriptions").Where(d => d.Ids("TransactionTypeIds").Contains(id)));

        accounts.MapGet("Transactions/StudentPaymentMethods", (Store db, HttpContext context, int studentId, int paymentProviderId) =>
            db.StudentFor(context, studentId) is { } student
                ? Results.Json(db.T("StudentPaymentMethods").Where(m => m.I("StudentId") == student.I("Id") && m.I("PaymentProviderId") == paymentProviderId))
                : Results.NotFound());

        aid.MapGet("Students/{studentId:int}/FundSources/ScheduledDisbursements/Scheduled", (Store db, HttpContext context, int studentId) =>
            db.StudentFor(context, studentId) is { } student ? Results.Json(Installments(db, student.I("Id"))) : Results.NotFound());

        // Opens a payment session with the enabled provider; the provider's page (URL + Token) then collects the payment.
        configuration.MapPost("IntegrationSections/{providerId:int}/Payment", (Store db, HttpContext context, int providerId, JsonObject body) =>
        {
            var student = db.StudentFor(context, (int?)body["StudentId"] ?? 0);
            var preference = db.Find("IntegrationSections", 6)!["IntegrationPreferences"]!.AsArray().Select(p => p!.AsObject())
                .FirstOrDefault(p => p.I("Id") == providerId && p.B("IsEnabled"));
            var type = db.Find("TransactionTypes", (int?)body["TransactionTypeId"]);
            if (student is null || preference is null) return Results.NotFound();
            if (((decimal?)body["Amount"] ?? 0) <= 0 || type?.S("ChargeOrPayment") != "P" || !type.B("UseInStudentPortal")) return Results.BadRequest();
            var session = new JsonObject
            {
                ["PaymentSessionIdentifier"] = Guid.NewGuid().ToString(), ["Token"] = Guid.NewGuid().ToString("N"), ["Status"] = "PM",
                ["StudentId"] = student.I("Id"), ["PaymentProviderId"] = providerId, ["EntityType"] = (string?)body["Type"], ["EntityId"] = (int?)body["EntityId"],
                ["TermId"] = CurrentTermId(db), ["Amount"] = (decimal)body["Amount"]!, ["Description"] = (string?)body["Description"],
                ["TransactionTypeId"] = type.I("Id"), ["PaymentPlanId"] = (int?)body["FundSourceId"], ["PaymentName"] = null
            };
            db.Table("PaymentSessions").Add(session);
            var url = preference["CustomFields"]!.AsArray().FirstOrDefault(f => (string?)f!["FieldName"] == "URL")?["FieldValue"]?.ToString();
            return Results.Json(new { PaymentSessionIdentifier = session.S("PaymentSessionIdentifier"), URL = url, Token = session.S("Token") });
        });

        accounts.MapGet("Transactions/PaymentSession/{id:guid}", (Store db, HttpContext context, Guid id) =>
            Session(db, context, id) is { } s ? Results.Json(SessionModel(s)) : Results.NotFound());
        // Answers once the session is no longer unpaid, or with it unpaid after 15 s; it lets the data go while it waits.
        accounts.MapGet("Transactions/PaymentSession/{id:guid}/StatusChanged", async (Store db, HttpContext context, Guid id) =>
        {
            var session = Session(db, context, id);
            if (session is null) return Results.NotFound();
            for (var waited = 0; session.S("Status") == "PM" && waited < 150 && !context.RequestAborted.IsCancellationRequested; waited++)
            {
                db.Gate.Release();
                try { await Task.Delay(100); }
                finally { await db.Gate.WaitAsync(); }
            }
            return Results.Json(SessionModel(session));
        });

        // Records the payment of a session the provider marked paid; an unpaid session records nothing.
        accounts.MapPost("Transactions/PaymentSession/{id:guid}/Complete", (Store db, HttpContext context, Guid id, bool? savePaymentMethod) =>
        {
            var session = Session(db, context, id);
            if (session is null) return Results.NotFound();
            if (session.S("Status") != "PA") return Results.BadRequest(new { Message = session.S("Status") == "CO" ? "The payment is already recorded." : "The payment session is unpaid." });
            var transaction = new JsonObject
            {
                ["Id"] = db.NextId("Transactions"), ["StudentId"] = session.I("StudentId"), ["TermId"] = session.I("TermId"),
                ["TransactionTypeId"] = session.I("TransactionTypeId"), ["TransactionNumber"] = db.T("Transactions").Max(t => t.I("TransactionNumber")) + 1,
                ["TransactionDate"] = db.Now.ToString("s"), ["Amount"] = session.M("Amount"), ["Description"] = session.S("Description"),
                ["ReferenceNumber"] = session.S("Token")![..12].ToUpperInvariant(), ["PaymentProviderId"] = session.I("PaymentProviderId"), ["PaymentPlanId"] = session.N("PaymentPlanId")
            };
            db.Table("Transactions").Add(transaction);
            session["Status"] = "CO";
            if (savePaymentMethod == true)
            {
                db.Table("StudentPaymentMethods").Add(new JsonObject
                {
                    ["Id"] = db.NextId("StudentPaymentMethods"), ["StudentId"] = session.I("StudentId"), ["PaymentProviderId"] = session.I("PaymentProviderId"),
                    ["Name"] = session.S("PaymentName") ?? "Saved payment method", ["Token"] = session.S("Token")
                });
            }
            return Results.Ok();
        });

        accounts.MapGet("Transactions/Moneris/{token}/Validate", (Store db, HttpContext context, string token) =>
            db.T("PaymentSessions").Any(s => s.S("Token") == token && s.S("Status") == "PA" && db.StudentFor(context, s.I("StudentId")) is not null));

        // The provider's payment page (the iframe provider's URL + token): it shows what is to be paid and takes no payment.
        provider.MapGet("PaymentPage", (Store db, string? token) =>
        {
            var session = db.T("PaymentSessions").FirstOrDefault(s => s.S("Token") == token);
            if (session is null) return Results.NotFound();
            return Results.Content($"<!DOCTYPE html><html><body style=\"font-family: sans-serif\"><h3>Payment provider stand-in</h3>"
                + $"<p>{Html(session.S("Description"))}: <b>{Money(session.M("Amount"))}</b></p>"
                + "<p>This stand-in for the billing service takes no payment: the session stays unpaid.</p></body></html>", "text/html");
        });

        // The viewer script that QuasaLixReportViewerComponent imports before the viewer renders.
        reportScripts.MapGet("api/reports/resources/js/telerikReportViewer", () =>
            Results.Text("// Stand-in for Telerik Reporting's viewer script: the ReportViewer stand-in posts to api/reports/render.\nexport const version = '24.09';\n", "text/javascript"));

        reports.MapPost("api/reports/render", (Store db, HttpContext context, JsonObject body) =>
        {
            var report = (string?)body["Report"] ?? "";
            var parameters = body["Parameters"]?.AsObject();
            var id = (int?)parameters?[report == "academics/UnofficialTranscriptCourses.trdp" ? "Id" : "StudentId"];
            var student = id is null ? null : db.StudentFor(context, id.Value);
            if (student is null) return Results.NotFound();
            string? html = report switch
            {
                "studentportal/StudentPortalAccountStatement.trdp" => Statement(db, student),
                "studentportal/StudentSchedule.trdp" => Schedule(db, student),
                "studentportal/ConfirmationOfEnrollment.trdp" => Confirmation(db, student),
                "academics/UnofficialTranscriptCourses.trdp" => Transcript(db, student),
                _ => null
            };
            return html is null ? Results.NotFound() : Results.Content(html, "text/html");
        });
    }

    static JsonObject Type(Store db, JsonObject transaction) => db.Find("TransactionTypes", transaction.I("TransactionTypeId"))!;

    static IEnumerable<JsonObject> Standing(Store db, int studentId) =>
        db.T("Transactions").Where(t => t.I("StudentId") == studentId && !t.B("IsVoided")).OrderBy(t => t.D("TransactionDate")).ThenBy(t => t.I("TransactionNumber"));

    /// <summary>The student's standing transactions by term: each term's charges, payments and balance (charges less payments).</summary>
    public static List<JsonObject> Ledger(Store db, int studentId) =>
        Standing(db, studentId).GroupBy(t => t.I("TermId")).Select(g => (Term: db.Find("Terms", g.Key)!, Rows: g.ToList()))
            .OrderBy(g => g.Term.D("StartDate")).Select(g =>
            {
                var rows = new JsonArray(g.Rows.Select(t => (JsonNode)Row(db, t, g.Term)).ToArray());
                var charges = g.Rows.Where(t => Type(db, t).S("ChargeOrPayment") == "C").Sum(t => t.M("Amount"));
                var payments = g.Rows.Where(t => Type(db, t).S("ChargeOrPayment") == "P").Sum(t => t.M("Amount"));
                return new JsonObject
                {
                    ["TermId"] = g.Term.I("Id"), ["TermName"] = g.Term.S("Name"), ["TermCode"] = g.Term.S("Code"),
                    ["Balance"] = charges - payments, ["TotalCharges"] = charges, ["TotalPayments"] = payments,
                    ["Transactions"] = rows, ["ExpectedTermFunding"] = new JsonArray()
                };
            }).ToList();

    static JsonObject Row(Store db, JsonObject t, JsonObject term)
    {
        var type = Type(db, t);
        var charge = type.S("ChargeOrPayment") == "C";
        return new JsonObject
        {
            ["Id"] = t.I("Id"), ["StudentId"] = t.I("StudentId"), ["TermId"] = term.I("Id"), ["TermCode"] = term.S("Code"), ["TermName"] = term.S("Name"),
            ["TermStartDate"] = term.S("StartDate"), ["TransactionNumber"] = t.I("TransactionNumber"), ["TransactionTypeId"] = type.I("Id"),
            ["TransactionTypeCode"] = type.S("Code"), ["TransactionTypeName"] = type.S("Name"), ["ChargeOrPayment"] = type.S("ChargeOrPayment"),
            ["IsFinancialAid"] = type.B("IsFinancialAid"), ["TransactionDate"] = t.S("TransactionDate"), ["DueDate"] = t.S("DueDate"),
            ["Description"] = t.S("Description"), ["ReferenceNumber"] = t.S("ReferenceNumber"), ["PaymentProviderId"] = t.N("PaymentProviderId"),
            ["ChargeAmount"] = charge ? t.M("Amount") : 0, ["PaymentAmount"] = charge ? 0 : t.M("Amount")
        };
    }

    /// <summary>The unpaid installments of the student's payment plans (fund type 8), each an equal share of the plan.</summary>
    static IEnumerable<object> Installments(Store db, int studentId) =>
        from plan in db.T("PaymentPlans").Where(p => p.I("StudentId") == studentId)
        let count = plan.I("InstallmentCount")
        let paid = db.T("Transactions").Count(t => t.N("PaymentPlanId") == plan.I("Id") && !t.B("IsVoided"))
        from number in Enumerable.Range(paid + 1, Math.Max(0, count - paid))
        select (object)new
        {
            Id = plan.I("Id"), ScheduledDisbursementId = plan.I("Id") * 100 + number, FundTypeId = 8, StudentPaymentType = "PaymentPlan",
            ScheduledDisbursementName = $"{plan.S("Name")}, installment {number} of {count}", TransactionCodeId = 7,
            ScheduledAmount = Math.Round(plan.M("Amount") / count, 2)
        };

    static int CurrentTermId(Store db) =>
        (db.T("Terms").Where(t => t.D("EndDate") >= db.Now.Date).OrderBy(t => t.D("StartDate")).FirstOrDefault() ?? db.T("Terms").Last()).I("Id");

    static JsonObject? Session(Store db, HttpContext context, Guid id)
    {
        var session = db.T("PaymentSessions").FirstOrDefault(s => s.S("PaymentSessionIdentifier") == id.ToString());
        return session is not null && db.StudentFor(context, session.I("StudentId")) is not null ? session : null;
    }

    static object SessionModel(JsonObject s) => new
    {
        PaymentSessionIdentifier = s.S("PaymentSessionIdentifier"), StudentId = s.I("StudentId"), PaymentProviderId = s.I("PaymentProviderId"),
        EntityType = s.S("EntityType"), EntityId = s.N("EntityId"), TermId = s.I("TermId"), PaymentName = s.S("PaymentName"), Status = s.S("Status"),
        HasCheckoutPage = false, HasConfirmationPage = false
    };

    // Receipt PDF -------------------------------------------------------------------------------------------------

    static byte[] Receipt(Store db, JsonObject student, JsonObject t)
    {
        Fonts.Use();
        var institution = db.Find("Institutions", student.I("InstitutionId"));
        var lines = new (string Label, string Value)[]
        {
            ("Student", $"{db.PersonName(student.I("PersonId"))} ({student.S("StudentIdentifier")})"),
            ("Receipt number", t.I("TransactionNumber").ToString()), ("Date", t.D("TransactionDate")!.Value.ToString("MMMM d, yyyy")),
            ("Term", db.Find("Terms", t.I("TermId"))?.S("Name") ?? ""), ("Payment type", Type(db, t).S("Name")!),
            ("Description", t.S("Description") ?? ""), ("Reference", t.S("ReferenceNumber") ?? ""), ("Amount paid", Money(t.M("Amount")))
        };
        using var document = new PdfDocument();
        document.Info.Title = $"Receipt {t.I("TransactionNumber")}";
        var page = document.AddPage();
        using (var gfx = XGraphics.FromPdfPage(page))
        {
            var title = new XFont("DejaVu Sans", 16, XFontStyleEx.Bold);
            var bold = new XFont("DejaVu Sans", 11, XFontStyleEx.Bold);
            var text = new XFont("DejaVu Sans", 11, XFontStyleEx.Regular);
            gfx.DrawString(institution?.S("Name") ?? "", title, XBrushes.Black, 60, 80);
            gfx.DrawString("Payment receipt", bold, XBrushes.Black, 60, 105);
            var y = 150.0;
            foreach (var (label, value) in lines)
            {
                gfx.DrawString(label, bold, XBrushes.Black, 60, y);
                gfx.DrawString(value, text, XBrushes.Black, 200, y);
                y += 22;
            }
            gfx.DrawString("Thank you for your payment.", text, XBrushes.Black, 60, y + 20);
        }
        using var stream = new MemoryStream();
        document.Save(stream);
        return stream.ToArray();
    }

    // Reports -----------------------------------------------------------------------------------------------------

    static string Html(string? s) => WebUtility.HtmlEncode(s ?? "");

    static string Money(decimal amount) => amount.ToString("C", CultureInfo.GetCultureInfo("en-US"));

    static string Page(Store db, JsonObject student, string title, Action<StringBuilder> body)
    {
        var sb = new StringBuilder();
        sb.Append($"<div class=\"trv-report-page\"><h3>{Html(db.Find("Institutions", student.I("InstitutionId"))?.S("Name"))}</h3><h4>{Html(title)}</h4>");
        sb.Append($"<p>{Html(db.PersonName(student.I("PersonId")))} &middot; {Html(student.S("StudentIdentifier"))} &middot; {Html(db.Find("Programs", student.I("ProgramId"))?.S("Name"))}<br/>Printed {db.Now:MMMM d, yyyy}</p>");
        body(sb);
        return sb.Append("</div>").ToString();
    }

    static void Table(StringBuilder sb, string[] heads, IEnumerable<string[]> rows, string? foot = null)
    {
        sb.Append("<table class=\"trv-table\"><tr>").Append(string.Concat(heads.Select(h => $"<th>{Html(h)}</th>"))).Append("</tr>");
        foreach (var row in rows) sb.Append("<tr>").Append(string.Concat(row.Select(c => $"<td>{Html(c)}</td>"))).Append("</tr>");
        if (foot != null) sb.Append($"<tr><td colspan=\"{heads.Length}\"><b>{Html(foot)}</b></td></tr>");
        sb.Append("</table>");
    }

    /// <summary>Statement of transactions: each term's standing transactions with a running balance over the whole account.</summary>
    public static string Statement(Store db, JsonObject student) => Page(db, student, "Statement of Account", sb =>
    {
        var balance = 0m;
        foreach (var term in Ledger(db, student.I("Id")))
        {
            sb.Append($"<h5>{Html(term.S("TermName"))}</h5>");
            Table(sb, ["Date", "Number", "Description", "Type", "Charge", "Payment", "Balance"], term["Transactions"]!.AsArray().Select(n =>
            {
                var t = n!.AsObject();
                balance += t.M("ChargeAmount") - t.M("PaymentAmount");
                return new[] { t.D("TransactionDate")!.Value.ToString("MM/dd/yyyy"), t.I("TransactionNumber").ToString(), t.S("Description") ?? "", t.S("TransactionTypeName") ?? "",
                    t.M("ChargeAmount") == 0 ? "" : Money(t.M("ChargeAmount")), t.M("PaymentAmount") == 0 ? "" : Money(t.M("PaymentAmount")), Money(balance) };
            }), $"Term balance {Money(term.M("Balance"))}");
        }
        sb.Append($"<h4>Account balance: {Money(balance)}</h4>");
    });

    static IEnumerable<(JsonObject Registration, JsonObject Section, JsonObject Term, JsonObject Course)> Sections(Store db, int studentId) =>
        from r in db.T("Registrations").Where(r => r.I("StudentId") == studentId && r.N("SectionId") is not null)
        let section = db.Find("Sections", r.N("SectionId"))!
        let term = db.Find("Terms", section.I("TermId"))!
        orderby term.D("StartDate"), db.Find("Courses", section.I("CourseId"))!.S("Code")
        select (r, section, term, db.Find("Courses", section.I("CourseId"))!);

    /// <summary>Class schedule: the student's active sections in terms not yet ended, with their meeting times and rooms.</summary>
    public static string Schedule(Store db, JsonObject student) => Page(db, student, "Class Schedule", sb =>
    {
        foreach (var term in Sections(db, student.I("Id")).Where(s => s.Registration.S("Status") == "Active" && s.Term.D("EndDate") >= db.Now.Date).GroupBy(s => s.Term))
        {
            sb.Append($"<h5>{Html(term.Key.S("Name"))} ({term.Key.D("StartDate"):MM/dd/yyyy} - {term.Key.D("EndDate"):MM/dd/yyyy})</h5>");
            Table(sb, ["Course", "Title", "Section", "Credits", "Days", "Time", "Room", "Instructor"], term.SelectMany(s =>
                (s.Section["MeetingTimes"]?.AsArray().Select(m => m!.AsObject()) ?? []).Select(m =>
                {
                    var room = db.Find("Rooms", m.N("RoomId"));
                    return new[] { s.Course.S("Code")!, s.Course.S("Name")!, s.Section.S("SectionCode")!, s.Course.M("Credits").ToString("0.##"),
                        string.Join(", ", m["Days"]!.AsArray().Select(d => d!.ToString()[..3])), $"{m.S("StartTime")}-{m.S("EndTime")}",
                        room is null ? "" : $"{db.Find("Buildings", room.N("BuildingId"))?.S("Name")} {room.S("Number")}", db.PersonName(s.Section.N("PrimaryFacultyPersonId")) };
                })), $"Total credits {term.Sum(s => s.Course.M("Credits")):0.##}");
        }
    });

    /// <summary>Enrollment confirmation: the enrollment letter for the term in progress or next, with the student's program, status and level.</summary>
    public static string Confirmation(Store db, JsonObject student) => Page(db, student, "Confirmation of Enrollment", sb =>
    {
        var (text, courses) = Documents.EnrollmentLetter(db, student, db.Find("Terms", CurrentTermId(db)));
        sb.Append($"<p>To whom it may concern:</p><p>{Html(text)}</p>");
        Table(sb, ["Program", "Status", "Start date", "Expected completion"], [[db.Find("Programs", student.I("ProgramId"))!.S("Name")!,
            db.Find("StudentStatuses", student.I("StatusId"))?.S("Name") ?? "", student.S("StartDate") ?? "", student.S("CompletionDate") ?? ""]]);
        Table(sb, ["Course", "Title", "Credits", "Status"], courses);
        sb.Append("<p>Office of the Registrar</p>");
    });

    /// <summary>Unofficial transcript: Documents.Transcript, each term as a table.</summary>
    public static string Transcript(Store db, JsonObject student) => Page(db, student, "Unofficial Transcript", sb =>
    {
        var (terms, summary) = Documents.Transcript(db, student);
        foreach (var (heading, courses, foot) in terms)
        {
            sb.Append($"<h5>{Html(heading)}</h5>");
            Table(sb, ["Course", "Title", "Credits", "Grade"], courses, foot);
        }
        sb.Append($"<h4>{Html(summary)}</h4>");
    });
}
