namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    /// <summary>
    /// Integration section ids, as IntegrationSections/{id} takes them.
    /// </summary>
    public enum IntegrationCategoryType
    {
        FinancialAid = 7
    }
}
