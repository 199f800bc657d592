// Stand-in for the back-end API, written from this project's calls: the endpoints of the Student Portal's grades, class schedule, available jobs and advisor contact.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace WelreVio.Stubs.Api;

public static class Records
{
    public static void Map(Func<string, bool, RouteGroupBuilder> module)
    {
        module("StudentPortal", true).MapGet("Students/courses", (Store db, HttpContext context) =>
        {
            var student = db.Who(context)!.Student;
            return student is null ? Results.NotFound() : Results.Json(StudentCourses(db, student));
        });

        // OData over the caller's own student records: $Filter=id eq n, then $Select/$Expand shape the answer.
        module("Query", true).MapGet("Students", (Store db, HttpContext context) =>
        {
            var query = context.Request.Query;
            var filter = Regex.Match(query["$Filter"].ToString(), @"^\s*id\s+eq\s+(-?\d+)\s*$", RegexOptions.IgnoreCase);
            if (query.ContainsKey("$Filter") && !filter.Success) return Results.BadRequest("Only $Filter=id eq <number> is understood.");
            var students = db.Who(context)!.Students.Where(s => !filter.Success || s.I("Id") == int.Parse(filter.Groups[1].Value));
            var value = new JsonArray(students.Select(s => Shape(StudentNode(db, s), query["$Select"], query["$Expand"])).ToArray());
            return Results.Json(new JsonObject { ["@odata.context"] = "$metadata#Students", ["value"] = value });
        });

        // Open now: flagged open, already posted and not yet closed.
        module("CareerServices", true).MapGet("EmployerJobs/OpenPositions", (Store db) =>
            Results.Json(db.T("EmployerJobs").Where(j => j.B("IsOpen") && !(j.D("PostedDate") > db.Now) && !(j.D("ClosingDate") < db.Now.Date))
                .OrderByDescending(j => j.D("PostedDate")).Select(j => new
                {
                    Id = j.I("Id"), Name = j.S("Title"), Code = $"JOB{j.I("Id"):000}", IsActive = true, JobTitle = j.S("Title"),
                    DateAvailable = j["PostedDate"], DateClosed = j["ClosingDate"], JobStatus = "Open", JobType = j.S("JobType"), JobTypeActive = true,
                    ApplicationInstructions = j.S("ApplicationInstructions"), EmployerId = j.I("EmployerId"), Employer = j.S("EmployerName")
                })));

        // A message from the signed-in person to another person; the text is required.
        module("Communications", true).MapPost("People/{personId:int}/WebRequests", (Store db, HttpContext context, int personId, JsonObject body) =>
        {
            var me = db.Who(context)!.Person;
            if (me is null || me.I("Id") != personId) return Results.NotFound();
            if (string.IsNullOrWhiteSpace(body.S("Text")))
                return Results.ValidationProblem(new Dictionary<string, string[]> { ["Text"] = ["The message text is required."] });
            if (db.Find("People", body.N("RecipientId")) is null)
                return Results.ValidationProblem(new Dictionary<string, string[]> { ["RecipientId"] = ["The recipient is unknown."] });
            var message = new JsonObject
            {
                ["Id"] = db.NextId("WebRequests"), ["SenderId"] = personId, ["SenderEntityId"] = body.N("SenderEntityId"), ["SenderRoleTypeId"] = body.N("SenderRoleTypeId"),
                ["RecipientId"] = body.N("RecipientId"), ["RecipientEntityId"] = body.N("RecipientEntityId"), ["RecipientRoleTypeId"] = body.N("RecipientRoleTypeId"),
                ["SenderName"] = db.PersonName(personId), ["RecipientName"] = db.PersonName(body.N("RecipientId")), ["Text"] = body.S("Text"),
                ["ReplyToMessageId"] = body.N("ReplyToMessageId"), ["IsRead"] = false, ["DateAdded"] = new DateTimeOffset(db.Now).ToString("o")
            };
            db.Table("WebRequests").Add(message);
            return Results.Json(message);
        });
    }

