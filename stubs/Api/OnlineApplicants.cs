// Stand-in for the back-end API: the Admissions module's online-applicant routes (port 44319), written from the Applicant Portal's calls.
// Mail that the real back end would send (the continue-app link after sign-up, password recovery) is written to the log and to Outbox.
using System.Text.Json.Nodes;

namespace WelreVio.Stubs.Api;

public static class OnlineApplicants
{
    public static void Map(RouteGroupBuilder api)
    {
        var online = api.MapGroup("OnlineApplicants");

        // The institution's applicant-portal branding; JSON null for an unknown id.
        online.MapGet("Institutions/{id:int}", (Store db, int id) =>
            db.Find("Institutions", id) is { } institution && db.T("ApplicantPortals").FirstOrDefault(p => p.I("InstitutionId") == id) is { } portal
                ? Results.Json(new
                {
                    Id = id, PageHeading = institution.S("PageHeading"), ApplicantPortalPageHeading = portal.S("PageHeading"),
                    ApplicantPortalLogoFileUrl = portal.S("LogoFileUrl"), ApplicantPortalBackgroundColor = portal.S("BackgroundColor")
                })
                : Results.Text("null", "application/json"));

        // Any seeded table as combo-box options.
        online.MapGet("SelectLists/{name}", (Store db, string name) =>
            db.Root.ContainsKey(name) ? Options(db.T(name)) : []);

        online.MapGet("SelectLists/Campuses/Program/{programId:int}", (Store db, int programId) =>
            Options(db.T("Campuses").Where(c => db.Find("Programs", programId) is not { } program || c.I("InstitutionId") == program.I("InstitutionId"))));

        online.MapGet("CustomFieldDefinitions", (Store db, string module, int institutionId) =>
            db.T("CustomFieldDefinitions").Where(d => d.Ids("InstitutionIds").Contains(institutionId)
                && d["Modules"]!.AsArray().Any(m => (string?)m!["ModuleName"] == module)));

        online.MapGet("LeadApplications", (Store db) => db.T("LeadApplications").Select(a => new
        {
            Id = a.I("Id"), Code = a.S("Code"), Name = a.S("Name"), InstitutionId = a.I("InstitutionId"), IsActive = a.B("IsActive")
        }));

        online.MapGet("LeadApplications/Institution/{institutionId:int}", (Store db, int institutionId) =>
            db.T("LeadApplications").FirstOrDefault(a => a.I("InstitutionId") == institutionId) is { } application ? Results.Json(application) : Results.NotFound());

        // A lead is kept when it names the person to contact; the portal counts only the body "true" as success.
        online.MapPost("LeadApplications/Submit", (Store db, JsonObject lead) =>
        {
            if (new[] { "FirstName", "LastName", "EmailAddress" }.Any(k => string.IsNullOrWhiteSpace(lead.S(k)))) return false;
            lead["Id"] = db.NextId("Leads");
            lead["DateSubmitted"] = DateTimeOffset.Now.ToString("o");
            db.Table("Leads").Add(lead);
            return true;
        });

        online.MapGet("HighSchools/Institution/{institutionId:int}", (Store db, int institutionId) =>
            HighSchools(db.T("HighSchools").Where(h => h.Ids("InstitutionIds").Contains(institutionId))));
        online.MapGet("HighSchools/Top/{amount:int}", (Store db, int amount) => HighSchools(db.T("HighSchools")).Take(amount));
        online.MapGet("HighSchools/{id:int}", (Store db, int id) => db.Find("HighSchools", id) is { } school ? Results.Json(school) : Results.NotFound());
        // The combo box searches without the OnlineApplicants prefix.
        api.MapPost("HighSchools/Search", (Store db, JsonObject request) =>
            HighSchools(db.T("HighSchools").Where(h => h.S("Name")!.Contains(request.S("Name") ?? "", StringComparison.OrdinalIgnoreCase))));

        online.MapGet("ProgramApplications", (Store db) => db.T("ProgramApplications").Select(a => new
        {
            Id = a.I("Id"), Code = a.S("Code"), Name = a.S("Name"), InstitutionId = a.I("InstitutionId"), IsActive = a.B("IsActive"), Programs = a["Programs"]
        }));
        online.MapGet("ProgramApplications/{id:int}", (Store db, int id) =>
            db.Find("ProgramApplications", id) is { } application ? Results.Json(application) : Results.NotFound());
        online.MapGet("ProgramApplications/0/Programs/{programId:int}", (Store db, int programId) =>
            db.T("ProgramApplications").FirstOrDefault(a => a["Programs"]!.AsArray().Any(p => (int)p!["Id"]! == programId)) is { } application
                ? Results.Json(application) : Results.NotFound());

        online.MapGet("Programs/{programId:int}/ApplicantDocumentDefinitions", (Store db, int programId) =>
            db.T("ProgramDocumentDefinitions").Where(d => d.I("ProgramId") == programId));

        MapApplicants(online.MapGroup("Applicants"));
    }

