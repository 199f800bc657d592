/*
 * Checks how ApiUrlProvider builds a module's API base address from the host, a base URL and a
 * UI-only flag. On a localhost host without the flag, each module maps to its own port. With the
 * flag, or on any other host, a module maps to its lower-cased name as a path under the base URL.
 */
using WelreVio.Sis.WebApp.Shared.Services;
using Xunit;

namespace WelreVio.Tests.Shared;

public class ApiUrlProviderTests
{
    [Theory]
    [InlineData("localhost:5010", false, "Academics", "https://localhost:44309/")]
    [InlineData("localhost:5010", true, "Academics", "https://localhost/academics/")]
    [InlineData("portal.school.test", false, "Academics", "https://localhost/academics/")]
    public void Module_address_is_a_port_on_localhost_and_a_path_elsewhere(string host, bool uiOnly, string module, string expected)
    {
        var provider = new ApiUrlProvider(host, "https://localhost", uiOnly);

        Assert.Equal(expected, provider.GetApiUrl(module));
    }

    [Fact]
    public void Operations_goes_through_the_base_endpoint_in_any_casing()
    {
        var provider = new ApiUrlProvider("localhost", "https://localhost");

        Assert.Equal("https://localhost:44292/", provider.GetApiUrl("Operations"));
        // Lookup is case-insensitive: both spellings must give the same address.
        Assert.Equal(provider.GetApiUrl("operations"), provider.GetApiUrl("Operations"));
    }

    [Fact]
    public void Unknown_module_on_localhost_has_no_port()
    {
        var provider = new ApiUrlProvider("localhost", "https://localhost");

        // A module with no port entry makes the lookup throw KeyNotFoundException instead of
        // falling back to a path.
        Assert.Throws<KeyNotFoundException>(() => provider.GetApiUrl("Payroll"));
    }
}
