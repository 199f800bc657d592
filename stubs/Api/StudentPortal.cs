// Stand-in for the back-end API: the StudentPortal module (port 44383), written from the Student Portal's calls.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace WelreVio.Stubs.Api;

/// <summary>
/// Answers the Student Portal's routes from the in-memory Store. Most handlers under Map ask
/// Store.Who for the caller and reply 404 when the caller has no student record. Replies are built
/// from the seeded tables, and the static helpers below work out profiles, degree progress,
/// balances and meeting times on each call. Writes such as the login log, the SMS settings and
/// accepted terms go straight into the Store's tables.
/// </summary>
public static class StudentPortal
{
    public static void MapAnonymous(RouteGroupBuilder api)
    {
        // The portal's branding by its address; JSON null when no institution serves that address.
        api.MapGet("PortalInformation/Institution", (Store db, string? url) =>
        {
            var key = (url ?? "").Trim().TrimEnd('/').ToLowerInvariant();
            var institution = db.T("Institutions").FirstOrDefault(i =>
                i["PortalUrls"]?.AsArray().Any(u => u!.ToString().TrimEnd('/').Equals(key, StringComparison.OrdinalIgnoreCase)) == true);
            return institution is null ? Results.Text("null", "application/json") : Results.Json(Institution(institution));
        });
    }

