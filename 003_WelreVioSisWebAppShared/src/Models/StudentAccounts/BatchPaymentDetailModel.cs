/*
 * Holds one student's line in a batch payment: its batch, the person and display fields, and the
 * amount, reference, bank account, term and payment type to record.
 */
using System.ComponentModel.DataAnnotations;
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class BatchPaymentDetailModel
    {
        public int Id { get; set; }

        public DateTime TransactionDate { get; set; }

        public int BatchPaymentSummaryId { get; set; }

        /// <summary>
        /// An int is never null, so Required always passes; the Range rejects 0 and negatives,
        /// meaning no student was chosen, and shows its message.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Student Selection is Required")]
        public int PersonId { get; set; }
        public string FullName { get; set; }

        public string StudentIdentifier { get; set; }

        public int? StudentId { get; set; }

        public string ProgramName { get; set; }

        public string StatusName { get; set; }

        public string CampusName { get; set; }

        public decimal Amount { get; set; }

        public string Description { get; set; }

        public string ReferenceNumber { get; set; }

        /// <summary>
        /// BankAccountId, TermId and PaymentTypeId carry no validation attributes, so 0 is accepted
        /// for each.
        /// </summary>
        public int BankAccountId { get; set; }

        public string BankAccountName { get; set; }

        public int TermId { get; set; }

        public string TermName { get; set; }

        public int PaymentTypeId { get; set; }

        public string PaymentTypeName { get; set; }
    }
}
