// Stand-in for the back-end API: the DocumentManagement module's online-applicant routes (port 44339), written from the Applicant Portal's calls.
// Uploaded files are kept in memory for the run and served back from the document's image address.
using System.Text.Json.Nodes;

namespace WelreVio.Stubs.Api;

public static class OnlineApplicantDocuments
{
    const int Pending = 1, Received = 2;

    public static void Map(RouteGroupBuilder api)
    {
        api.MapGet("DocumentStatuses", (Store db) => db.T("DocumentStatuses"));

        var online = api.MapGroup("OnlineApplicantDocuments");

        online.MapGet("DocumentDefinitions", (Store db) => db.T("DocumentDefinitions").Select(d => new { Id = d.I("Id"), Code = d.S("Code"), Name = d.S("Name") }));
        online.MapGet("DocumentDefinitions/{id:int}", (Store db, int id) =>
            db.Find("DocumentDefinitions", id) is { } d ? Results.Json(new { Id = d.I("Id"), Code = d.S("Code"), Name = d.S("Name") }) : Results.NotFound());
        online.MapGet("DocumentDefinitions/{id:int}/Extensions", Documents.DefinitionExtensions);

        online.MapGet("Documents", (Store db, HttpContext context) => db.T("ApplicantDocuments").Select(d => Document(db, context, d)));
        online.MapGet("Documents/{id:int}", (Store db, HttpContext context, int id) =>
            db.Find("ApplicantDocuments", id) is { } d ? Results.Json(Document(db, context, d)) : Results.NotFound());

        // The upload form sends one file as "files", of an extension the document's definition allows; the document is then received.
        online.MapPost("Documents/{id:int}/Image", async (Store db, HttpContext context, int id) =>
        {
            if (db.Find("ApplicantDocuments", id) is not { } document) return Results.NotFound();
            var file = (await context.Request.ReadFormAsync()).Files.FirstOrDefault();
            var error = Documents.UploadError(Documents.Definition(db, document), file?.FileName, file?.Length ?? 0);
            if (error != 0) return Results.Json(new { Uploaded = false, ErrorCode = error, StoredFileName = (string?)null });
            using var stream = new MemoryStream();
            await file!.CopyToAsync(stream);
            document["Content"] = Convert.ToBase64String(stream.ToArray());
            document["ContentType"] = file.ContentType;
            document["OriginalFileName"] = file.FileName;
            document["DocumentStatusId"] = Received;
            return Results.Json(new { Uploaded = true, ErrorCode = 0, StoredFileName = ImageUrl(context, id) });
        });

        online.MapGet("Documents/{id:int}/Image", (Store db, int id) =>
            db.Find("ApplicantDocuments", id) is { } d && d.S("Content") is { } content
                ? Results.File(Convert.FromBase64String(content), d.S("ContentType"), d.S("OriginalFileName")) : Results.NotFound());

        online.MapGet("People/{personId:int}/Documents", (Store db, HttpContext context, int personId) =>
            db.T("ApplicantDocuments").Where(d => d.I("PersonId") == personId).Select(d => Document(db, context, d)));

        online.MapPost("People/{personId:int}/Documents", (Store db, HttpContext context, int personId, JsonObject body) =>
        {
            var definitionId = body.N("DocumentDefinitionId") ?? 0;
            if (db.Find("DocumentDefinitions", definitionId) is null) return Results.BadRequest();
            var document = new JsonObject
            {
                ["Id"] = db.NextId("ApplicantDocuments"), ["PersonId"] = personId, ["DocumentDefinitionId"] = definitionId,
                ["DocumentStatusId"] = Pending, ["DateCreated"] = DateTimeOffset.Now.ToString("o")
            };
            db.Table("ApplicantDocuments").Add(document);
            return Results.Json(Document(db, context, document), statusCode: 201);
        });

        // A document whose file was removed goes back to pending; otherwise its received date is kept.
        online.MapPut("People/{personId:int}/Documents/{id:int}", (Store db, int personId, int id, JsonObject body) =>
        {
            if (db.Find("ApplicantDocuments", id) is not { } document || document.I("PersonId") != personId) return Results.NotFound();
            document["DateReceived"] = body["DateReceived"]?.DeepClone();
            if (string.IsNullOrEmpty(body.S("StorageIdentifier")) && string.IsNullOrEmpty(body.S("OriginalFileName")) && document.S("Content") is not null)
            {
                document.Remove("Content");
                document["OriginalFileName"] = null;
                document["DocumentStatusId"] = Pending;
            }
            return Results.Ok();
        });

        online.MapGet("People/{personId:int}/Documents/{id:int}/Reviews", (Store db, int personId, int id) =>
            db.T("ApplicantDocumentReviews").Where(r => r.I("DocumentId") == id));
        online.MapPost("People/{personId:int}/Documents/{id:int}/Reviews", (Store db, int personId, int id, JsonObject review) =>
        {
            review["Id"] = db.NextId("ApplicantDocumentReviews");
            review["DocumentId"] = id;
            db.Table("ApplicantDocumentReviews").Add(review);
            return Results.Ok();
        });
    }

    static string ImageUrl(HttpContext context, int id) => $"{context.Request.Scheme}://{context.Request.Host}/OnlineApplicantDocuments/Documents/{id}/Image";

    static object Document(Store db, HttpContext context, JsonObject d)
    {
        var definition = Documents.Definition(db, d);
        return new
        {
            Id = d.I("Id"), PersonId = d.I("PersonId"), DocumentDefinitionId = d.I("DocumentDefinitionId"), DocumentName = definition.S("Name"),
            DocumentStatusId = d.I("DocumentStatusId"), DocumentStatusName = db.Find("DocumentStatuses", d.I("DocumentStatusId"))?.S("Name"),
            DateCreated = d["DateCreated"], DateReceived = d["DateReceived"], OriginalFileName = d.S("OriginalFileName"),
            StorageIdentifier = d.S("Content") is null ? null : ImageUrl(context, d.I("Id")),
            CanBeUploadedFromPortal = definition.B("CanBeUploadedFromPortal"), CanBeViewedFromPortal = definition.B("CanBeViewedFromPortal")
        };
    }
}
