namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    /// <summary>
    /// Institution details. Every field may be null.
    /// </summary>
    public class OrganizationModel
    {
        /// <summary>
        /// The Name
        /// </summary>
        public string? Name { get; set; }
        //
        // Summary:
        //     Gets or sets the institution code.
        public string? Code { get; set; }
        //
        // Summary:
        //     Gets or sets the heading.
        public string? PageHeading { get; set; }
    }
}
