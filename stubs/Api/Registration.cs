// Stand-in for the back-end API, written from this project's calls: the endpoints of the Student Portal's course registration and degree planning.
using System.Globalization;
using System.Text.Json.Nodes;

namespace WelreVio.Stubs.Api;

public static class Registration
{
    static readonly string[] Days = ["Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday"];

    public static void Map(Func<string, bool, RouteGroupBuilder> module)
    {
        var academics = module("Academics", true);
        var portal = module("StudentPortal", true);

        academics.MapGet("Terms", (Store db) => db.T("Terms").OrderBy(t => t.D("StartDate")).Select(t =>
        {
            var o = t.DeepClone().AsObject();
            o["TermTypeName"] = t.S("TermType");
            o["TextValue"] = $"{t.S("Code")} - {t.S("Name")}";
            return o;
        }));

        academics.MapGet("Programs", (Store db, int? id) => db.T("Programs").Where(p => id is null or <= 0 || p.I("Id") == id).Select(p => new
        {
            Id = p.I("Id"), Code = p.S("Code"), Name = p.S("Name"), DegreeName = p.S("DegreeName"), TotalCreditHours = p.M("TotalCredits"),
            ClockOrCreditName = p.S("ClockOrCredit") == "C" ? "Credit" : "Clock", MonthsInProgram = p.N("MonthsInProgram") ?? 0, IsActive = p.B("IsActive")
        }));

        academics.MapGet("Courses", (Store db, int? id) => db.T("Courses").Where(c => id is null or <= 0 || c.I("Id") == id).Select(c => new
        {
            Id = c.I("Id"), Code = c.S("Code"), Name = c.S("Name"), CreditHours = c.M("Credits"), ClockHours = 0m, IsActive = true
        }));

        academics.MapGet("Courses/{id:int}", (Store db, int id) => db.Find("Courses", id) is { } c ? Results.Json(new
        {
            Id = c.I("Id"), Code = c.S("Code"), Name = c.S("Name"), CreditHours = c.M("Credits"), Description = c.S("Description"), IsActive = true,
            CoursePrerequisiteGroups = c["Prerequisites"] ?? new JsonArray()
        }) : Results.NotFound());

        academics.MapGet("GradeScales/LetterGrades", (Store db) => db.T("GradeScale").Select((g, i) => new
        {
            Id = i + 1, GradeScaleId = 1, GradeScaleName = "Standard", Code = g.S("Code"), Name = g.S("Code"), GradePoints = g.M("Points"), IncludeInGpa = g.B("InGpa")
        }));

        academics.MapGet("GpaTypes", (Store db) => db.Table("GpaTypes"));

        // Active sections of a term at the student's campus, or at every campus with crossCampusLogic=1.
        academics.MapGet("TermCourseSections", (Store db, int termId, int campusId, int? crossCampusLogic) =>
        {
            var term = db.Find("Terms", termId);
            if (term is null) return Results.Json(Array.Empty<object>());
            return Results.Json(db.T("Sections").Where(s => s.I("TermId") == termId && (crossCampusLogic == 1 || s.I("CampusId") == campusId))
                .Select(s => Section(db, s, term)));
        });

        portal.MapGet("Students/{studentId:int}", (Store db, HttpContext context, int studentId) =>
        {
            var s = db.StudentFor(context, studentId);
            if (s is null) return Results.NotFound();
            var person = db.Find("People", s.I("PersonId"))!;
            return Results.Json(new
            {
                Id = s.I("Id"), PersonId = person.I("Id"), PortalUserId = person.N("PortalUserId"), Name = db.PersonName(person.I("Id")), FirstName = person.S("FirstName"), LastName = person.S("LastName"),
                PreferredName = person.S("PreferredName"), EmailAddress = person.S("EmailAddress"),
                StudentIdentifier = s.S("StudentIdentifier"), ProgramId = s.I("ProgramId"), ProgramName = db.Find("Programs", s.I("ProgramId"))?.S("Name"),
                CampusId = s.I("CampusId"), CampusName = db.Find("Campuses", s.I("CampusId"))?.S("Name"), InstitutionId = s.I("InstitutionId"),
                StartTermId = s.I("StartTermId"), CatalogId = s.I("CatalogId"), CatalogName = s.S("CatalogName"), StatusId = s.I("StatusId"),
                StatusName = db.Find("StudentStatuses", s.I("StatusId"))?.S("Name"), StartDate = s.S("StartDate")
            });
        });

        portal.MapGet("Institutions/CalendarItems", (Store db, HttpContext context) =>
            db.T("CalendarItems").Where(c => c.I("InstitutionId") == db.Who(context)!.Student?.N("InstitutionId")));

        portal.MapGet("Students/PersonalTimes", (Store db, HttpContext context) =>
        {
            var student = db.Who(context)!.Student;
            if (student is null) return Results.NotFound();
            return Results.Json(db.T("PersonalTimes").Where(p => p.I("StudentId") == student.I("Id")).Select(p =>
            {
                var o = new JsonObject { ["Id"] = p.I("Id"), ["Name"] = p.S("Name"), ["StartTime"] = $"2001-01-01T{p.S("StartTime")}:00", ["EndTime"] = $"2001-01-01T{p.S("EndTime")}:00" };
                foreach (var day in Days) o["On" + day] = p["Days"]!.AsArray().Any(d => (string?)d == day);
                return o;
            }));
        });

        // A named block of time on at least one weekday that ends after it starts.
        portal.MapPost("Students/PersonalTimes", (Store db, HttpContext context, JsonObject body) =>
        {
            var student = db.Who(context)!.Student;
            if (student is null) return Results.NotFound();
            var days = Days.Where(d => body["On" + d] is { } v && (bool)v).ToArray();
            var start = TimeOnly.FromDateTime((DateTime)body["StartTime"]!);
            var end = TimeOnly.FromDateTime((DateTime)body["EndTime"]!);
            var errors = new Dictionary<string, string[]>();
            if (string.IsNullOrWhiteSpace(body.S("Name"))) errors["Name"] = ["The name is required."];
            if (days.Length == 0) errors["Days"] = ["Pick at least one day."];
            if (end <= start) errors["EndTime"] = ["The end time must be after the start time."];
            if (errors.Count > 0) return Results.ValidationProblem(errors, "The personal time was not saved.");
            db.Table("PersonalTimes").Add(new JsonObject
            {
                ["Id"] = db.NextId("PersonalTimes"), ["StudentId"] = student.I("Id"), ["Name"] = body.S("Name")!.Trim(),
                ["Days"] = new JsonArray(days.Select(d => (JsonNode)d).ToArray()), ["StartTime"] = start.ToString("HH:mm"), ["EndTime"] = end.ToString("HH:mm")
            });
            return Results.Ok();
        });

        portal.MapDelete("Students/PersonalTimes/{id:int}", (Store db, HttpContext context, int id) =>
        {
            var time = db.Find("PersonalTimes", id);
            if (time is null || time.I("StudentId") != db.Who(context)!.Student?.I("Id")) return Results.NotFound();
            db.Table("PersonalTimes").Remove(time);
            return Results.Ok();
        });

        // A section picked for the schedule, pending until the student confirms.
        portal.MapPost("TermCourseSections/{id:int}/Students", (Store db, HttpContext context, int id, JsonObject body) =>
        {
            var (student, section) = (db.Who(context)!.Student, db.Find("Sections", id));
            if (student is null || section is null) return Results.NotFound();
            if (Mine(db, student, id).Any(r => r.S("Status") is "Pending Confirmation" or "Active")) return Results.Ok();
            db.Table("Registrations").Add(new JsonObject
            {
                ["Id"] = db.NextId("Registrations"), ["StudentId"] = student.I("Id"), ["SectionId"] = id, ["Status"] = "Pending Confirmation",
                ["IsAudit"] = body.B("IsAudit"), ["DateRegistered"] = db.Now.ToString("s")
            });
            return Results.Ok();
        });

        portal.MapDelete("TermCourseSections/{id:int}/Students", (Store db, HttpContext context, int id) =>
        {
            var student = db.Who(context)!.Student;
            var pending = student is null ? null : Mine(db, student, id).FirstOrDefault(r => r.S("Status") == "Pending Confirmation");
            if (pending is null) return Results.NotFound();
            db.Table("Registrations").Remove(pending);
            return Results.Ok();
        });

        // Confirms a section: refused while a registration hold stands, when the prerequisites are not met or the section is full.
        portal.MapPut("TermCourseSections/{id:int}/Students/Register", (Store db, HttpContext context, int id, JsonObject body) =>
        {
            var (student, section) = (db.Who(context)!.Student, db.Find("Sections", id));
            if (student is null || section is null) return Results.NotFound();
            var existing = Mine(db, student, id).FirstOrDefault(r => r.S("Status") is "Pending Confirmation" or "Active");
            if (existing?.S("Status") == "Active") return Results.BadRequest("ALREADY_REGISTERED: this section is already on your schedule.");
            if (OnHold(db, student, "Registration")) return Results.BadRequest("REGISTRATION_HOLD: a hold stops registration.");
            if (!(bool)Prerequisites(db, student, db.Find("Courses", section.I("CourseId"))!)["IsOk"]!)
                return Results.BadRequest($"PREREQUISITE_VALIDATION_FAILED: the prerequisites of {db.Find("Courses", section.I("CourseId"))!.S("Code")} are not met.");
            if (existing is null && Taken(db, id) >= section.I("MaximumStudents")) return Results.BadRequest("SECTION_FULL: no seats are left in this section.");
            if (existing is null)
            {
                existing = new JsonObject { ["Id"] = db.NextId("Registrations"), ["StudentId"] = student.I("Id"), ["SectionId"] = id, ["IsAudit"] = false };
                db.Table("Registrations").Add(existing);
            }
            existing["Status"] = "Active";
            existing["IsRetake"] = body.B("IsRetake");
            existing["DateRegistered"] = db.Now.ToString("s");
            return Results.Ok();
        });

        portal.MapPut("TermCourseSections/{id:int}/Students/Unregister", (Store db, HttpContext context, int id) =>
        {
            var student = db.Who(context)!.Student;
            var active = student is null ? null : Mine(db, student, id).FirstOrDefault(r => r.S("Status") == "Active");
            if (active is null) return Results.NotFound();
            active["Status"] = "Dropped";
            active["DateDropped"] = db.Now.ToString("s");
            return Results.Ok();
        });

        // Moves the registration to another section of the same course in the same term.
        portal.MapPut("TermCourseSections/{id:int}/Students/ChangeSection", (Store db, HttpContext context, int id, JsonObject body) =>
        {
            var student = db.Who(context)!.Student;
            var active = student is null ? null : Mine(db, student, id).FirstOrDefault(r => r.S("Status") == "Active");
            var (from, to) = (db.Find("Sections", id), db.Find("Sections", body.N("ToTermCourseSectionId")));
            if (active is null || to is null) return Results.NotFound();
            if (to.I("CourseId") != from!.I("CourseId") || to.I("TermId") != from.I("TermId")) return Results.BadRequest("The new section is not of the same course and term.");
            if (Taken(db, to.I("Id")) >= to.I("MaximumStudents")) return Results.BadRequest("SECTION_FULL: no seats are left in this section.");
            active["SectionId"] = to.I("Id");
            active["IsAudit"] = body.B("IsAudit");
            return Results.Ok();
        });

        portal.MapGet("Students/courses/{courseId:int}/Prerequisites", (Store db, HttpContext context, int courseId) =>
        {
            var (student, course) = (db.Who(context)!.Student, db.Find("Courses", courseId));
            return student is null || course is null ? Results.NotFound() : Results.Json(Prerequisites(db, student, course));
        });

        // A course from outside the program added to the student's list.
        portal.MapPost("Students/courses/{courseId:int}", (Store db, HttpContext context, int courseId) =>
        {
            var student = db.Who(context)!.Student;
            if (student is null || db.Find("Courses", courseId) is null) return Results.NotFound();
            if (Records.StudentCourses(db, student).Any(r => r.I("CourseId") == courseId)) return Results.BadRequest("The course is already on your list.");
            Plan(db, student, courseId)["Added"] = true;
            return Results.Ok();
        });

        // Plans a course into a term; plannedTermId 0 removes the plan.
        portal.MapPut("Students/courses/{courseId:int}", (Store db, HttpContext context, int courseId, int plannedTermId) =>
        {
            var student = db.Who(context)!.Student;
            if (student is null || db.Find("Courses", courseId) is null || (plannedTermId != 0 && db.Find("Terms", plannedTermId) is null)) return Results.NotFound();
            Plan(db, student, courseId)["PlannedTermId"] = plannedTermId == 0 ? null : plannedTermId;
            return Results.Ok();
        });

        portal.MapGet("Students/DegreePlanning", (Store db, HttpContext context, int? programId) =>
        {
            var student = db.Who(context)!.Student;
            var program = db.Find("Programs", programId is > 0 ? programId : student?.I("ProgramId"));
            if (student is null || program is null) return Results.NotFound();
            var progress = StudentPortal.Progress(db, student);
            return Results.Json(new
            {
                ProgramId = program.I("Id"), ProgramName = program.S("Name"), CreditsRequired = program.M("TotalCredits"), CreditsComplete = Num(progress["CreditsComplete"]),
                OverallGpa = Num(progress["OverallGpa"]), IntitutionalGpa = Num(progress["InstitutionalGpa"]), ClockOrCredit = program.S("ClockOrCredit"),
                Categories = db.T("ProgramRequirements").Where(c => c.I("ProgramId") == program.I("Id")).Select(c => new
                {
                    Id = c.I("Id"), ProgramCategoryId = c.I("Id"), Name = c.S("Name"), CourseCount = c.Ids("CourseIds").Count(),
                    CreditHours = c.Ids("CourseIds").Sum(id => db.Find("Courses", id)!.M("Credits")),
                    Courses = c.Ids("CourseIds").Select(id => PlanningCourse(db, student, db.Find("Courses", id)!))
                })
            });
        });
    }

