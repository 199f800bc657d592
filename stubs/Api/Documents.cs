// Stand-in for the back-end API, written from this project's calls: the endpoints of the Student Portal's documents, document requests and dynamic reports.
// A required document takes a file of an extension its definition allows; a document request gets its price and status from its definition,
// and a chargeable one waits for payment (the billing stand-in in Accounts.cs leaves a payment session unpaid; only a completed session of
// the request confirms it); a dynamic request's PDF is built from the student's data.
using System.Globalization;
using System.Text.Json.Nodes;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace WelreVio.Stubs.Api;

/// <summary>
/// Endpoints read and change JsonObject rows of the Store in place, and Settle runs only when
/// requests are listed or generated, so a paid request's status moves on only when it is next read.
/// Uploads are kept base64 in the Files table and served by name. A processed request's PDF is
/// rebuilt on every fetch: Pdf lays out lines, wraps one-cell lines at 475 points and starts a new
/// page past y 760. A batch of new requests is checked item by item before any is added, so one bad
/// item adds none, and each id is NextId plus its place in the batch.
/// </summary>
public static class Documents
{
    public const long MaxFileSize = 15 * 1024 * 1024;
    const int PendingPayment = 0, PaymentConfirmed = 2, Received = 3, InProcess = 4, Ready = 7;
    const int DocumentPending = 1, DocumentReceived = 2;

