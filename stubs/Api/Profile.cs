// Stand-in for the back-end API, written from this project's calls: the endpoints of the Student Portal's consent, login disabled and profile.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace WelreVio.Stubs.Api;

public static class Profile
{
    static readonly string[] PersonFields =
    [
        "FirstName", "LastName", "AdditionalLastName", "Title", "PreferredName", "MiddleName", "Suffix", "GenderId", "SexId", "MaritalStatusId",
        "RaceId", "EthnicityId", "NationalityId", "MilitaryTypeId", "PronounId", "BirthDate", "CitizenshipId", "VisaStatusId", "VisaStatusDate",
        "BlockFERPAInformation", "SendtoFaServicer", "PushtoFaServicer"
    ];

    public record IdentifierValue(int Id, int IdentificationTypeId, string? IdentificationValue);
    public record IdentifiersMessage(int PersonId, List<IdentifierValue> IdentifierModels);
    public record PeopleMessage(List<JsonObject> Values);
    public record AddressValue(int Id, int AddressTypeId, int? CountryId, string? Address, string? Address2, string? City, string? State, string? Zip);
    public record AddressesMessage(List<AddressValue> Values);
    public record ContactValue(int Id, string? FirstName, string? LastName, string? Email, string? PhoneNumber, int RelationshipTypeId, bool IsEmergencyContact);
    public record ContactsMessage(List<ContactValue> Contacts);
    public record ReleaseValue(int Id, List<int>? StudentInformationReleaseTypes, bool AllowRelease, string? GrantedToName, int RelationshipTypeId);
    public record ReleasesMessage(bool HasConfirmedDisclosureAndConsent, List<ReleaseValue>? StudentInformationReleases);

    /// <summary>The caller's own person record for a route id (0 means the caller); null (404) for anyone else's.</summary>
    static JsonObject? Me(Store db, HttpContext context, int personId) =>
        db.Who(context)!.Person is { } person && (personId <= 0 || person.I("Id") == personId) ? person : null;

    static IResult Invalid(string field, string message) => Results.ValidationProblem(new Dictionary<string, string[]> { [field] = [message] });