    static object PlanningCourse(Store db, JsonObject student, JsonObject course)
    {
        var registered = db.T("Registrations").Where(r => r.I("StudentId") == student.I("Id") && Records.CourseOf(db, r) == course.I("Id") && r.S("Status") is not ("Dropped" or "Withdrawn"))
            .OrderByDescending(r => r.S("DateRegistered")).FirstOrDefault();
        var term = db.Find("Terms", db.Find("Sections", registered?.N("SectionId"))?.I("TermId"));
        return new
        {
            Id = course.I("Id"), Code = course.S("Code"), Name = course.S("Name"), CreditHours = course.M("Credits"), StudentId = student.I("Id"),
            PlannedTermId = Plan(db, student, course.I("Id"), false)?.N("PlannedTermId"), RegisteredTermId = term?.I("Id"),
            Status = registered is null ? "" : Records.StatusCode(registered.S("Status"), registered.S("Grade"), term, db.Now)
        };
    }

    /// <summary>The student's plan record of a course (planned term, added from outside the program), made when asked to.</summary>
    static JsonObject? Plan(Store db, JsonObject student, int courseId, bool create = true)
    {
        var plan = db.T("CoursePlans").FirstOrDefault(p => p.I("StudentId") == student.I("Id") && p.I("CourseId") == courseId);
        if (plan is null && create) db.Table("CoursePlans").Add(plan = new JsonObject { ["StudentId"] = student.I("Id"), ["CourseId"] = courseId });
        return plan;
    }

