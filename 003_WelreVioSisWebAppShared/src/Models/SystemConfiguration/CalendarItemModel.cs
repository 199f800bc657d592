/*
 * Editable calendar item. It adds a campus list string to the grid fields and starts its text
 * fields as empty strings rather than null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{    
    public class CalendarItemModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Code { get; set; } = string.Empty;
        public string CampusList { get; set; } = string.Empty;
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Start and end times are nullable, while the dates always hold a value, which is
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public bool IsAllDay { get; set; }
        public bool NoClasses { get; set; }
    }
}
