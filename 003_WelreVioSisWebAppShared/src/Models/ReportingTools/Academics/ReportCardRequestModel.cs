/*
 * Input for requesting report cards; term and address type must be positive ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics
{
    public class ReportCardRequestModel
    {
        [Required]
        public string Name { get; set; }
        [Range(typeof(int), "1", "2147483647", ErrorMessage = "The Term is Required")]
        public int TermId { get; set; }
        public bool IsMidtermReportCard { get; set; }
        [Range(typeof(int), "1", "2147483647", ErrorMessage = "The Address Type is Required")]
        public int AddressTypeId { get; set; }
        /// <summary>
        /// No initializer, so the list is null unless set.
        /// </summary>
        public List<int> StudentIds { get; set; }
    }
}