    public static void Map(Func<string, bool, RouteGroupBuilder> module)
    {
        var documents = module("DocumentManagement", true);
        var files = module("DocumentManagement", false);
        var academics = module("Academics", true);
        var portal = module("StudentPortal", true);

        documents.MapGet("People/{personId:int}/Documents", (Store db, HttpContext context, int personId) =>
            db.Who(context)!.Person?.I("Id") != personId ? Results.NotFound()
                : Results.Json(db.T("Documents").Where(d => d.I("PersonId") == personId).Select(d => Document(db, context, d)).ToList()));

        // The form sends the received date before the file, and blank file fields to take the file away.
        documents.MapPut("People/{personId:int}/Documents/{id:int}", (Store db, HttpContext context, int personId, int id, JsonObject body) =>
        {
            var document = Own(db, context, personId, id);
            if (document is null) return Results.NotFound();
            if (!Definition(db, document).B("CanBeUploadedFromPortal")) return Results.BadRequest("This document is not uploaded from the portal.");
            document["DateReceived"] = body["DateReceived"]?.DeepClone();
            if (string.IsNullOrWhiteSpace((string?)body["StorageIdentifier"]))
            {
                document["StorageIdentifier"] = document["OriginalFileName"] = document["DateAccepted"] = null;
                document["DocumentStatusId"] = DocumentPending;
                db.Table("DocumentReviews").RemoveAll(r => (int)r!["DocumentId"]! == id);
            }
            return Results.Ok();
        });

        // The document's reviews, then one new review (negative id) for each reviewer of its definition who has none yet.
        documents.MapGet("People/{personId:int}/Documents/{id:int}/Reviews", (Store db, HttpContext context, int personId, int id) =>
        {
            var document = Own(db, context, personId, id);
            if (document is null) return Results.NotFound();
            var reviews = db.T("DocumentReviews").Where(r => r.I("DocumentId") == id).ToList();
            return Results.Json(reviews.Select(r => Review(db, r, r.I("Id")))
                .Concat(Definition(db, document).Ids("ReviewerPersonIds").Where(p => reviews.All(r => r.I("ReviewedByPersonId") != p))
                    .Select(p => Review(db, new JsonObject { ["DocumentId"] = id, ["ReviewedByPersonId"] = p }, -p))).ToList());
        });

        documents.MapPost("People/{personId:int}/Documents/{id:int}/Reviews", (Store db, HttpContext context, int personId, int id, JsonObject body) =>
        {
            var document = Own(db, context, personId, id);
            if (document is null) return Results.NotFound();
            var reviewer = (int?)body["ReviewedByPersonId"] ?? 0;
            if (!Definition(db, document).Ids("ReviewerPersonIds").Contains(reviewer)) return Results.BadRequest("Not a reviewer of this document.");
            if (db.T("DocumentReviews").Any(r => r.I("DocumentId") == id && r.I("ReviewedByPersonId") == reviewer)) return Results.Conflict();
            db.Table("DocumentReviews").Add(new JsonObject { ["Id"] = db.NextId("DocumentReviews"), ["DocumentId"] = id, ["ReviewedByPersonId"] = reviewer, ["ReviewNotes"] = (string?)body["ReviewNotes"], ["ReviewDate"] = null });
            return Results.Created();
        });

        documents.MapPost("Documents/{id:int}/Image", async (Store db, HttpContext context, int id) =>
        {
            var document = Own(db, context, db.Who(context)!.Person?.I("Id") ?? 0, id);
            if (document is null) return Results.NotFound();
            var file = context.Request.HasFormContentType ? (await context.Request.ReadFormAsync()).Files.GetFile("files") : null;
            var error = UploadError(Definition(db, document), file?.FileName, file?.Length ?? 0);
            if (error != 0) return Results.Json(new { Uploaded = false, ErrorCode = error, StoredFileName = (string?)null });
            using var content = new MemoryStream();
            await file!.CopyToAsync(content);
            var name = $"{Guid.NewGuid():N}{Path.GetExtension(file.FileName).ToLowerInvariant()}";
            db.Table("Files").Add(new JsonObject { ["Name"] = name, ["ContentType"] = file.ContentType, ["Content"] = Convert.ToBase64String(content.ToArray()) });
            document["StorageIdentifier"] = name;
            document["OriginalFileName"] = file.FileName;
            document["DocumentStatusId"] = DocumentReceived;
            document["DateReceived"] ??= db.Now.ToString("s");
            return Results.Json(new { Uploaded = true, ErrorCode = 0, StoredFileName = FileUrl(context, name) });
        });

        // A stored file opens without a token, as a link in a new tab does; a processed request's stored document is drawn from the data.
        files.MapGet("Files/{name}", (Store db, string name) =>
        {
            if (db.T("Files").FirstOrDefault(f => f.S("Name") == name) is { } file) return Results.File(Convert.FromBase64String(file.S("Content")!), file.S("ContentType"));
            var request = db.T("DocumentationRequests").FirstOrDefault(r => r.S("StorageIdentifier") == name);
            return request is null ? Results.NotFound() : Results.File(Pdf(db, request, null), "application/pdf");
        });

        documents.MapGet("DocumentDefinitions/{id:int}/Extensions", DefinitionExtensions);

        documents.MapGet("DocumentationRequestDefinitions", (Store db) => db.T("DocumentationRequestDefinitions").Select(d => new
        {
            Id = d.I("Id"), Name = d.S("Name"), Code = d.S("Code"), ReportSource = d.S("ReportSource"), IsChargeable = d.M("Fee") > 0, IsDynamic = d.B("IsDynamic"),
            RequiresStaffReview = d.B("RequiresStaffReview"), DocumentScope = d.S("DocumentScope"), MinimumNumberOfTerms = d.I("MinimumNumberOfTerms"),
            TermRegistrationRequired = d.B("TermRegistrationRequired")
        }));

        documents.MapGet("DocumentationRequests/Students/{studentId:int}", (Store db, HttpContext context, int studentId) =>
            db.StudentFor(context, studentId) is { } student
                ? Results.Json(db.T("DocumentationRequests").Where(r => r.I("StudentId") == student.I("Id")).Select(r => Request(db, context, Settle(db, r))).ToList())
                : Results.NotFound());

        documents.MapPost("DocumentationRequests", (Store db, HttpContext context, JsonObject body) =>
        {
            var added = new List<JsonObject>();
            foreach (var item in body["DocumentRequests"]?.AsArray().Select(n => n!.AsObject()) ?? [])
            {
                var student = db.StudentFor(context, (int?)item["StudentId"] ?? 0);
                var definition = db.Find("DocumentationRequestDefinitions", (int?)item["DocumentationRequestDefinitionId"]);
                if (student is null || definition is null) return Results.NotFound();
                var usage = TermUsage(db, student).ToList();
                var registered = usage.Count(u => u.WhereUsed == "REG");
                if (registered < definition.I("MinimumNumberOfTerms") || definition.B("TermRegistrationRequired") && registered == 0)
                    return Results.BadRequest("The student's terms do not qualify for this document.");
                var termId = definition.S("DocumentScope") == "T" ? (int?)item["TermId"] : null;
                if (termId is not null && !usage.Any(u => u.Term.I("Id") == termId && (u.WhereUsed == "REG" || !definition.B("TermRegistrationRequired"))))
                    return Results.BadRequest("Choose one of the student's terms.");
                if (definition.S("DocumentScope") == "T" && termId is null) return Results.BadRequest("A term is required for this document.");
                added.Add(new JsonObject
                {
                    ["Id"] = db.NextId("DocumentationRequests") + added.Count, ["StudentId"] = student.I("Id"), ["DocumentationRequestDefinitionId"] = definition.I("Id"),
                    ["TermId"] = termId, ["StatusId"] = Status(definition), ["DateRequested"] = db.Now.ToString("s"), ["StatusDate"] = db.Now.ToString("s"),
                    ["ChargeAmount"] = definition.M("Fee") > 0 ? definition.M("Fee") : null, ["StudentPortalComment"] = (string?)item["StudentPortalComment"]
                });
            }
            foreach (var request in added) db.Table("DocumentationRequests").Add(request);
            return Results.Ok();
        });

        documents.MapPut("DocumentationRequests/Generate", (Store db, HttpContext context, JsonObject body) =>
        {
            var item = body["DocumentRequests"]?.AsArray().FirstOrDefault()?.AsObject();
            var request = db.Find("DocumentationRequests", (int?)item?["Id"]);
            if (request is null || db.StudentFor(context, request.I("StudentId")) is null) return Results.NotFound();
            if (!RequestDefinition(db, request).B("IsDynamic") || Settle(db, request).I("StatusId") != Ready)
                return Results.BadRequest(new { Success = false, Message = "The document is not ready to view." });
            var termId = int.TryParse((string?)item!["DocumentRequestParameters"]?["TermId"], out var t) && t > 0 ? t : (int?)null;
            return Results.Json(new { Success = true, OutputDocument = Convert.ToBase64String(Pdf(db, request, termId)), Message = "", StatusId = Ready });
        });

        academics.MapGet("Students/{studentId:int}/TermUsage", (Store db, HttpContext context, int studentId) =>
            db.StudentFor(context, studentId) is { } student
                ? Results.Json(TermUsage(db, student).Select(u => new
                {
                    TermId = u.Term.I("Id"), Code = u.Term.S("Code"), Name = u.Term.S("Name"), StartDate = u.Term["StartDate"], EndDate = u.Term["EndDate"], u.WhereUsed
                }))
                : Results.NotFound());
    }