    public static void Map(Func<string, bool, RouteGroupBuilder> module)
    {
        var portal = module("StudentPortal", true);
        var academics = module("Academics", true);
        var config = module("SystemConfiguration", true);
        var communications = module("Communications", true);
        var admissions = module("Admissions", true);

        // The picture is kept as a data URL, which the portal shows as the image's address.
        portal.MapPost("Profile/ProfilePicture", async (Store db, HttpContext context) =>
        {
            var me = db.Who(context)!;
            if (me.Person is null) return Results.NotFound();
            var file = (await context.Request.ReadFormAsync()).Files.GetFile("files");
            var errorCode = file is null ? 1
                : file.ContentType is not ("image/jpeg" or "image/png") ? 2
                : file.Length > 2 * 1024 * 1024 ? 3
                : db.Find("Institutions", me.Student?.I("InstitutionId"))?.B("StudentPortalAllowStudentPhotoUpload") != true ? 4 : 0;
            if (errorCode != 0) return Results.Json(new { Uploaded = false, ErrorCode = errorCode, StoredFileName = (string?)null });
            using var bytes = new MemoryStream();
            await file!.CopyToAsync(bytes);
            me.Person["PathToPicture"] = $"data:{file.ContentType};base64,{Convert.ToBase64String(bytes.ToArray())}";
            return Results.Json(new { Uploaded = true, ErrorCode = 0, StoredFileName = file.FileName });
        });

        portal.MapDelete("Profile/ProfilePicture", (Store db, HttpContext context) =>
        {
            var person = db.Who(context)!.Person;
            if (string.IsNullOrEmpty(person?.S("PathToPicture"))) return Results.NotFound();
            person["PathToPicture"] = "";
            return Results.Ok();
        });

        // The consent's acceptance date is that of the student's latest acceptance of a login consent in force.
        academics.MapGet("Students/{studentId:int}", (Store db, HttpContext context, int studentId) =>
        {
            var student = db.StudentFor(context, studentId);
            if (student is null) return Results.NotFound();
            var person = db.Find("People", student.I("PersonId"))!;
            var login = db.T("TermsOfUse").Where(t => t.S("Scope") == "LOGIN" && !(t.D("ExpirationDate") <= db.Now)).Select(t => t.I("Id")).ToList();
            var status = db.Find("StudentStatuses", student.I("StatusId"));
            return Results.Json(new
            {
                Id = student.I("Id"), PersonId = person.I("Id"), PortalUserId = person.N("PortalUserId"), Name = db.PersonName(person.I("Id")),
                FirstName = person.S("FirstName"), PreferredName = person.S("PreferredName"), LastName = person.S("LastName"),
                EmailAddress = person.S("EmailAddress"), PersonalEmailAddress = person.S("PersonalEmailAddress"), StudentIdentifier = student.S("StudentIdentifier"),
                ProgramId = student.I("ProgramId"), ProgramName = db.Find("Programs", student.I("ProgramId"))?.S("Name"),
                CampusId = student.I("CampusId"), CampusName = db.Find("Campuses", student.I("CampusId"))?.S("Name"), InstitutionId = student.I("InstitutionId"),
                StatusId = student.I("StatusId"), StatusName = status?.S("Name"), StudentStatusName = status?.S("Name"),
                StartTermId = student.I("StartTermId"), StartTermName = db.Find("Terms", student.I("StartTermId"))?.S("Name"),
                CatalogId = student.I("CatalogId"), CatalogName = student.S("CatalogName"),
                DateConfirmedDisclosureAndConsent = db.T("AcceptedTermsOfUse").Where(a => a.I("StudentId") == student.I("Id") && login.Contains(a.I("TermOfUseId")))
                    .Select(a => a.D("DateAccepted")).Max()
            });
        });

        academics.MapGet("Students/{studentId:int}/StudentInformationReleases", (Store db, HttpContext context, int studentId) =>
            db.StudentFor(context, studentId) is { } student
                ? Results.Json(db.T("InformationReleases").Where(r => r.I("StudentId") == student.I("Id")))
                : Results.NotFound());

        // The student's whole list: rows left out are withdrawn, rows without a stored id are new.
        academics.MapPut("Students/{studentId:int}/StudentInformationReleases", (Store db, HttpContext context, int studentId, ReleasesMessage body) =>
        {
            var student = db.StudentFor(context, studentId);
            if (student is null) return Results.NotFound();
            var releases = body.StudentInformationReleases ?? [];
            foreach (var r in releases)
            {
                if (string.IsNullOrWhiteSpace(r.GrantedToName)) return Invalid("GrantedToName", "Enter the name of the person the information is released to.");
                if (db.Find("RelationshipTypes", r.RelationshipTypeId) is null) return Invalid("RelationshipTypeId", $"Choose the relationship of {r.GrantedToName}.");
                if (r.StudentInformationReleaseTypes is not { Count: > 0 } types || types.Any(t => db.Find("DocumentInformationTypes", t) is null))
                    return Invalid("StudentInformationReleaseTypes", $"Choose the information released to {r.GrantedToName}.");
            }
            var table = db.Table("InformationReleases");
            var id = db.NextId("InformationReleases");
            var mine = db.T("InformationReleases").Where(r => r.I("StudentId") == student.I("Id")).ToList();
            foreach (var old in mine) table.Remove(old);
            foreach (var r in releases)
            {
                table.Add(new JsonObject
                {
                    ["Id"] = mine.Any(m => m.I("Id") == r.Id) ? r.Id : id++, ["StudentId"] = student.I("Id"),
                    ["StudentInformationReleaseTypes"] = new JsonArray(r.StudentInformationReleaseTypes!.Distinct().Select(t => (JsonNode)t).ToArray()),
                    ["AllowRelease"] = r.AllowRelease, ["GrantedToName"] = r.GrantedToName!.Trim(), ["RelationshipTypeId"] = r.RelationshipTypeId
                });
            }
            return Results.Ok();
        });

        academics.MapGet("Students/0/DocumentInformationTypes", (Store db) => db.Table("DocumentInformationTypes"));

        config.MapGet("Organization/PersonalIdConfiguration", (Store db) => db.Root["PersonalIdConfiguration"]);

        config.MapGet("ReferenceTypes/RelationshipTypes", (Store db) => db.Table("RelationshipTypes"));

        config.MapGet("Countries", (Store db, bool? activeOnly) =>
            db.T("Countries").Where(c => activeOnly != true || c.B("IsActive")).Select(c => new { Id = c.I("Id"), RefItemType = "Country", Name = c.S("Name"), Code = c.S("Code") }));

        config.MapGet("People/{personId:int}", (Store db, HttpContext context, int personId) =>
        {
            var person = Me(db, context, personId);
            if (person is null) return Results.NotFound();
            var model = new JsonObject { ["Id"] = personId, ["StudentIdentifier"] = db.Who(context)!.Student?.S("StudentIdentifier") };
            foreach (var field in PersonFields) model[field] = person[field == "BirthDate" ? "DateOfBirth" : field]?.DeepClone();
            foreach (var flag in new[] { "BlockFERPAInformation", "SendtoFaServicer", "PushtoFaServicer" }) model[flag] = person.B(flag);
            model["FullName"] = string.Join(" ", new[] { person.S("FirstName"), person.S("MiddleName"), person.S("LastName"), person.S("Suffix") }.Where(n => !string.IsNullOrWhiteSpace(n)));
            return Results.Json(model);
        });

        config.MapPut("People", (Store db, HttpContext context, PeopleMessage body) =>
        {
            foreach (var values in body.Values)
            {
                string? Value(string key) => values.FirstOrDefault(v => string.Equals(v.Key, key, StringComparison.OrdinalIgnoreCase)).Value?.ToString();
                var person = Me(db, context, int.TryParse(Value("Id"), out var id) ? id : 0);
                if (person is null) return Results.NotFound();
                if (string.IsNullOrWhiteSpace(Value("FirstName")) || string.IsNullOrWhiteSpace(Value("LastName"))) return Invalid("Name", "First and last name are required.");
                if (DateTime.TryParse(Value("BirthDate"), out var born) && born > db.Now) return Invalid("BirthDate", "The birth date cannot be in the future.");
            }
            foreach (var values in body.Values)
            {
                var person = Me(db, context, (int)values.First(v => string.Equals(v.Key, "Id", StringComparison.OrdinalIgnoreCase)).Value!)!;
                foreach (var field in PersonFields)
                {
                    var sent = values.FirstOrDefault(v => string.Equals(v.Key, field, StringComparison.OrdinalIgnoreCase));
                    if (sent.Key != null) person[field == "BirthDate" ? "DateOfBirth" : field] = sent.Value?.DeepClone();
                }
            }
            return Results.Ok();
        });

        config.MapGet("People/{personId:int}/Addresses", (Store db, HttpContext context, int personId) =>
            Me(db, context, personId) is null ? Results.NotFound() : Results.Json(db.T("Addresses").Where(a => a.I("PersonId") == personId).Select(a => new
            {
                Id = a.I("Id"), PersonId = personId, AddressTypeId = a.I("AddressTypeId"), AddressTypeName = db.Find("AddressTypes", a.I("AddressTypeId"))?.S("Name"),
                CountryId = a.N("CountryId"), CountryName = db.Find("Countries", a.N("CountryId"))?.S("Name"),
                Address = a.S("Address"), Address2 = a.S("Address2"), City = a.S("City"), State = a.S("State"), Zip = a.S("Zip")
            })));

        // Stored rows are updated; a new row is added only once something is filled in.
        config.MapPut("People/{personId:int}/Addresses", (Store db, HttpContext context, int personId, AddressesMessage body) =>
        {
            if (Me(db, context, personId) is null) return Results.NotFound();
            foreach (var a in body.Values)
            {
                if (db.Find("AddressTypes", a.AddressTypeId) is null) return Invalid("AddressTypeId", "Unknown address type.");
                if (a.Id > 0 && db.Find("Addresses", a.Id)?.I("PersonId") != personId) return Results.NotFound();
                if (a.CountryId is not null && db.Find("Countries", a.CountryId)?.B("IsActive") != true) return Invalid("CountryId", "Choose a country from the list.");
            }
            foreach (var a in body.Values)
            {
                var row = db.Find("Addresses", a.Id);
                if (row is null)
                {
                    if (new[] { a.Address, a.Address2, a.City, a.State, a.Zip }.All(string.IsNullOrWhiteSpace) && a.CountryId is null) continue;
                    row = new JsonObject { ["Id"] = db.NextId("Addresses"), ["PersonId"] = personId, ["AddressTypeId"] = a.AddressTypeId };
                    db.Table("Addresses").Add(row);
                }
                row["Address"] = a.Address; row["Address2"] = a.Address2; row["City"] = a.City; row["State"] = a.State; row["Zip"] = a.Zip; row["CountryId"] = a.CountryId;
            }
            return Results.Ok();
        });

        // One row per identification type, with the person's value where one is on file.
        config.MapGet("People/{personId:int}/Identifiers", (Store db, HttpContext context, int personId) =>
            Me(db, context, personId) is null ? Results.NotFound() : Results.Json(db.T("IdentificationTypes").Select(t =>
            {
                var stored = db.T("PersonIdentifiers").FirstOrDefault(i => i.I("PersonId") == personId && i.I("IdentificationTypeId") == t.I("Id"));
                return new { Id = stored?.I("Id") ?? 0, IdentificationTypeId = t.I("Id"), IdentificationTypeName = t.S("Name"), IdentificationValue = stored?.S("IdentificationValue") };
            })));

        config.MapPut("People/{personId:int}/Identifiers", (Store db, HttpContext context, int personId, IdentifiersMessage body) =>
        {
            if (Me(db, context, personId) is null || body.PersonId != personId) return Results.NotFound();
            foreach (var i in body.IdentifierModels.Where(i => !string.IsNullOrWhiteSpace(i.IdentificationValue)))
            {
                var type = db.Find("IdentificationTypes", i.IdentificationTypeId);
                if (type is null) return Invalid("IdentificationTypeId", "Unknown identification type.");
                if (!Regex.IsMatch(i.IdentificationValue!.Trim(), type.S("Pattern")!))
                    return Invalid("IdentificationValue", $"{type.S("Name")}: enter it as {type.S("Format")}.");
            }
            foreach (var i in body.IdentifierModels.Where(i => !string.IsNullOrWhiteSpace(i.IdentificationValue)))
            {
                var stored = db.T("PersonIdentifiers").FirstOrDefault(s => s.I("PersonId") == personId && s.I("IdentificationTypeId") == i.IdentificationTypeId);
                if (stored is null)
                {
                    stored = new JsonObject { ["Id"] = db.NextId("PersonIdentifiers"), ["PersonId"] = personId, ["IdentificationTypeId"] = i.IdentificationTypeId };
                    db.Table("PersonIdentifiers").Add(stored);
                }
                stored["IdentificationValue"] = i.IdentificationValue!.Trim();
            }
            return Results.Ok();
        });

        communications.MapGet("People/{personId:int}/Contacts", (Store db, HttpContext context, int personId) =>
            Me(db, context, personId) is not { } person ? Results.NotFound() : Results.Json(db.T("Contacts").Where(c => c.I("PersonId") == person.I("Id")).Select(c =>
            {
                var copy = c.DeepClone().AsObject();
                copy.Remove("PersonId");
                return copy;
            })));

        // The person's whole list: contacts left out are removed, rows without a stored id are new.
        communications.MapPost("People/{personId:int}/Contacts", (Store db, HttpContext context, int personId, ContactsMessage body) =>
        {
            if (Me(db, context, personId) is null) return Results.NotFound();
            foreach (var c in body.Contacts)
            {
                if (new[] { c.FirstName, c.LastName, c.PhoneNumber }.Any(string.IsNullOrWhiteSpace)) return Invalid("Contacts", "Each contact needs a first name, a last name and a phone number.");
                if (db.Find("RelationshipTypes", c.RelationshipTypeId) is null) return Invalid("RelationshipTypeId", $"Choose the relationship of {c.FirstName} {c.LastName}.");
                if (!string.IsNullOrEmpty(c.Email) && !Regex.IsMatch(c.Email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$")) return Invalid("Email", $"{c.Email} is not an email address.");
            }
            var table = db.Table("Contacts");
            var id = db.NextId("Contacts");
            var mine = db.T("Contacts").Where(c => c.I("PersonId") == personId).ToList();
            foreach (var old in mine) table.Remove(old);
            foreach (var c in body.Contacts)
            {
                table.Add(new JsonObject
                {
                    ["Id"] = mine.Any(m => m.I("Id") == c.Id) ? c.Id : id++, ["PersonId"] = personId, ["FirstName"] = c.FirstName!.Trim(), ["LastName"] = c.LastName!.Trim(),
                    ["RelationshipTypeId"] = c.RelationshipTypeId, ["PhoneNumber"] = c.PhoneNumber!.Trim(), ["Email"] = c.Email, ["IsEmergencyContact"] = c.IsEmergencyContact
                });
            }
            return Results.Ok();
        });

        admissions.MapGet("ReferenceTypes/{type}", (Store db, string type) =>
        {
            var items = db.T("ReferenceTypes").Where(r => string.Equals(r.S("Type"), type, StringComparison.OrdinalIgnoreCase)).ToList();
            return items.Count == 0 ? Results.NotFound() : Results.Json(items.Select(r => new { Id = r.I("Id"), Name = r.S("Name"), Code = r.S("Code") }));
        });
    }
}
