/*
 * Describes one piece of portal content by code and name: a body with its format, a URL with a
 * new-window flag, a section heading and a render location.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class StudentPortalContentElementListModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Body { get; set; }
        public string BodyFormat { get; set; }
        public string Url { get; set; }
        public bool OpenInNewWindow { get; set; }
        public string SectionHeading { get; set; }
        public string RenderLocation { get; set; }
    }
}
