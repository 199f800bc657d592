/*
 * Room search or listing row. It adds campus and building names, room type name, vacancy count, a
 * Match value and feature text to the room's identity fields.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Facilities
{
    public class RoomListModel : BaseCrudModel, ICrudModel
    {
        #region Properties
        public int Id { get; set; }
        public int CampusId { get; set; }
        public string? CampusName { get; set; }
        public int BuildingId { get; set; }
        public string? BuildingName { get; set; }
        public string? Name { get; set; }
        public string? Code { get; set; }
        public string RoomNumber { get; set; }
        public string RoomTypeName { get; set; }
        public int FloorNumber { get; set; }
        /// <summary>
        /// VacancyCount and Match are plain ints, 0 by default. This model does not work them out,
        /// so they hold whatever the producer sets.
        /// </summary>
        public int VacancyCount { get; set; }
        public int Match { get; set; }
        /// <summary>
        /// Nullable feature text, so a room may have no building or room feature listing.
        /// </summary>
        public string? BuildingFeatures { get; set; }
        public string? RoomFeatures { get; set; }

        #endregion
    }
}
