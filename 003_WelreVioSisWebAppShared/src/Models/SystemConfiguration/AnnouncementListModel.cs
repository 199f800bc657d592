/*
 * Summary row for announcement grids, carrying id, name, code, body and link, built on the shared
 * CRUD base class and interface.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class AnnouncementListModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Body { get; set; }
        public string Url { get; set; }
    }
}
