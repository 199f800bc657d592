/*
 * Editable room data: building, floor, room type, capacity and capacity type, name, code and room
 * number.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Facilities
{
    public class RoomEditModel : BaseCrudModel, ICrudModel
    {
        #region Properties
        public int RoomId { get; set; }
        public int Id { get; set; }
        [Required]
        public int BuildingId { get; set; }
        public int FloorNumber { get; set; }
        public int RoomTypeId { get; set; }
        public int Capacity { get; set; }
        public int CapacityTypeId { get; set; }
        /// <summary>
        /// AllowEmptyStrings = false makes an empty or whitespace value fail. Name and RoomNumber
        /// start as empty strings, so a new instance fails validation until both are filled.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to empty and is not required, so a room can be saved without a code.
        /// </summary>
        public string Code { get; set; } = string.Empty;
        [Required(AllowEmptyStrings = false)]
        public string RoomNumber { get; set; } = string.Empty;
        #endregion  
    }
}