    static decimal Num(JsonNode? value) => decimal.Parse(value!.ToJsonString(), CultureInfo.InvariantCulture);

    static IEnumerable<JsonObject> Mine(Store db, JsonObject student, int sectionId) =>
        db.T("Registrations").Where(r => r.I("StudentId") == student.I("Id") && r.N("SectionId") == sectionId);

    static int Taken(Store db, int sectionId) => db.T("Registrations").Count(r => r.N("SectionId") == sectionId && r.S("Status") is "Active" or "Pending Confirmation");

    public static bool OnHold(Store db, JsonObject student, string process) => db.T("Holds").Any(h => h.I("StudentId") == student.I("Id") && h["DateReleased"] is null
        && db.Find("HoldReasons", h.I("HoldReasonId"))?["Processes"]?.AsArray().Any(p => (string?)p == process) == true);

    static object Section(Store db, JsonObject s, JsonObject term)
    {
        var course = db.Find("Courses", s.I("CourseId"))!;
        return new
        {
            Id = s.I("Id"), TermId = s.I("TermId"), CourseId = course.I("Id"), CourseCode = course.S("Code"), CourseName = course.S("Name"), SectionCode = s.S("SectionCode"),
            InstructionalMethodName = s.S("InstructionalMethodName"), PrimaryFacultyName = db.PersonName(s.N("PrimaryFacultyPersonId")),
            CampusName = db.Find("Campuses", s.I("CampusId"))?.S("Name"), StartDate = term.S("StartDate"), EndDate = term.S("EndDate"),
            TermCourseSectionStatusId = s.I("StatusId"), PortalRegistrationOptionId = s.N("PortalRegistrationOptionId") ?? 1,
            StudentCount = Taken(db, s.I("Id")), MaximumStudents = s.I("MaximumStudents"),
            MeetingTimes = (s["MeetingTimes"]?.AsArray().Select(n => n!.AsObject()) ?? []).Select(m =>
            {
                var room = db.Find("Rooms", m.N("RoomId"));
                var o = new JsonObject
                {
                    ["Id"] = m.I("Id"), ["StartTime"] = $"{term.S("StartDate")}T{m.S("StartTime")}:00", ["EndTime"] = $"{term.S("StartDate")}T{m.S("EndTime")}:00",
                    ["RoomId"] = room?.I("Id"), ["RoomName"] = room?.S("Name"), ["BuildingId"] = room?.N("BuildingId"), ["BuildingName"] = db.Find("Buildings", room?.N("BuildingId"))?.S("Name")
                };
                foreach (var day in Days) o["On" + day] = m["Days"]!.AsArray().Any(d => (string?)d == day);
                return o;
            })
        };
    }