    static void MapApplicants(RouteGroupBuilder applicants)
    {
        // Sign-up: a new applicant with no password yet, mailed a link to set one.
        applicants.MapPost("", (Store db, HttpContext context, JsonObject body) =>
        {
            var email = body.S("PersonalEmailAddress")?.Trim();
            var institutionId = body.N("InstitutionId") ?? 0;
            if (string.IsNullOrEmpty(email) || string.IsNullOrWhiteSpace(body.S("FirstName")) || string.IsNullOrWhiteSpace(body.S("LastName"))
                || db.Find("Institutions", institutionId) is null) return Results.BadRequest();
            if (FindByEmail(db, email, institutionId) is not null) return Results.Conflict();
            var applicant = new JsonObject(db.Root.Options)
            {
                ["Id"] = db.NextId("Applicants"), ["PersonId"] = db.T("Applicants").Select(a => a.I("PersonId")).DefaultIfEmpty(299).Max() + 1,
                ["InstitutionId"] = institutionId, ["FirstName"] = body.S("FirstName"), ["LastName"] = body.S("LastName"),
                ["PersonalEmailAddress"] = email, ["Password"] = null, ["AuthToken"] = Guid.NewGuid().ToString(), ["ProgramId"] = null,
                ["HighSchoolIds"] = new JsonArray(), ["DateSubmitted"] = null
            };
            db.Table("Applicants").Add(applicant);
            Mail(db, context, applicant, "Continue your application", "continue-app");
            return Results.Ok();
        });

        applicants.MapGet("Token/{token}", (Store db, string token) =>
            db.T("Applicants").FirstOrDefault(a => a.S("AuthToken") == token) is { } a
                ? Results.Json(new { FirstName = a.S("FirstName"), PersonalEmailAddress = a.S("PersonalEmailAddress"), InstitutionId = a.I("InstitutionId") })
                : Results.NotFound());

        applicants.MapGet("{id:int}", (Store db, int id) => db.Find("Applicants", id) is { } a ? Results.Json(Applicant(a)) : Results.NotFound());

        // The applicant's application: the wizard's entries, program, high school and the submission; not who it is or its sign-in.
        applicants.MapPut("{id:int}", (Store db, int id, JsonObject body) =>
        {
            if (db.Find("Applicants", id) is not { } applicant) return Results.NotFound();
            if (body.N("ProgramId") is { } programId && db.Find("Programs", programId) is null) return Results.BadRequest();
            foreach (var (key, value) in body.Where(p => !Fixed.Contains(p.Key)).ToList()) applicant[key] = value?.DeepClone();
            return Results.Ok();
        });

        applicants.MapPut("Credentials", (Store db, JsonObject body) =>
        {
            var password = body.S("Password");
            if (string.IsNullOrEmpty(password) || password != body.S("ConfirmPassword")) return Results.BadRequest();
            if (FindByEmail(db, body.S("PersonalEmailAddress"), body.N("InstitutionId") ?? 0) is not { } applicant) return Results.NotFound();
            applicant["Password"] = password;
            return Results.Ok();
        });

        // Answers the portal's sign-in state with a fresh session token.
        applicants.MapPost("SignIn", (Store db, JsonObject body) =>
        {
            var applicant = db.T("Applicants").FirstOrDefault(a => string.Equals(a.S("PersonalEmailAddress"), body.S("PersonalEmailAddress")?.Trim(), StringComparison.OrdinalIgnoreCase)
                && a.S("Password") is { Length: > 0 } password && password == body.S("Password"));
            if (applicant is null) return Results.Unauthorized();
            return Results.Json(new
            {
                Id = applicant.I("Id"), FirstName = applicant.S("FirstName"), LastName = applicant.S("LastName"),
                PersonalEmailAddress = applicant.S("PersonalEmailAddress"), Token = Guid.NewGuid().ToString(), InstitutionId = applicant.I("InstitutionId")
            });
        });

        // Always OK once a captcha token comes with it (Google's check of the token is not rebuilt), so the answer does not
        // tell whether the address is known; a known one gets a new link.
        applicants.MapPost("RecoverPassword", (Store db, HttpContext context, JsonObject body) =>
        {
            if (string.IsNullOrEmpty(body.S("CaptchaResponse"))) return Results.BadRequest();
            if (FindByEmail(db, body.S("Email"), body.N("InstitutionId") ?? 0) is { } applicant)
            {
                applicant["AuthToken"] = Guid.NewGuid().ToString();
                Mail(db, context, applicant, "Set a new password", "continue-app");
            }
            return Results.Ok();
        });
    }

