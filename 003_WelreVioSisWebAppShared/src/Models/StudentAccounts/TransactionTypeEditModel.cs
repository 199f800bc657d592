/*
 * Edit form for a transaction type: code, name, charge-or-payment kind, defaults, reporting flags,
 * account and description links, and an obsolete date. IsActive and DateObsolete are coupled.
 * Changing IsActive clears or stamps DateObsolete, while assigning DateObsolete directly leaves
 * IsActive alone.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class TransactionTypeEditModel : BaseCrudModel
    {
        private bool isActive;

        public int Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = null!;

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = null!;

        [Required(AllowEmptyStrings = false)]
        public string ChargeOrPayment { get; set; } = null!;

        public decimal? DefaultAmount { get; set; }

        /// <summary>
        /// Required never fails on a bool, so false is accepted.
        /// </summary>
        [Required]
        public bool DeferEarnings { get; set; }
        public bool IncludeIn1098T { get; set; }
        public bool IncludeInT4A { get; set; }
        public bool IncludeInT2202 { get; set; }
        public bool IncludeRevenueIn9010 { get; set; }
        public bool IncludeTitleIVInstitutionalCharges { get; set; }
        public string GlMapCode { get; set; } = string.Empty;
        public bool UseInStudentPortal { get; set; }
        public bool UseForMiscReceipts { get; set; }
        public bool UseForBooks { get; set; }
        public int? DefaultBankAccountId { get; set; }
        public bool IsFinancialAid { get; set; }

        public bool UseStandardTransactionDescription { get; set; }
        public int? DefaultTransactionDescriptionId { get; set; }
        public int? ProjectId { get; set; }
        public int? GrantId { get; set; }
        public DateTimeOffset? DateObsolete { get; set; }

        public List<TransactionDescriptionModel>? TransactionDescriptions { get; set; }

        public bool IsActive
        {
            get { return isActive; }
            // Acts only when the value changes. Switching on clears DateObsolete, and switching
            // off keeps any existing date or stamps the current local time. A new object starts
            // inactive, so setting false first does nothing and DateObsolete stays null. Setting
            // true and then false stamps the current time.
            set
            {
                if (isActive != value)
                {
                    isActive = value;

                    if (isActive)
                        DateObsolete = null;
                    else
                        DateObsolete = DateObsolete ?? DateTimeOffset.Now;
                }
            }
        }
    }
}
