// Stand-in for the back-end API: the Academics module (port 44309), written from the Student Portal's calls.
namespace WelreVio.Stubs.Api;

public static class Academics
{
    public static void Map(RouteGroupBuilder api)
    {
        api.MapGet("Students/{studentId:int}/Advisors", (Store db, HttpContext context, int studentId) =>
        {
            var student = db.StudentFor(context, studentId);
            if (student is null) return Results.NotFound();
            return Results.Json(db.T("Advisors").Where(a => a.I("StudentId") == student.I("Id")).Select(a => new
            {
                Id = a.I("Id"), StudentId = a.I("StudentId"), AdvisorPersonId = a.I("AdvisorPersonId"), Name = db.PersonName(a.I("AdvisorPersonId")),
                EmailAddress = db.Find("People", a.I("AdvisorPersonId"))?.S("EmailAddress"), AdvisementArea = a.S("AdvisementArea"), IsPrimary = a.B("IsPrimary")
            }));
        });
    }
}
