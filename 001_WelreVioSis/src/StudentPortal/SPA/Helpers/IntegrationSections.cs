namespace WelreVio.Sis.StudentPortal.SPA.Helpers;

/// <summary>
/// Integration section ids passed to IIntegrationSectionsService.GetIntegrationPreferencesAsync.
/// </summary>
public static class IntegrationSections
{
    public const int LMS = 3;
}