    /// <summary>0 when the file may be stored; else 1 no file, 2 over 15 MB, 3 an extension the definition does not allow (compared as the form does).</summary>
    public static int UploadError(JsonObject definition, string? fileName, long length) =>
        string.IsNullOrEmpty(fileName) || length == 0 ? 1
        : length > MaxFileSize ? 2
        : Extensions(definition).Contains(fileName.Split('.').Last(), StringComparer.OrdinalIgnoreCase) ? 0 : 3;

    /// <summary>A chargeable request waits for payment; a free dynamic one is ready at once unless staff review it; any other is received.</summary>
    public static int Status(JsonObject definition) =>
        definition.M("Fee") > 0 ? PendingPayment : definition.B("IsDynamic") ? definition.B("RequiresStaffReview") ? InProcess : Ready : Received;

    /// <summary>A request waiting for payment is paid once a payment session for it is completed: a dynamic one needing no review is then ready.</summary>
    static JsonObject Settle(Store db, JsonObject request)
    {
        if (request.I("StatusId") == PendingPayment && db.T("PaymentSessions").Any(s =>
                s.S("EntityType") == "document" && s.N("EntityId") == request.I("Id") && s.S("Status") == "CO"))
        {
            var definition = RequestDefinition(db, request);
            request["StatusId"] = definition.B("IsDynamic") && !definition.B("RequiresStaffReview") ? Ready : PaymentConfirmed;
            request["StatusDate"] = db.Now.ToString("s");
        }
        return request;
    }

