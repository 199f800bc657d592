// Stand-in for the back-end API: the SystemConfiguration module (port 44397), written from the Student Portal's calls.
using System.Text.Json.Nodes;

namespace WelreVio.Stubs.Api;

public static class SystemConfiguration
{
    public static void Map(RouteGroupBuilder api)
    {
        // Records the sync and tells whether the tenant is set up; a student is never its administrator.
        api.MapPost("TenantState/SyncTenant", (Store db, HttpContext context) =>
        {
            var tenant = db.Root["Tenant"]!.AsObject();
            tenant["LastSyncDate"] = DateTimeOffset.Now.ToString("o");
            var me = db.Who(context)!;
            var admins = tenant["AdministratorUserNames"]?.AsArray().Select(n => n!.ToString()) ?? [];
            return new { IsConfigured = tenant.B("IsConfigured"), UserIsAdministrator = admins.Contains(me.UserName, StringComparer.OrdinalIgnoreCase), Name = tenant.S("Name") };
        });

        api.MapGet("Organization", (Store db) => db.Root["Organization"]);

        api.MapGet("IntegrationSections/{id:int}", (Store db, int id) =>
            db.Find("IntegrationSections", id) is { } section ? Results.Json(section) : Results.NotFound());
    }
}
