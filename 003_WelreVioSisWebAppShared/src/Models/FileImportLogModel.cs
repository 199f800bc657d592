/*
 * Records one imported file: its original name, where and at which URL it is stored, the entity
 * type and format, a status code with its display name, and its dates.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models
{
    public class FileImportLogModel
    {
        public int Id { get; set; }
        public string OriginalFileName { get; set; }
        public string FileStorageLocation { get; set; }
        public string FileStorageUrl { get; set; }
        public string EntityType { get; set; }
        public string FileFormat { get; set; }
        public string Status { get; set; }
        public string StatusName { get; set; }
        /// <summary>
        /// Nullable, unlike DateAdded, so it stays null while no apply date is recorded.
        /// </summary>
        public DateTimeOffset? DateApplied { get; set; }
        public DateTimeOffset DateAdded { get; set; }
        public int LastModifiedByPersonId { get; set; }
    }
}