    public static void Map(RouteGroupBuilder api)
    {
        api.MapGet("Profile", (Store db, HttpContext context, int? login) =>
        {
            var me = db.Who(context)!;
            if (me.Student is null)
            {
                return login == 1 ? Results.NotFound() : Results.Json(new { LoginStatus = "NotFound", me.UserName, DefaultStudentId = 0 });
            }
            if (login == 1)
            {
                db.Table("PortalUserLoginLogs").Add(new JsonObject
                {
                    ["PortalUserId"] = me.Person!.N("PortalUserId"), ["FullName"] = db.PersonName(me.Person!.I("Id")),
                    ["LoginTime"] = DateTimeOffset.Now.ToString("o"), ["IpAddress"] = context.Connection.RemoteIpAddress?.ToString()
                });
            }
            return Results.Json(Profile(db, me));
        });

        // The student's own settings that the profile page edits.
        api.MapPut("Profile", (Store db, HttpContext context, JsonObject body) =>
        {
            var me = db.Who(context)!;
            if (me.Person is null) return Results.NotFound();
            foreach (var key in new[] { "AllowSms", "SmsPhoneNumber" })
            {
                if (body.ContainsKey(key)) me.Person[key] = body[key]?.DeepClone();
            }
            return Results.Ok();
        });

        api.MapGet("Profile/ProfilePictureUrl", (Store db, HttpContext context) =>
            db.Who(context)!.Person is { } person ? Results.Text(person.S("PathToPicture") ?? "") : Results.NotFound());

        api.MapGet("Students/Holds", (Store db, HttpContext context) =>
        {
            var student = db.Who(context)!.Student;
            if (student is null) return Results.NotFound();
            return Results.Json(db.T("Holds").Where(h => h.I("StudentId") == student.I("Id")).OrderBy(h => h.D("DatePlacedOnHold")).Select(h =>
            {
                var reason = db.Find("HoldReasons", h.I("HoldReasonId"));
                return new
                {
                    Id = h.I("Id"), StudentId = h.I("StudentId"), HoldReasonId = h.I("HoldReasonId"), HoldReasonName = reason?.S("Name"),
                    HoldProcesses = (reason?["Processes"] ?? new JsonArray()).ToJsonString(),
                    StudentName = db.PersonName(student.I("PersonId")), Comment = h.S("Comment"), ReleaseComment = h.S("ReleaseComment"),
                    DatePlacedOnHold = h["DatePlacedOnHold"], DateReleased = h["DateReleased"]
                };
            }));
        });

        api.MapGet("Students/NextMeetingTimes", (Store db, HttpContext context) =>
        {
            var student = db.Who(context)!.Student;
            return student is null ? Results.NotFound() : Results.Json(NextMeetingTimes(db, student.I("Id"), db.Now, 7));
        });

        api.MapGet("StudentAccount/AccountSummary", (Store db, HttpContext context) =>
        {
            var me = db.Who(context)!;
            if (me.Student is null) return Results.NotFound();
            var studentId = me.Student.I("Id");
            var plans = db.T("PaymentPlans").Where(p => p.I("StudentId") == studentId).ToList();
            double? planBalance = plans.Count == 0 ? null : (double)plans.Sum(p => p.M("Amount") - db.T("Transactions")
                .Where(t => t.N("PaymentPlanId") == p.I("Id") && !t.B("IsVoided")).Sum(t => t.M("Amount")));
            return Results.Json(new
            {
                StudentAccountBalance = me.Students.Sum(s => Balance(db, s.I("Id"))),
                EnrollmentAccountBalance = Balance(db, studentId),
                EnrollmentPaymentPlanBalance = planBalance
            });
        });

        api.MapGet("DegreeProgress", (Store db, HttpContext context) =>
        {
            var student = db.Who(context)!.Student;
            return student is null ? Results.NotFound() : Results.Json(Progress(db, student));
        });

        api.MapGet("Institutions", (Store db, HttpContext context) =>
            db.Find("Institutions", db.Who(context)!.Student?.I("InstitutionId")) is { } institution ? Results.Json(Institution(institution)) : Results.NotFound());

        // Elements for the student's status (statusId 0) or the given one, in effect today.
        api.MapGet("Institutions/StudentPortalContentElements", (Store db, HttpContext context, int? statusId) =>
        {
            var student = db.Who(context)!.Student;
            if (student is null) return Results.NotFound();
            var status = statusId is null or 0 ? student.I("StatusId") : statusId.Value;
            return Results.Json(db.T("ContentElements")
                .Where(e => e.I("InstitutionId") == student.I("InstitutionId") && InEffect(e, db.Now))
                .Where(e => !e.Ids("StudentStatusIds").Any() || e.Ids("StudentStatusIds").Contains(status))
                .Select(e => new
                {
                    Id = e.I("Id"), Code = e.S("Code"), Name = e.S("Name"), SectionHeading = e.S("SectionHeading"), RenderLocation = e.S("RenderLocation"),
                    Body = e.S("Body"), BodyFormat = e.S("BodyFormat"), Url = e.S("Url"), OpenInNewWindow = e.B("OpenInNewWindow"),
                    DateEffective = e["DateEffective"], DateObsolete = e["DateObsolete"]
                }));
        });

        api.MapGet("Institutions/TermsOfUse", (Store db, HttpContext context) =>
        {
            var student = db.Who(context)!.Student;
            if (student is null) return Results.NotFound();
            return Results.Json(db.T("TermsOfUse").Where(t => t.I("InstitutionId") == student.I("InstitutionId") && !(t.D("EffectiveDate") > db.Now)));
        });

        // The student's acceptance of the login terms in force; an empty record (StudentId 0) while none is accepted.
        api.MapGet("Institutions/AcceptedTermsOfUse/{studentId:int}", (Store db, HttpContext context, int studentId) =>
        {
            var student = db.StudentFor(context, studentId);
            if (student is null) return Results.NotFound();
            var login = db.T("TermsOfUse").Where(t => t.S("Scope") == "LOGIN" && !(t.D("ExpirationDate") <= db.Now)).Select(t => t.I("Id")).ToList();
            var accepted = db.T("AcceptedTermsOfUse").Where(a => a.I("StudentId") == student.I("Id") && login.Contains(a.I("TermOfUseId")))
                .OrderByDescending(a => a.D("DateAccepted")).FirstOrDefault();
            return Results.Json((JsonNode?)accepted ?? new JsonObject { ["TermOfUseId"] = 0, ["StudentId"] = 0 });
        });

        api.MapPost("Institutions/AcceptedTermsOfUse/{studentId:int}", (Store db, HttpContext context, int studentId, AcceptedTermOfUse body) =>
        {
            var student = db.StudentFor(context, studentId);
            if (student is null || db.Find("TermsOfUse", body.TermOfUseId) is null) return Results.NotFound();
            db.Table("AcceptedTermsOfUse").Add(new JsonObject
            {
                ["TermOfUseId"] = body.TermOfUseId, ["StudentId"] = student.I("Id"), ["DateAccepted"] = (body.DateAccepted == default ? DateTimeOffset.Now : body.DateAccepted).ToString("o"),
                ["SignatureName"] = body.SignatureName, ["SignatureImageText"] = body.SignatureImageText
            });
            if (db.Find("TermsOfUse", body.TermOfUseId)!.S("Scope") == "LOGIN") db.Find("People", student.I("PersonId"))!["HasConfirmedDisclosureAndConsent"] = true;
            return Results.Ok();
        });
    }

