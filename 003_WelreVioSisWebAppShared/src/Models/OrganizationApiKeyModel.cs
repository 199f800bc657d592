/*
 * Carries a named organization's two API key strings.
 */
namespace WelreVio.Sis.WebApp.Shared.Models;

public class OrganizationApiKeyModel
{
    public string Name { get; set; }

    public string ApiKey1 { get; set; }

    public string ApiKey2 { get; set; }

}
