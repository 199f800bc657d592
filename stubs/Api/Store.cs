// Stand-in for the back-end API, written from this project's calls: the in-memory data (loaded from Data/seed.json at start) and who is calling.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace WelreVio.Stubs.Api;

/// <summary>The signed-in person (null when the token names no seeded person), the student record the call is about, and all of the person's student records.</summary>
public record Caller(string UserName, JsonObject? Person, JsonObject? Student, List<JsonObject> Students);

public class Store
{
    public readonly SemaphoreSlim Gate = new(1, 1);
    public readonly JsonObject Root;
    readonly IConfiguration _config;

    public Store(IConfiguration config, IWebHostEnvironment env)
    {
        _config = config;
        var path = Path.Combine(env.ContentRootPath, config["Api:SeedFile"] ?? "Data/seed.json");
        Root = JsonNode.Parse(File.ReadAllText(path), new JsonNodeOptions { PropertyNameCaseInsensitive = true },
            new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip })!.AsObject();
    }

    /// <summary>Wall-clock time (no offset), or the fixed Api:Now setting.</summary>
    public DateTime Now => DateTime.TryParse(_config["Api:Now"], out var now) ? now : DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Unspecified);

    public JsonArray Table(string name) => (Root[name] ??= new JsonArray()).AsArray();
    public IEnumerable<JsonObject> T(string name) => Table(name).Select(n => n!.AsObject());
    public JsonObject? Find(string name, int? id) => id is null ? null : T(name).FirstOrDefault(o => o.I("Id") == id);
    public int NextId(string name) => T(name).Select(o => o.I("Id")).DefaultIfEmpty(0).Max() + 1;
    public string PersonName(int? personId) => Find("People", personId) is { } p ? $"{p.S("FirstName")} {p.S("LastName")}" : "";

    /// <summary>
    /// A bearer token names the person (its "emails" claim); x-portal-studentid then picks one of that person's
    /// student records, else the person's default one. Without a token, x-portal-studentid names the student.
    /// Null (401) for a bad token or when neither is given.
    /// </summary>
    public Caller? Who(HttpContext context)
    {
        if (context.Items.TryGetValue(nameof(Caller), out var known)) return (Caller?)known;
        Caller? caller = null;
        int.TryParse(context.Request.Headers["x-portal-studentid"], out var headerId);
        var auth = context.Request.Headers.Authorization.ToString();
        if (auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
        {
            var claims = Jwt.Read(auth[7..].Trim(), _config);
            var user = claims?["emails"]?.AsArray().FirstOrDefault()?.ToString();
            if (user != null)
            {
                var person = T("People").FirstOrDefault(p => string.Equals(p.S("UserName"), user, StringComparison.OrdinalIgnoreCase));
                var students = person == null ? [] : T("Students").Where(s => s.I("PersonId") == person.I("Id")).ToList();
                var student = students.FirstOrDefault(s => s.I("Id") == headerId)
                    ?? students.FirstOrDefault(s => s.I("Id") == person?.N("DefaultStudentId")) ?? students.FirstOrDefault();
                caller = new Caller(user, person, student, students);
            }
        }
        else if (Find("Students", headerId) is { } student)
        {
            var person = Find("People", student.I("PersonId"))!;
            caller = new Caller(person.S("UserName"), person, student, T("Students").Where(s => s.I("PersonId") == person.I("Id")).ToList());
        }
        context.Items[nameof(Caller)] = caller;
        return caller;
    }

    /// <summary>The caller's own student record for a route id; 0 or -1 mean the current one. Null for anyone else's.</summary>
    public JsonObject? StudentFor(HttpContext context, int id)
    {
        var caller = Who(context)!;
        return id <= 0 ? caller.Student : caller.Students.FirstOrDefault(s => s.I("Id") == id);
    }
}

public static class JsonObjectExtensions
{
    public static int I(this JsonObject o, string key) => (int)o[key]!;
    public static int? N(this JsonObject o, string key) => (int?)o[key];
    public static string? S(this JsonObject o, string key) => (string?)o[key];
    public static decimal M(this JsonObject o, string key) => (decimal?)o[key] ?? 0;
    public static bool B(this JsonObject o, string key) => (bool?)o[key] ?? false;
    public static DateTime? D(this JsonObject o, string key) => o[key] is null ? null : DateTime.Parse((string)o[key]!, CultureInfo.InvariantCulture);
    public static IEnumerable<int> Ids(this JsonObject o, string key) => o[key]?.AsArray().Select(n => (int)n!) ?? [];
}
