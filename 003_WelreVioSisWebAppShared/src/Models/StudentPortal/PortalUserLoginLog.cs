/*
 * One portal login record: who logged in, when and from which IP, and the impersonating person's
 * Id, which is null otherwise.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentPortal;

public class PortalUserLoginLog
{
    public string FullName { get; set; }

    public string Impersonator { get; set; }

    public int PortalUserId { get; set; }

    public DateTimeOffset LoginTime { get; set; }

    public int? ImpersonatedByPersonId { get; set; }

    public string IpAddress { get; set; }
}
