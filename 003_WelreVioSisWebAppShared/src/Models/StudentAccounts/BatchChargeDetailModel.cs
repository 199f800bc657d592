/*
 * Holds one student's line in a batch charge: the batch it belongs to, the person and display
 * fields, and the amount, term and charge type to post.
 */
using System.ComponentModel.DataAnnotations;
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class BatchChargeDetailModel
    {
        public int Id { get; set; }

        public DateTime TransactionDate { get; set; }

        public int BatchChargeSummaryId { get; set; }

        /// <summary>
        /// An int is never null, so Required always passes; the Range is what rejects the default 0
        /// when no student is picked, showing its message.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Student Selection is Required")]
        public int PersonId { get; set; }

        public string FullName { get; set; }

        public string StudentIdentifier { get; set; }

        /// <summary>
        /// Nullable, unlike the validated PersonId, so a line can exist without it.
        /// </summary>
        public int? StudentId { get; set; }

        public string ProgramName { get; set; }

        public string StatusName { get; set; }

        public string CampusName { get; set; }

        public decimal Amount { get; set; }

        public string Description { get; set; }

        public string ReferenceNumber { get; set; }

        public int TermId { get; set; }

        public string TermName { get; set; }

        public int ChargeTypeId { get; set; }

        public string ChargeTypeName { get; set; }

    }
}
