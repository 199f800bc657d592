/*
 * Room type with usage code and name, an optional obsolete date, name and code.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Facilities
{
    public class RoomTypeModel : BaseCrudModel, ICrudModel
    {
        #region Properties
        public int Id { get; set; }
        /// <summary>
        /// AllowEmptyStrings = false fails null, empty and whitespace. RoomUsage has no default, so
        /// it starts null and fails.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string RoomUsage { get; set; }
        public string RoomUsageName { get; set; }
        public DateTimeOffset? DateObsolete { get; set; }
        /// <summary>
        /// Name and Code start as empty strings, so a new room type fails validation until both are
        /// filled.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;
        #endregion
    }
}