    static JsonObject? Own(Store db, HttpContext context, int personId, int id) =>
        db.Who(context)!.Person?.I("Id") == personId && db.Find("Documents", id) is { } d && d.I("PersonId") == personId ? d : null;

    public static JsonObject Definition(Store db, JsonObject document) => db.Find("DocumentDefinitions", document.I("DocumentDefinitionId"))!;

    static JsonObject RequestDefinition(Store db, JsonObject request) => db.Find("DocumentationRequestDefinitions", request.I("DocumentationRequestDefinitionId"))!;

    /// <summary>The allowed extensions without their dot, as the upload form compares them with a file name's last part.</summary>
    static IEnumerable<string> Extensions(JsonObject definition) => definition["Extensions"]?.AsArray().Select(e => e!.ToString().TrimStart('.')) ?? [];

    public static IResult DefinitionExtensions(Store db, int id) => db.Find("DocumentDefinitions", id) is { } definition
        ? Results.Json(Extensions(definition).Select((e, i) => new { DocumentDefinitionId = id, ExtensionId = i + 1, Name = e, Code = e.ToUpperInvariant() }))
        : Results.NotFound();

    static string? FileUrl(HttpContext context, string? name) =>
        string.IsNullOrEmpty(name) ? null : $"{context.Request.Scheme}://{context.Request.Host}/Files/{Uri.EscapeDataString(name)}";

    static object Document(Store db, HttpContext context, JsonObject d)
    {
        var definition = Definition(db, d);
        return new
        {
            Id = d.I("Id"), PersonId = d.I("PersonId"), PersonFullName = db.PersonName(d.I("PersonId")), DocumentDefinitionId = definition.I("Id"),
            DocumentName = definition.S("Name"), DateCreated = d["DateCreated"], DateRequested = d["DateRequested"], DateDue = d["DateDue"],
            DateReceived = d["DateReceived"], DateAccepted = d["DateAccepted"], DocumentStatusId = d.I("DocumentStatusId"),
            DocumentStatusName = db.Find("DocumentStatuses", d.I("DocumentStatusId"))?.S("Name"),
            StorageIdentifier = FileUrl(context, d.S("StorageIdentifier")), OriginalFileName = d.S("OriginalFileName"),
            CanBeUploadedFromPortal = definition.B("CanBeUploadedFromPortal"), CanBeViewedFromPortal = definition.B("CanBeViewedFromPortal")
        };
    }

    static object Review(Store db, JsonObject r, int id) => new
    {
        Id = id, DocumentId = r.I("DocumentId"), ReviewedByPersonId = r.I("ReviewedByPersonId"), ReviewedByPersonName = db.PersonName(r.I("ReviewedByPersonId")),
        ReviewNotes = r.S("ReviewNotes"), ReviewDate = r["ReviewDate"]
    };

    static object Request(Store db, HttpContext context, JsonObject r)
    {
        var definition = RequestDefinition(db, r);
        var student = db.Find("Students", r.I("StudentId"))!;
        var chargeable = definition.M("Fee") > 0;
        var provider = db.Find("IntegrationSections", 6)?["IntegrationPreferences"]?.AsArray().Select(p => p!.AsObject())
            .FirstOrDefault(p => p.B("IsEnabled") && p.B("IsDefault"));
        return new
        {
            Id = r.I("Id"), StudentId = student.I("Id"), PersonId = student.I("PersonId"), PersonName = db.PersonName(student.I("PersonId")),
            StudentIdentifier = student.S("StudentIdentifier"), DocumentationRequestDefinitionId = definition.I("Id"), DocumentationRequestDefinitionName = definition.S("Name"),
            IsChargeable = chargeable, ChargeAmount = r["ChargeAmount"]?.DeepClone(), ProcessedByPersonId = r.N("ProcessedByPersonId"),
            ProcessedByPersonName = r.N("ProcessedByPersonId") is { } by ? db.PersonName(by) : null, DateRequested = r["DateRequested"], StatusDate = r["StatusDate"],
            StatusId = r.I("StatusId"), StorageIdentifier = FileUrl(context, r.S("StorageIdentifier")), IsDynamic = definition.B("IsDynamic"),
            RequiresStaffReview = definition.B("RequiresStaffReview"), PaymentProviderId = chargeable ? provider?.N("Id") : null,
            TransactionTypeId = chargeable ? definition.N("TransactionTypeId") : null, TermId = r.N("TermId"), StudentPortalComment = r.S("StudentPortalComment")
        };
    }