    /// <summary>
    /// The student's courses: one row per registration (with its term, section, grade and status code), then one row,
    /// required and not yet registered, for each course of the program that has no registration. A drop stands for its
    /// course only while it is the course's latest registration, so a course dropped and registered again shows once; a
    /// dropped or withdrawn course has no registered term, so the registration form offers its sections again.
    /// </summary>
    public static List<JsonObject> StudentCourses(Store db, JsonObject student)
    {
        var program = db.Find("Programs", student.I("ProgramId"));
        var registrations = db.T("Registrations").Where(r => r.I("StudentId") == student.I("Id")).ToList();
        var latest = registrations.GroupBy(r => CourseOf(db, r)).Select(g => g.Last()).ToHashSet();
        var rows = registrations.Where(r => r.S("Status") != "Dropped" || latest.Contains(r)).Select(r =>
        {
            var section = db.Find("Sections", r.N("SectionId"));
            var course = db.Find("Courses", CourseOf(db, r))!;
            var term = db.Find("Terms", section?.I("TermId"));
            var row = CourseRow(db, student, program, course);
            var status = StatusCode(r.S("Status"), r.S("Grade"), term, db.Now);
            row["Id"] = r.I("Id");
            row["StudentTermCourseSectionId"] = section is null ? null : r.I("Id");
            row["TermCourseSectionId"] = status.StartsWith('I') ? null : section?.I("Id");
            row["TermCourseSectionStatusId"] = section?.I("StatusId");
            row["Status"] = status;
            row["StatusName"] = StatusNames.GetValueOrDefault(status, r.S("Status") ?? "");
            row["CampusId"] = section?.I("CampusId") ?? student.I("CampusId");
            row["CampusName"] = db.Find("Campuses", section?.I("CampusId") ?? student.I("CampusId"))?.S("Name");
            row["TermName"] = term?.S("Name") ?? r.S("TransferInstitution") ?? "";
            row["TermCode"] = term?.S("Code") ?? "";
            row["SectionCode"] = section?.S("SectionCode") ?? "";
            row["StartDate"] = term?.S("StartDate");
            row["RegisteredTermId"] = status.StartsWith('I') ? null : term?.I("Id");
            row["TermStartDate"] = term?.S("StartDate");
            row["TermEndDate"] = term?.S("EndDate");
            row["TermNameAndStartDate"] = term is null ? null : $"{term.S("Name")} ({term.S("StartDate")})";
            row["LetterGrade"] = r.S("Grade");
            row["PrimaryFaculty"] = section is null ? null : db.PersonName(section.N("PrimaryFacultyPersonId"));
            row["IsAudit"] = r.B("IsAudit");
            if (r.S("DateRegistered") is { } added) row["DateAdded"] = new DateTimeOffset(DateTime.Parse(added)).ToString("o");
            row["StatusDate"] = (r.S("DateDropped") ?? r.S("DateRegistered")) is { } changed ? new DateTimeOffset(DateTime.Parse(changed)).ToString("o") : null;
            return row;
        }).ToList();
        var standing = rows.Select(r => r.I("CourseId")).ToHashSet();
        var programCourses = (program is null ? [] : program.Ids("MajorCourseIds").Concat(program.Ids("MinorCourseIds")))
            .Concat(db.T("CoursePlans").Where(p => p.I("StudentId") == student.I("Id") && p.B("Added")).Select(p => p.I("CourseId"))).Distinct();
        rows.AddRange(programCourses.Where(id => !standing.Contains(id)).Select(id =>
        {
            var row = CourseRow(db, student, program, db.Find("Courses", id)!);
            row["Id"] = -id;
            row["CampusId"] = student.I("CampusId");
            row["CampusName"] = db.Find("Campuses", student.I("CampusId"))?.S("Name");
            return row;
        }));
        return rows;
    }

    /// <summary>The course of a registration: its own (transfer credit) or its section's.</summary>
    public static int CourseOf(Store db, JsonObject registration) => registration.N("CourseId") ?? db.Find("Sections", registration.N("SectionId"))!.I("CourseId");

    static JsonObject CourseRow(Store db, JsonObject student, JsonObject? program, JsonObject course)
    {
        var inProgram = program is not null && program.Ids("MajorCourseIds").Concat(program.Ids("MinorCourseIds")).Contains(course.I("Id"));
        var credits = course.M("Credits");
        var plan = db.T("CoursePlans").FirstOrDefault(p => p.I("StudentId") == student.I("Id") && p.I("CourseId") == course.I("Id"));
        return new JsonObject
        {
            ["StudentId"] = student.I("Id"), ["CourseId"] = course.I("Id"), ["CourseName"] = course.S("Name"), ["CourseCode"] = course.S("Code"),
            ["CreditHours"] = credits, ["CourseCreditHours"] = credits, ["MinimumCreditHours"] = credits, ["MaximumCreditHours"] = credits,
            ["ClockOrCredit"] = program?.S("ClockOrCredit"), ["Status"] = "", ["StatusName"] = "", ["StudentCourseOriginTypeId"] = inProgram ? 1 : plan?.B("Added") == true ? 2 : 0, ["PlannedTermId"] = plan?.N("PlannedTermId")
        };
    }

