/*
 * Shapes a batch process and its detail rows. A BatchProcessModel holds status, type and entity
 * information plus its detail list. Each detail carries its own status, a posting flag, display
 * text and the raw JSON of its details.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class BatchProcessDetailModel
    {
        public int Id { get; set; }
        public int BatchProcessId { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Defaults to false, so a detail is not marked postable until something sets it.
        /// </summary>
        public bool IsOkToPost { get; set; } = false ;
        //
        //Summary:
        // Used for display only
        public string EntityDetails { get; set; }
        //
        //Summary:
        //On server side, holds the JSON of "details"
        public string BatchDetailJson { get; set; } = null;

        /// <summary>
        /// Each detail can hold child details of the same type, forming a tree of any depth.
        /// </summary>
        public List<BatchProcessDetailModel> BatchProcessDetails { get; set; }
    }

    public class BatchProcessModel
    {
        public int Id { get; set; }
        public string BatchName { get; set; }
        public int BatchStatusId { get; set; }
        public string BatchStatus { get; set; }
        public DateTime BatchStatusDate { get; set; }
        public int BatchProcessTypeId { get; set; }
        public string BatchProcessType { get; set; }
        public int EntityTypeId { get; set; }   //entity 
        public string PersonName { get; set; }
        public string EntityType { get; set; }
        //Summary:
        //List of Common objects that are related to this Batch
        public List<BatchProcessDetailModel> BatchProcessDetails { get; set; }
    }
}
