/*
 * Declares an enum with no named members, so only 0 and cast values exist.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Enums;

public enum HoldStatus
{
}