    static readonly Dictionary<string, string> StatusNames = new()
    {
        ["AS"] = "Scheduled", ["AC"] = "Current", ["AL"] = "LOA", ["ID"] = "Dropped", ["IW"] = "Withdrawn",
        ["CN"] = "Completed", ["CG"] = "Completed", ["PC"] = "Pending Confirmation", ["TR"] = "Transfer"
    };

    /// <summary>
    /// The code the portal reads from a registration's status: active ones are current once their term has begun and scheduled
    /// before; completed ones are graded (CG) or not (CN). A status already given as a code passes through.
    /// </summary>
    public static string StatusCode(string? status, string? grade, JsonObject? term, DateTime now) => status switch
    {
        "Active" => term?.D("StartDate") > now ? "AS" : "AC",
        "Leave of Absence" => "AL",
        "Dropped" => "ID",
        "Withdrawn" => "IW",
        "Completed" => string.IsNullOrEmpty(grade) ? "CN" : "CG",
        "Pending Confirmation" => "PC",
        "Transfer" => "TR",
        _ => status ?? ""
    };

    /// <summary>A student with its terms (those it has a term record or a registration in) as the Query module's entities.</summary>
    static JsonObject StudentNode(Store db, JsonObject student)
    {
        var id = student.I("Id");
        var records = db.T("StudentTerms").Where(t => t.I("StudentId") == id).ToList();
        var registered = db.T("Registrations").Where(r => r.I("StudentId") == id && r.N("SectionId") is not null)
            .Select(r => db.Find("Sections", r.N("SectionId"))!.I("TermId"));
        var terms = records.Select(t => t.I("TermId")).Union(registered).Select(t => db.Find("Terms", t)!).OrderBy(t => t.D("StartDate"));
        return new JsonObject
        {
            ["Id"] = id, ["StudentIdentifier"] = student.S("StudentIdentifier"),
            ["StudentTerms"] = new JsonArray(terms.Select(t => (JsonNode)new JsonObject
            {
                ["StudentId"] = id, ["TermId"] = t.I("Id"), ["ExamCode"] = records.FirstOrDefault(r => r.I("TermId") == t.I("Id"))?.S("ExamCode"),
                ["Term"] = t.DeepClone()
            }).ToArray())
        };
    }

    /// <summary>
    /// OData shaping: only the $Select-ed plain properties (all when none are named) and only the $Expand-ed navigation
    /// properties, each shaped again by the options in its brackets, e.g. StudentTerms($Select=ExamCode;$Expand=Term($Select=Id)).
    /// </summary>
    public static JsonObject Shape(JsonObject entity, string? select, string? expand)
    {
        var picked = TopLevel(select, ',').ToHashSet(StringComparer.OrdinalIgnoreCase);
        var expanded = TopLevel(expand, ',').ToDictionary(e => e.Split('(')[0].Trim(), e => e.Contains('(') ? e[(e.IndexOf('(') + 1)..e.LastIndexOf(')')] : "",
            StringComparer.OrdinalIgnoreCase);
        var shaped = new JsonObject();
        foreach (var (key, value) in entity)
        {
            if (value is JsonObject or JsonArray)
            {
                if (!expanded.TryGetValue(key, out var inner)) continue;
                var options = TopLevel(inner, ';').Select(o => o.Split('=', 2)).ToDictionary(o => o[0].Trim(), o => o.ElementAtOrDefault(1), StringComparer.OrdinalIgnoreCase);
                JsonObject Inner(JsonNode n) => Shape(n.AsObject(), options.GetValueOrDefault("$Select"), options.GetValueOrDefault("$Expand"));
                shaped[key] = value is JsonArray list ? new JsonArray(list.Select(n => (JsonNode)Inner(n!)).ToArray()) : Inner(value);
            }
            else if (picked.Count == 0 || picked.Contains(key))
            {
                shaped[key] = value?.DeepClone();
            }
        }
        return shaped;
    }

    /// <summary>Splits at the separators that are outside brackets.</summary>
    static IEnumerable<string> TopLevel(string? text, char separator)
    {
        int depth = 0, start = 0;
        text ??= "";
        for (var i = 0; i <= text.Length; i++)
        {
            if (i == text.Length || (text[i] == separator && depth == 0))
            {
                if (text[start..i].Trim() is { Length: > 0 } part) yield return part;
                start = i + 1;
            }
            else if (text[i] == '(') depth++;
            else if (text[i] == ')') depth--;
        }
    }
}