    /// <summary>The terms the student is used in: registered in (REG), charged in (ACCT), started in (START).</summary>
    static IEnumerable<(JsonObject Term, string WhereUsed)> TermUsage(Store db, JsonObject student)
    {
        var id = student.I("Id");
        var registered = Registrations(db, id).Where(r => r.Section is not null && r.Registration.S("Status") != "Dropped").Select(r => r.Section!.I("TermId"));
        var charged = db.T("Transactions").Where(t => t.I("StudentId") == id).Select(t => t.I("TermId"));
        return registered.Distinct().Select(t => (t, "REG")).Concat(charged.Distinct().Select(t => (t, "ACCT"))).Append((student.I("StartTermId"), "START"))
            .Select(u => (Term: db.Find("Terms", u.Item1)!, WhereUsed: u.Item2)).OrderBy(u => u.Term.D("StartDate")).ThenBy(u => u.WhereUsed);
    }

    static IEnumerable<(JsonObject Registration, JsonObject? Section, JsonObject Course)> Registrations(Store db, int studentId) =>
        db.T("Registrations").Where(r => r.I("StudentId") == studentId).Select(r =>
        {
            var section = db.Find("Sections", r.N("SectionId"));
            return (r, section, db.Find("Courses", Records.CourseOf(db, r))!);
        });

    // The generated documents -------------------------------------------------------------------------------------

    record Line(string[] Cells, bool Bold = false);

    static byte[] Pdf(Store db, JsonObject request, int? termId)
    {
        var student = db.Find("Students", request.I("StudentId"))!;
        var definition = RequestDefinition(db, request);
        var lines = new List<Line>();
        void Table(string[] heads, IEnumerable<string[]> rows) => lines.AddRange(rows.Select(r => new Line(r)).Prepend(new(heads, true)));
        if ((definition.S("ReportSource") ?? "").Replace(" ", "").ToUpperInvariant() == "ENROLLMENTVERIFICATION")
        {
            var (text, courses) = EnrollmentLetter(db, student, db.Find("Terms", termId ?? request.N("TermId")));
            lines.AddRange([new(["To whom it may concern:"]), new([text])]);
            if (courses.Count > 0) Table(["Course", "Title", "Credits", "Status"], courses);
            lines.Add(new(["Office of the Registrar"]));
        }
        else
        {
            var (terms, summary) = Transcript(db, student);
            foreach (var (heading, courses, foot) in terms)
            {
                lines.Add(new([heading], true));
                Table(["Course", "Title", "Credits", "Grade"], courses);
                if (foot is not null) lines.Add(new([foot]));
            }
            lines.Add(new([summary], true));
        }
        Fonts.Use();
        using var document = new PdfDocument();
        document.Info.Title = definition.S("Name");
        var regular = new XFont("DejaVu Sans", 10, XFontStyleEx.Regular);
        var bold = new XFont("DejaVu Sans", 10, XFontStyleEx.Bold);
        XGraphics? gfx = null;
        var y = 0.0;
        void NewPage()
        {
            gfx?.Dispose();
            gfx = XGraphics.FromPdfPage(document.AddPage());
            gfx.DrawString(db.Find("Institutions", student.I("InstitutionId"))?.S("Name") ?? "", new XFont("DejaVu Sans", 16, XFontStyleEx.Bold), XBrushes.Black, 60, 70);
            gfx.DrawString(definition.S("Name")!, new XFont("DejaVu Sans", 13, XFontStyleEx.Bold), XBrushes.Black, 60, 92);
            gfx.DrawString($"{db.PersonName(student.I("PersonId"))}  ·  {student.S("StudentIdentifier")}  ·  {db.Find("Programs", student.I("ProgramId"))?.S("Name")}", regular, XBrushes.Black, 60, 112);
            gfx.DrawString($"Issued {db.Now.ToString("MMMM d, yyyy", CultureInfo.InvariantCulture)}", regular, XBrushes.Black, 60, 126);
            y = 160;
        }
        NewPage();
        double[] columns = [60, 130, 400, 460];
        foreach (var line in lines)
        {
            var font = line.Bold ? bold : regular;
            var rows = line.Cells.Length == 1 ? Wrap(gfx!, line.Cells[0], font, 475) : [line.Cells];
            foreach (var row in rows)
            {
                if (y > 760) NewPage();
                for (var i = 0; i < row.Length; i++) gfx!.DrawString(row[i], font, XBrushes.Black, columns[i], y);
                y += 15;
            }
            if (line.Cells.Length == 1) y += 6;
        }
        gfx!.Dispose();
        using var stream = new MemoryStream();
        document.Save(stream);
        return stream.ToArray();
    }