    public record AcceptedTermOfUse(int TermOfUseId, int StudentId, DateTimeOffset DateAccepted, string? SignatureName, string? SignatureImageText);

    static bool InEffect(JsonObject o, DateTime now) => !(o.D("DateEffective") > now) && !(o.D("DateObsolete") <= now);

    public static object Institution(JsonObject i)
    {
        var copy = i.DeepClone().AsObject();
        copy.Remove("PortalUrls");
        return copy;
    }

    public static object Profile(Store db, Caller me)
    {
        var person = me.Person!;
        var institution = db.Find("Institutions", me.Student!.I("InstitutionId"));
        var studentId = me.Student.I("Id");
        return new
        {
            Id = person.N("PortalUserId") ?? 0, PersonId = person.I("Id"), ImpersonationPersonId = (int?)null,
            StudentIdentifier = me.Student.S("StudentIdentifier"), Name = db.PersonName(person.I("Id")),
            AllowSms = (bool?)person["AllowSms"], SmsPhoneNumber = person.S("SmsPhoneNumber"), DateOfBirth = person["DateOfBirth"],
            HighSchoolGradYear = person.S("HighSchoolGradYear"), HighSchool = person.S("HighSchool"), PathToPicture = person.S("PathToPicture"),
            UserName = person.S("UserName"), LoginStatus = "OK", HasConfirmedDisclosureAndConsent = person.B("HasConfirmedDisclosureAndConsent"),
            StudentPortalAllowStudentPhotoUpload = institution?.B("StudentPortalAllowStudentPhotoUpload") ?? false,
            StudentPortalAllowContactAdvisor = institution?.B("StudentPortalAllowContactAdvisor") ?? false,
            StudentInformationReleases = db.T("InformationReleases").Where(r => r.I("StudentId") == studentId),
            StudentEnrollments = me.Students.Select(s => Enrollment(db, s)),
            DefaultStudentId = studentId, SelectedStudentId = studentId
        };
    }

    static JsonObject Enrollment(Store db, JsonObject s)
    {
        var o = Progress(db, s);
        var status = db.Find("StudentStatuses", s.I("StatusId"));
        o["StudentId"] = s.I("Id");
        o["CampusId"] = s.I("CampusId");
        o["CampusName"] = db.Find("Campuses", s.I("CampusId"))?.S("Name");
        o["InstitutionId"] = s.I("InstitutionId");
        o["InstitutionName"] = db.Find("Institutions", s.I("InstitutionId"))?.S("Name");
        o["ProgramId"] = s.I("ProgramId");
        o["CatalogId"] = s.I("CatalogId");
        o["CatalogName"] = s.S("CatalogName");
        o["StudentStatusId"] = s.I("StatusId");
        o["StudentStatusName"] = status?.S("Name");
        o["StartDate"] = s.S("StartDate");
        o["CompletionDate"] = s.S("CompletionDate");
        o["StartTermId"] = s.I("StartTermId");
        o["StartTermName"] = db.Find("Terms", s.I("StartTermId"))?.S("Name");
        o["EnrollmentLevelStatusId"] = s.S("EnrollmentLevelStatusId");
        o["EnrollmentLevelStatusName"] = s.S("EnrollmentLevelStatusName");
        return o;
    }

