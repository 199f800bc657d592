/*
 * List row for transaction types, a lighter form of the edit model. It carries the
 * charge-or-payment code and its display name, defaults and a few flags, and some of its
 * properties are marked IgnoreColumn.
 */
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class TransactionTypeListModel : BaseCrudModel
    {
        public int Id { get; set; }
        public string? Code { get; set; }
        public string? Name { get; set; }
        public decimal? DefaultAmount { get; set; }
        public bool DeferEarnings { get; set; }

        [IgnoreColumn]
        public string? ChargeOrPayment { get; set; }
        public string? ChargeOrPaymentName { get; set; }

        public string? GlMapCode { get; set; }

        public bool IsFinancialAid { get; set; }
        public bool UseInStudentPortal { get; set; }
        public bool UseForMiscReceipts { get; set; }
        public bool UseStandardTransactionDescription { get; set; }
        public int? DefaultTransactionDescriptionId { get; set; }

        /// <summary>
        /// Excluded from JSON in both directions, so it is never sent and is false on any
        /// deserialized row.
        /// </summary>
        [JsonIgnore]
        public bool IsSelected { get; set; }

        [IgnoreColumn]
        public bool IncludeIn1098T { get; set; }
        [IgnoreColumn]
        public bool IncludeInT2202 { get; set; }
        [IgnoreColumn]
        public bool IncludeInT4A { get; set; }
    }
}
