namespace WelreVio.Sis.WebApp.Shared.Services
{
    /// <summary>
    /// System API URL provider
    /// </summary>
    public interface IApiUrlProvider
    {
        /// <summary>
        /// Returns the base API URL for the given module name.
        /// </summary>
        string GetApiUrl(string moduleName);
    }
}
