/*
 * Full announcement record for editing, including body format, a new-window flag, a campus list
 * kept as one string, and an effective period.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class AnnouncementModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Body { get; set; }
        public string BodyFormat { get; set; }
        public string Url { get; set; }
        public bool OpenInNewWindow {get; set; }
        public string CampusList { get; set; }
        public DateTimeOffset DateEffective { get; set; }
        /// <summary>
        /// A null DateObsolete leaves the end of the period open.
        /// </summary>
        public DateTimeOffset? DateObsolete { get; set; }
    }
}