    /// <summary>
    /// The course's prerequisite groups evaluated for the student: an OR group needs one of its rules or child groups, any
    /// other group all of them. A prior course counts once passed with at least the rule's letter grade, or while in progress
    /// when the rule allows it; credits complete and GPA come from the student's graded courses.
    /// </summary>
    public static JsonObject Prerequisites(Store db, JsonObject student, JsonObject course)
    {
        var groups = course["Prerequisites"]?.AsArray().Select(n => n!.AsObject()).ToList() ?? [];
        if (groups.Count == 0) return new JsonObject { ["IsOk"] = true, ["Message"] = "No Prerequisites for this course.", ["GroupResults"] = new JsonArray() };
        var progress = StudentPortal.Progress(db, student);
        var grades = db.T("GradeScale").ToList();
        var registrations = db.T("Registrations").Where(r => r.I("StudentId") == student.I("Id")).ToList();
        bool RuleOk(JsonObject rule) => rule.S("Name") switch
        {
            "REQUIRED_COURSE" => registrations.Where(r => Records.CourseOf(db, r) == rule.I("ItemId")).Any(r =>
                r.S("Status") == "Active" && rule.B("AllowInProgress")
                || r.S("Status") == "Pending Confirmation" && rule.B("AllowConcurrent")
                || grades.FirstOrDefault(g => g.S("Code") == r.S("Grade")) is { } grade && grade.B("Passing")
                   && (rule.I("ItemStatusId") <= 0 || grade.M("Points") >= grades[rule.I("ItemStatusId") - 1].M("Points"))),
            "MIN_CREDITS_COMPLETE" => Num(progress["CreditsComplete"]) >= rule.M("MinimumValue"),
            "MIN_GPA" => Num(progress[rule.I("ItemId") == 2 ? "InstitutionalGpa" : "OverallGpa"]) >= rule.M("MinimumValue"),
            _ => false
        };
        var results = new JsonArray();
        bool GroupOk(JsonObject group, int level)
        {
            var rules = (group["CoursePrerequisiteItems"]?.AsArray().Select(n => n!.AsObject()) ?? []).Select(r => (Rule: r, Ok: RuleOk(r))).ToList();
            var children = groups.Where(g => g.N("ParentGroupSequence") == group.I("GroupSequence")).Select(g => GroupOk(g, level + 1)).ToList();
            var all = rules.Select(r => r.Ok).Concat(children).ToList();
            var ok = group.B("IsOrGroup") ? all.Any(x => x) : all.All(x => x);
            results.Add(new JsonObject
            {
                ["GroupLevel"] = level, ["GroupSequence"] = group.I("GroupSequence"), ["ParentGroupSequence"] = group.N("ParentGroupSequence"),
                ["IsOrGroup"] = group.B("IsOrGroup"), ["IsOk"] = ok,
                ["RuleResults"] = new JsonArray(rules.Select(r => (JsonNode)new JsonObject
                {
                    ["RuleId"] = r.Rule.I("Id"), ["RuleName"] = r.Rule.S("Name"), ["IsOk"] = r.Ok, ["FailCode"] = r.Ok ? null : r.Rule.S("Name") + "_NOT_MET"
                }).ToArray())
            });
            return ok;
        }
        var isOk = GroupOk(groups.First(g => g.N("ParentGroupSequence") is null), 1);
        return new JsonObject { ["IsOk"] = isOk, ["Message"] = isOk ? "Prerequisites are met." : "Prerequisites are not met.", ["GroupResults"] = results };
    }
}
