/*
 * Parameters for a state board document run: period, filters, licence number, identification type
 * and tenant and institution ids. The filters exist in two forms: the int lists bound and
 * validated in the UI, and JSON strings in the *IdList properties. ListToString and StringToList
 * copy between the two forms, so one of them must run before the other form is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class StateBoardDocumentModel
    {
        public int Id { get; set; }

        [Required(ErrorMessage = "Required Field")]
        public string Name { get; set; }

        /// <summary>
        /// A new instance has ProcessMonth 0, which is outside 1 to 12, so it fails as "Required
        /// Field" until a month is chosen.
        /// </summary>
        [Range(1, 12, ErrorMessage = "Required Field")]
        public int ProcessMonth { get; set; }

        [Range(1900, 2999, ErrorMessage = "Required Field")]
        public int ProcessYear { get; set; }
        public int? ProcessedByPersonId { get; set; }
        public DateOnly DateRequested { get; set; }
        public string ProgramIdList { get; set; }
        public string CampusIdList { get; set; }
        public string StudentStatusIdList { get; set; }
        public string LicenseNumber { get; set; }
        /// <summary>
        /// The default 0 fails this range, so an identification type must be picked before
        /// validation passes.
        /// </summary>
        [Range(1, Int32.MaxValue, ErrorMessage = "Required Field")]
        public int StudentIdentificationTypeId { get; set; }
        public int TenantId { get; set; }
        public int InstitutionId { get; set; }


        /// <summary>
        /// An empty list fails validation, so each of the three lists needs at least one id.
        /// </summary>
        [MinLength(1, ErrorMessage = "Select at least one program")]
        public List<int> Programs { get; set; } = new List<int>();
        [MinLength(1, ErrorMessage = "Select at least one campus")]
        public List<int> Campuses { get; set; } = new List<int>();
        [MinLength(1, ErrorMessage = "Select at least one student status")]
        public List<int> StudentStatuses { get; set; } = new List<int>();

        /// <summary>
        /// Writes each list as a JSON array string; Programs [3, 7] becomes "[3,7]". A null list is
        /// written as "null".
        /// </summary>
        public void ListToString()
        {
            this.ProgramIdList = JsonSerializer.Serialize(this.Programs);
            this.CampusIdList = JsonSerializer.Serialize(this.Campuses);
            this.StudentStatusIdList = JsonSerializer.Serialize(this.StudentStatuses);
        }

        /// <summary>
        /// Replaces the three lists from their JSON strings. JsonSerializer.Deserialize throws
        /// ArgumentNullException when a string is null, and the string "null" yields a null list.
        /// </summary>
        public void StringToList()
        {
            this.Programs = JsonSerializer.Deserialize<List<int>>(this.ProgramIdList);
            this.Campuses = JsonSerializer.Deserialize<List<int>>(this.CampusIdList);
            this.StudentStatuses = JsonSerializer.Deserialize<List<int>>(this.StudentStatusIdList);
        }
    }
}