    static List<string[]> Wrap(XGraphics gfx, string text, XFont font, double width)
    {
        var rows = new List<string[]>();
        var current = "";
        foreach (var word in text.Split(' '))
        {
            var next = current.Length == 0 ? word : current + " " + word;
            if (current.Length > 0 && gfx.MeasureString(next, font).Width > width)
            {
                rows.Add([current]);
                next = word;
            }
            current = next;
        }
        rows.Add([current]);
        return rows;
    }

    static string Credits(decimal credits) => credits.ToString("0.##", CultureInfo.InvariantCulture);

    /// <summary>
    /// The unofficial transcript, for the report service and the generated document: transfer credit, then each term's courses
    /// not dropped with their grades (IP while in progress) and the term GPA; last the GPAs and credits of the degree progress.
    /// </summary>
    public static (List<(string Heading, List<string[]> Courses, string? Foot)> Terms, string Summary) Transcript(Store db, JsonObject student)
    {
        var terms = Registrations(db, student.I("Id")).Where(r => r.Registration.S("Status") != "Dropped").GroupBy(r => db.Find("Terms", r.Section?.I("TermId")))
            .OrderBy(g => g.Key?.D("StartDate") ?? DateTime.MinValue).Select(g =>
            {
                var gpa = StudentPortal.Gpa(db, g.Select(r => r.Registration));
                return (g.Key?.S("Name") ?? "Transfer credit", g.Select(r => new[] { r.Course.S("Code")!, r.Course.S("Name")!, Credits(r.Course.M("Credits")), r.Registration.S("Grade") ?? "IP" }).ToList(),
                    g.Key is null ? null : gpa is null ? "Term GPA: none yet" : string.Create(CultureInfo.InvariantCulture, $"Term GPA {gpa:0.00}"));
            }).ToList();
        var progress = StudentPortal.Progress(db, student);
        return (terms, string.Create(CultureInfo.InvariantCulture,
            $"Overall GPA {(decimal)progress["OverallGpa"]!:0.00} · Institutional GPA {(decimal)progress["InstitutionalGpa"]!:0.00} · Credits earned {(double)progress["CreditsComplete"]!:0.##}"));
    }

    /// <summary>The letter, for the report service and the generated document, that the student is enrolled for the term, with the term's courses not dropped.</summary>
    public static (string Text, List<string[]> Courses) EnrollmentLetter(Store db, JsonObject student, JsonObject? term)
    {
        var name = $"{db.PersonName(student.I("PersonId"))} (student ID {student.S("StudentIdentifier")})";
        var courses = term is null ? [] : Registrations(db, student.I("Id")).Where(r => r.Section?.I("TermId") == term.I("Id") && r.Registration.S("Status") != "Dropped").ToList();
        return (courses.Count == 0 ? $"{name} is not registered for {term?.S("Name") ?? "the requested term"}."
            : $"This letter verifies that {name} is enrolled in the {db.Find("Programs", student.I("ProgramId"))?.S("Name")} program as a "
              + $"{student.S("EnrollmentLevelStatusName")?.ToLowerInvariant()} student for {term!.S("Name")} ({term.D("StartDate"):MMMM d, yyyy} to {term.D("EndDate"):MMMM d, yyyy}), "
              + $"registered for {courses.Count} courses, {Credits(courses.Sum(c => c.Course.M("Credits")))} credits:",
            courses.Select(c => new[] { c.Course.S("Code")!, c.Course.S("Name")!, Credits(c.Course.M("Credits")), c.Registration.S("Status")! }).ToList());
    }
}