    static JsonObject? FindByEmail(Store db, string? email, int institutionId) => db.T("Applicants").FirstOrDefault(a =>
        a.I("InstitutionId") == institutionId && string.Equals(a.S("PersonalEmailAddress"), email?.Trim(), StringComparison.OrdinalIgnoreCase));

    /// <summary>What the applicant's PUT leaves as it was.</summary>
    static readonly HashSet<string> Fixed = new(["Id", "PersonId", "InstitutionId", "PersonalEmailAddress", "Password", "AuthToken"], StringComparer.OrdinalIgnoreCase);

    /// <summary>The stored applicant less its password.</summary>
    static JsonObject Applicant(JsonObject a)
    {
        var applicant = a.DeepClone().AsObject();
        applicant.Remove("Password");
        return applicant;
    }

    /// <summary>Records the mail the back end would send, with the portal link it carries.</summary>
    static void Mail(Store db, HttpContext context, JsonObject applicant, string subject, string page)
    {
        var portal = context.Request.Headers.Origin.FirstOrDefault() ?? "http://localhost:5020";
        var link = $"{portal.TrimEnd('/')}/{page}/{applicant.S("AuthToken")}";
        db.Table("Outbox").Add(new JsonObject { ["To"] = applicant.S("PersonalEmailAddress"), ["Subject"] = subject, ["Link"] = link, ["Date"] = DateTimeOffset.Now.ToString("o") });
        context.RequestServices.GetRequiredService<ILoggerFactory>().CreateLogger("Mail")
            .LogInformation("Mail to {To}: {Subject}: {Link}", applicant.S("PersonalEmailAddress"), subject, link);
    }

    static IEnumerable<object> Options(IEnumerable<JsonObject> rows) => rows.Select(r => new { Id = r.I("Id"), Name = r.S("Name") ?? r.S("Code"), Code = r.S("Code") });

    static IEnumerable<object> HighSchools(IEnumerable<JsonObject> rows) => rows.OrderBy(h => h.S("Name")).Select(h => new { Id = h.I("Id"), Name = h.S("Name"), Code = h.S("Code") });
}
