/*
 * Describes a batch charge as a whole: name, dates, reference, defaults for term, charge type and
 * amount, status, counts and totals, and the lists of detail lines and exceptions it contains.
 */
using System.Collections.Generic;
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class BatchChargeSummaryModel
    {
        public int Id { get; set; }

        public string BatchName { get; set; }

        public DateTimeOffset DateAdded { get; set; }

        public DateTime TransactionDate { get; set; }

        public string Description { get; set; }

        public string ReferenceNumber { get; set; }

        /// <summary>
        /// The defaults are nullable, so a batch can leave any of them unset.
        /// </summary>
        public int? DefaultTermId { get; set; }

        public int? DefaultChargeTypeId { get; set; }

        public decimal? DefaultAmount { get; set; }

        public BatchChargeSummaryStatusEnum Status { get; set; }

        public string TermName { get; set; }

        public string ChargeTypeName { get; set; }

        public int ExceptionCount { get; set; }

        public int TransactionCount { get; set; }

        public decimal TransactionTotal { get; set; }

        /// <summary>
        /// Neither list is initialized here, so both are null until assigned.
        /// </summary>
        public List<BatchChargeDetailModel> BatchChargeDetails { get; set; }

        public List<BatchChargeExceptionModel> BatchChargeExceptions { get; set; }
    }
}