    /// <summary>
    /// GPA and credits from the student's graded courses: overall counts transfer courses, institutional does not;
    /// completed credits are those with a passing grade; the major and minor totals come from the program's course lists.
    /// </summary>
    public static JsonObject Progress(Store db, JsonObject student)
    {
        var program = db.Find("Programs", student.I("ProgramId"))!;
        var sap = db.Find("SapStatuses", student.N("SapStatusId"));
        var registrations = db.T("Registrations").Where(r => r.I("StudentId") == student.I("Id") && r.S("Grade") is not null).ToList();
        var graded = registrations.Select(r => (Course: db.Find("Courses", Records.CourseOf(db, r))!, Grade: db.T("GradeScale").First(g => g.S("Code") == r.S("Grade")))).ToList();
        double Done(IEnumerable<int>? courses) => (double)graded.Where(g => g.Grade.B("Passing") && (courses is null || courses.Contains(g.Course.I("Id")))).Sum(g => g.Course.M("Credits"));
        double? Total(string key) => program[key] is null ? null : (double)program.Ids(key).Sum(id => db.Find("Courses", id)!.M("Credits"));
        return new JsonObject
        {
            ["OverallGpa"] = Gpa(db, registrations) ?? 0, ["InstitutionalGpa"] = Gpa(db, registrations.Where(r => !r.B("IsTransfer"))) ?? 0, ["ProgramName"] = program.S("Name"),
            ["SapStatusId"] = sap?.I("Id"), ["SapStatusName"] = sap?.S("Name"), ["SapStatusCode"] = sap?.S("Code"), ["SAPStatus"] = sap?.S("Name"),
            ["ClockOrCredit"] = program.S("ClockOrCredit"), ["TotalCredits"] = (double)program.M("TotalCredits"), ["CreditsComplete"] = Done(null),
            ["MajorName"] = program.S("MajorName"), ["MajorTotalCredits"] = Total("MajorCourseIds"),
            ["MajorCreditsComplete"] = program["MajorCourseIds"] is null ? null : Done(program.Ids("MajorCourseIds").ToList()),
            ["MinorName"] = program.S("MinorName"), ["MinorTotalCredits"] = Total("MinorCourseIds"),
            ["MinorCreditsComplete"] = program["MinorCourseIds"] is null ? null : Done(program.Ids("MinorCourseIds").ToList())
        };
    }

    /// <summary>The credit-weighted grade points of the registrations whose grade counts in the GPA, to two places; null when none counts.</summary>
    public static decimal? Gpa(Store db, IEnumerable<JsonObject> registrations)
    {
        var counted = registrations.Select(r => (Credits: db.Find("Courses", Records.CourseOf(db, r))!.M("Credits"), Grade: db.T("GradeScale").FirstOrDefault(g => g.S("Code") == r.S("Grade"))))
            .Where(g => g.Grade?.B("InGpa") == true).ToList();
        var credits = counted.Sum(g => g.Credits);
        return credits == 0 ? null : Math.Round(counted.Sum(g => g.Credits * g.Grade!.M("Points")) / credits, 2);
    }

    /// <summary>Charges less payments, leaving out voided transactions.</summary>
    public static decimal Balance(Store db, int studentId) => db.T("Transactions")
        .Where(t => t.I("StudentId") == studentId && !t.B("IsVoided"))
        .Sum(t => db.Find("TransactionTypes", t.I("TransactionTypeId"))!.S("ChargeOrPayment") == "C" ? t.M("Amount") : -t.M("Amount"));

    /// <summary>Every meeting of the student's active sections from now until the given number of days ahead, within the section's term.</summary>
    public static IEnumerable<object> NextMeetingTimes(Store db, int studentId, DateTime now, int days) =>
        from r in db.T("Registrations").Where(r => r.I("StudentId") == studentId && r.S("Status") == "Active" && r.N("SectionId") is not null)
        let section = db.Find("Sections", r.N("SectionId"))!
        let term = db.Find("Terms", section.I("TermId"))!
        let course = db.Find("Courses", section.I("CourseId"))!
        from m in section["MeetingTimes"]?.AsArray().Select(n => n!.AsObject()) ?? []
        from day in Enumerable.Range(0, days + 1).Select(d => now.Date.AddDays(d))
        where m["Days"]!.AsArray().Any(d => (string?)d == day.DayOfWeek.ToString())
        let start = day + TimeSpan.Parse(m.S("StartTime")!)
        where start >= now && day >= term.D("StartDate") && day <= term.D("EndDate")
        let room = db.Find("Rooms", m.N("RoomId"))
        let building = db.Find("Buildings", room?.N("BuildingId"))
        orderby start
        select (object)new
        {
            MeetingDateTime = start, CourseCode = course.S("Code"), CourseName = course.S("Name"), PrimaryFaculty = db.PersonName(section.N("PrimaryFacultyPersonId")),
            CampusName = db.Find("Campuses", section.I("CampusId"))?.S("Name"), BuildingCode = building?.S("Code"), BuildingName = building?.S("Name"),
            RoomCode = room?.S("Code"), RoomNumber = room?.S("Number"), RoomName = room?.S("Name"), MeetingTypeName = m.S("MeetingTypeName")
        };
}
