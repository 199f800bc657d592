/*
 * Serves localized display text through static, read-only properties. Each property fetches its
 * text on every read by passing one fixed key, together with the class-wide resourceCulture, to
 * ResourceManager.GetString. Nothing is cached here, so the culture that resourceCulture holds at
 * the moment of the read decides which translation comes back. Changing that culture therefore
 * affects every property at once. The properties keep no state of their own and can be read in any
 * order. Every key equals its property name except one, and several keys are split across more
 * than one string literal; both cases are noted where they occur.
 */
namespace WelreVio.Sis.WebApp.Shared
{
    public partial class SharedResourceStrings
    {

        /// <summary>
        /// Static and get-only, so it is read as SharedResourceStrings.AVAILABLE_FUNDS_USD with no
        /// instance and can never be assigned. To change the wording, edit the resource entry named
        /// by the key literal below rather than this code. The property name and the key are tied
        /// only by matching text, so renaming the property leaves the lookup intact as long as the
        /// literal is untouched.
        /// </summary>
        public static string AVAILABLE_FUNDS_USD
        {
            get
            {
                // The key is a plain string literal, so a typo in it still compiles and only shows
                // up when the property is read. With the standard ResourceManager, a key that has
                // no entry comes back as null rather than throwing. The culture argument drives
                // fallback: with resourceCulture set to fr-CA and no fr-CA entry, the lookup tries
                // fr and then the neutral resources.
                return ResourceManager.GetString("AVAILABLE_FUNDS_USD", resourceCulture);
            }
        }

        public static string AVAILABLE_ITEMS
        {
            get
            {
                // Nothing is cached, so each read runs a fresh GetString call and a loop that
                // reads this property does one lookup per pass. A value copied into a local keeps
                // the language that was current when it was read, even if resourceCulture changes
                // afterwards.
                return ResourceManager.GetString("AVAILABLE_ITEMS", resourceCulture);
            }
        }

        public static string AVAILABLE_JOBS
        {
            get
            {
                return ResourceManager.GetString("AVAILABLE_JOBS", resourceCulture);
            }
        }

        public static string AVERAGE
        {
            get
            {
                // AVERAGE and AVERAGE_GRADES below are separate keys. One being a prefix of the
                // other means nothing to the lookup, which matches the whole key text only.
                return ResourceManager.GetString("AVERAGE", resourceCulture);
            }
        }

        public static string AVERAGE_GRADES
        {
            get
            {
                return ResourceManager.GetString("AVERAGE_GRADES", resourceCulture);
            }
        }

        public static string AWARD
        {
            get
            {
                // The getter returns only what GetString returns, with no trimming, formatting,
                // case change or default text added. Any fallback wording for a missing entry has
                // to come from the code that reads the property.
                return ResourceManager.GetString("AWARD", resourceCulture);
            }
        }

        public static string AWARD_DELETED
        {
            get
            {
                return ResourceManager.GetString("AWARD_DELETED", resourceCulture);
            }
        }

        public static string AWARD_LEVEL
        {
            get
            {
                return ResourceManager.GetString("AWARD_LEVEL", resourceCulture);
            }
        }

        public static string AWARD_METHOD
        {
            get
            {
                // AWARD_METHOD here and AWARDING_METHOD further down differ by one word and
                // resolve to separate entries. Editing one translation leaves the other as it was.
                return ResourceManager.GetString("AWARD_METHOD", resourceCulture);
            }
        }

        public static string AWARD_NBR
        {
            get
            {
                return ResourceManager.GetString("AWARD_NBR", resourceCulture);
            }
        }

        public static string AWARD_YEAR
        {
            get
            {
                // AWARD_YEAR and the later AWARDYEAR differ only by the underscore. The lookup
                // treats them as two keys, each needing its own entry in every culture that should
                // translate it.
                return ResourceManager.GetString("AWARD_YEAR", resourceCulture);
            }
        }

        public static string AWARDING_METHOD
        {
            get
            {
                return ResourceManager.GetString("AWARDING_METHOD", resourceCulture);
            }
        }

        public static string AWARDING_METHOD_CONFIGURATION
        {
            get
            {
                return ResourceManager.GetString("AWARDING_METHOD_CONFIGURATION", resourceCulture);
            }
        }

        public static string AWARDING_STATUS
        {
            get
            {
                return ResourceManager.GetString("AWARDING_STATUS", resourceCulture);
            }
        }

        public static string AWARDING_STATUS_CONFIGURATION
        {
            get
            {
                return ResourceManager.GetString("AWARDING_STATUS_CONFIGURATION", resourceCulture);
            }
        }

        public static string AWARDING_STATUS_SETTING_FAILED_TO_SAVE
        {
            get
            {
                // This failure text and the success text in the next property are independent
                // lookups. Nothing in this class chooses between them; the code that reports the
                // save outcome decides which one to read.
                return ResourceManager.GetString("AWARDING_STATUS_SETTING_FAILED_TO_SAVE", resourceCulture);
            }
        }

        public static string AWARDING_STATUS_SETTING_SAVED
        {
            get
            {
                return ResourceManager.GetString("AWARDING_STATUS_SETTING_SAVED", resourceCulture);
            }
        }

        public static string AWARDING_STATUS_TYPE
        {
            get
            {
                // AWARDING_STATUS_TYPE, AWARDINGSTATUSTYPE and AWARDINGSTATUSTYPEID are three
                // different keys. The underscore-free forms are matched exactly as written and are
                // not normalized to the underscored one.
                return ResourceManager.GetString("AWARDING_STATUS_TYPE", resourceCulture);
            }
        }

        public static string AWARDING_STATUS_TYPE_CONFIGURATION
        {
            get
            {
                return ResourceManager.GetString("AWARDING_STATUS_TYPE_CONFIGURATION", resourceCulture);
            }
        }

        public static string AWARDING_STATUS_TYPE_NAME
        {
            get
            {
                return ResourceManager.GetString("AWARDING_STATUS_TYPE_NAME", resourceCulture);
            }
        }

        public static string AWARDING_STATUSES
        {
            get
            {
                // The plural AWARDING_STATUSES is its own key, not built from AWARDING_STATUS by
                // adding a suffix. Both entries must exist for both properties to return text.
                return ResourceManager.GetString("AWARDING_STATUSES", resourceCulture);
            }
        }

        public static string AWARDINGMETHODFUNDS
        {
            get
            {
                return ResourceManager.GetString("AWARDINGMETHODFUNDS", resourceCulture);
            }
        }

        public static string AWARDINGSTATUSDATE
        {
            get
            {
                return ResourceManager.GetString("AWARDINGSTATUSDATE", resourceCulture);
            }
        }

        public static string AWARDINGSTATUSDATE2
        {
            get
            {
                // The trailing 2 is part of the key text, so this property reads its own entry and
                // takes nothing from AWARDINGSTATUSDATE above.
                return ResourceManager.GetString("AWARDINGSTATUSDATE2", resourceCulture);
            }
        }

        public static string AWARDINGSTATUSTYPE
        {
            get
            {
                return ResourceManager.GetString("AWARDINGSTATUSTYPE", resourceCulture);
            }
        }

        public static string AWARDINGSTATUSTYPEID
        {
            get
            {
                return ResourceManager.GetString("AWARDINGSTATUSTYPEID", resourceCulture);
            }
        }

        public static string AWARDS
        {
            get
            {
                // AWARDS and AWARD are looked up separately. Pluralizing happens only in the
                // resource entries, never in this code.
                return ResourceManager.GetString("AWARDS", resourceCulture);
            }
        }

        public static string AWARDS_CONFERRED
        {
            get
            {
                return ResourceManager.GetString("AWARDS_CONFERRED", resourceCulture);
            }
        }

        public static string AWARDYEAR
        {
            get
            {
                return ResourceManager.GetString("AWARDYEAR", resourceCulture);
            }
        }

        public static string AY_SEQ
        {
            get
            {
                // The key is passed through exactly as written. Like every other getter here, it
                // adds nothing to the text it gets back.
                return ResourceManager.GetString("AY_SEQ", resourceCulture);
            }
        }

        public static string AZURE_AD
        {
            get
            {
                return ResourceManager.GetString("AZURE_AD", resourceCulture);
            }
        }

        public static string AZURE_AD_MISSING_SETTINGS
        {
            get
            {
                return ResourceManager.GetString("AZURE_AD_MISSING_SETTINGS", resourceCulture);
            }
        }

        public static string BACHELOR_S_DEGREE
        {
            get
            {
                return ResourceManager.GetString("BACHELOR_S_DEGREE", resourceCulture);
            }
        }

        public static string BACK_TO_GROUPS
        {
            get
            {
                return ResourceManager.GetString("BACK_TO_GROUPS", resourceCulture);
            }
        }

        public static string BACK_TO_GROUPS_LIST
        {
            get
            {
                return ResourceManager.GetString("BACK_TO_GROUPS_LIST", resourceCulture);
            }
        }

        public static string BACK_TO_LIST
        {
            get
            {
                return ResourceManager.GetString("BACK_TO_LIST", resourceCulture);
            }
        }

        public static string BACK_TO_QUERY_BUILDER
        {
            get
            {
                return ResourceManager.GetString("BACK_TO_QUERY_BUILDER", resourceCulture);
            }
        }

        public static string BACK_TO_SEARCH
        {
            get
            {
                return ResourceManager.GetString("BACK_TO_SEARCH", resourceCulture);
            }
        }

        public static string BACK_TO_SELECTION
        {
            get
            {
                return ResourceManager.GetString("BACK_TO_SELECTION", resourceCulture);
            }
        }

        public static string BACK_TO_TRANSACTIONS
        {
            get
            {
                return ResourceManager.GetString("BACK_TO_TRANSACTIONS", resourceCulture);
            }
        }

        public static string BACKGROUND_COLOR
        {
            get
            {
                // The result is text only. Any code that reads this value and interprets it must
                // handle whatever string the entry holds, including null from a missing entry.
                return ResourceManager.GetString("BACKGROUND_COLOR", resourceCulture);
            }
        }

        public static string BACKGROUND_PROCESSING_IN_PROGRESS
        {
            get
            {
                // This key and the one in the next property are separate entries. This one uses
                // the upper-case underscore form; the next uses a literal phrase with spaces and
                // dots.
                return ResourceManager.GetString("BACKGROUND_PROCESSING_IN_PROGRESS", resourceCulture);
            }
        }

        /// <summary>
        /// The property name is the key with every character that is not valid in an identifier
        /// turned into an underscore. The three spaces and three periods of Background Processing
        /// in progress... become Background_Processing_in_progress___, which ends in three
        /// underscores.
        /// </summary>
        public static string Background_Processing_in_progress___
        {
            get
            {
                // This is the one key that differs from its property name. A rename of the entry
                // must be matched by this exact literal, with spaces, capitals and the three dots
                // included.
                return ResourceManager.GetString("Background Processing in progress...", resourceCulture);
            }
        }

        public static string BALANCE
        {
            get
            {
                return ResourceManager.GetString("BALANCE", resourceCulture);
            }
        }

        public static string BALANCE_DUE
        {
            get
            {
                return ResourceManager.GetString("BALANCE_DUE", resourceCulture);
            }
        }

        public static string BALANCE_IS_NOW_DUE
        {
            get
            {
                return ResourceManager.GetString("BALANCE_IS_NOW_DUE", resourceCulture);
            }
        }

        public static string BALANCES
        {
            get
            {
                return ResourceManager.GetString("BALANCES", resourceCulture);
            }
        }

        public static string BANK
        {
            get
            {
                return ResourceManager.GetString("BANK", resourceCulture);
            }
        }

        public static string BANK_ACCOUNT
        {
            get
            {
                // BANK_ACCOUNT here, BANKACCOUNT and BANKACCOUNTID further on name three entries.
                // Updating the text for one form does not update the others.
                return ResourceManager.GetString("BANK_ACCOUNT", resourceCulture);
            }
        }

        public static string BANK_ACCOUNT_CONFIGURATION
        {
            get
            {
                return ResourceManager.GetString("BANK_ACCOUNT_CONFIGURATION", resourceCulture);
            }
        }

        public static string BANK_ACCOUNT_SAVED
        {
            get
            {
                return ResourceManager.GetString("BANK_ACCOUNT_SAVED", resourceCulture);
            }
        }

        public static string BANK_ACCOUNTS
        {
            get
            {
                return ResourceManager.GetString("BANK_ACCOUNTS", resourceCulture);
            }
        }

        public static string BANK_DEPOSITS
        {
            get
            {
                return ResourceManager.GetString("BANK_DEPOSITS", resourceCulture);
            }
        }

        public static string BANK_FEES
        {
            get
            {
                return ResourceManager.GetString("BANK_FEES", resourceCulture);
            }
        }

        public static string BANK_NAME
        {
            get
            {
                return ResourceManager.GetString("BANK_NAME", resourceCulture);
            }
        }

        public static string BANKACCOUNT
        {
            get
            {
                return ResourceManager.GetString("BANKACCOUNT", resourceCulture);
            }
        }

        public static string BANKACCOUNTID
        {
            get
            {
                return ResourceManager.GetString("BANKACCOUNTID", resourceCulture);
            }
        }

        public static string BASIC_SEARCH
        {
            get
            {
                return ResourceManager.GetString("BASIC_SEARCH", resourceCulture);
            }
        }

        public static string BASIS
        {
            get
            {
                return ResourceManager.GetString("BASIS", resourceCulture);
            }
        }

        public static string BATCH_CANCELED
        {
            get
            {
                return ResourceManager.GetString("BATCH_CANCELED", resourceCulture);
            }
        }

        public static string BATCH_CHARGE_BY_STUDENT_GROUP
        {
            get
            {
                return ResourceManager.GetString("BATCH_CHARGE_BY_STUDENT_GROUP", resourceCulture);
            }
        }

        public static string BATCH_CHARGE_STUDENTS
        {
            get
            {
                return ResourceManager.GetString("BATCH_CHARGE_STUDENTS", resourceCulture);
            }
        }

        public static string BATCH_CHARGES
        {
            get
            {
                return ResourceManager.GetString("BATCH_CHARGES", resourceCulture);
            }
        }

        public static string BATCH_CHARGES_POSTED
        {
            get
            {
                return ResourceManager.GetString("BATCH_CHARGES_POSTED", resourceCulture);
            }
        }

        public static string BATCH_CREATED
        {
            get
            {
                return ResourceManager.GetString("BATCH_CREATED", resourceCulture);
            }
        }

        public static string BATCH_DATE
        {
            get
            {
                return ResourceManager.GetString("BATCH_DATE", resourceCulture);
            }
        }

        public static string BATCH_DETAILS
        {
            get
            {
                return ResourceManager.GetString("BATCH_DETAILS", resourceCulture);
            }
        }

        public static string BATCH_EDIT
        {
            get
            {
                return ResourceManager.GetString("BATCH_EDIT", resourceCulture);
            }
        }

        public static string BATCH_ID
        {
            get
            {
                return ResourceManager.GetString("BATCH_ID", resourceCulture);
            }
        }

        public static string BATCH_ID_CANCELED_NO_ENTRIES_FOUND_TO_EARN
        {
            get
            {
                // This property and the next share every word except the last one, EARN versus
                // EXPORT, and are looked up independently. The getter inserts no value into the
                // text it returns.
                return ResourceManager.GetString("BATCH_ID_CANCELED_NO_ENTRIES_FOUND_TO_EARN", resourceCulture);
            }
        }

        public static string BATCH_ID_CANCELED_NO_ENTRIES_FOUND_TO_EXPORT
        {
            get
            {
                return ResourceManager.GetString("BATCH_ID_CANCELED_NO_ENTRIES_FOUND_TO_EXPORT", resourceCulture);
            }
        }

        public static string BATCH_ID_SUBMITTED_FOR_PROCESSING
        {
            get
            {
                return ResourceManager.GetString("BATCH_ID_SUBMITTED_FOR_PROCESSING", resourceCulture);
            }
        }

        public static string BATCH_NAME
        {
            get
            {
                return ResourceManager.GetString("BATCH_NAME", resourceCulture);
            }
        }

        public static string BATCH_NUMBER
        {
            get
            {
                return ResourceManager.GetString("BATCH_NUMBER", resourceCulture);
            }
        }

        public static string BATCH_PAYMENT_PLANS
        {
            get
            {
                return ResourceManager.GetString("BATCH_PAYMENT_PLANS", resourceCulture);
            }
        }

        public static string BATCH_PAYMENTS
        {
            get
            {
                return ResourceManager.GetString("BATCH_PAYMENTS", resourceCulture);
            }
        }

        public static string BATCH_POST_FAILED
        {
            get
            {
                return ResourceManager.GetString("BATCH_POST_FAILED", resourceCulture);
            }
        }

        public static string BATCH_POST_REQUEST_FAILED
        {
            get
            {
                // BATCH_POST_FAILED above, this request-level key and the submitted key below are
                // three separate entries. Each getter is independent of the others.
                return ResourceManager.GetString("BATCH_POST_REQUEST_FAILED", resourceCulture);
            }
        }

        public static string BATCH_POST_REQUEST_SUBMITTED
        {
            get
            {
                return ResourceManager.GetString("BATCH_POST_REQUEST_SUBMITTED", resourceCulture);
            }
        }

        public static string BATCH_POST_STUDENT_CHARGES
        {
            get
            {
                return ResourceManager.GetString("BATCH_POST_STUDENT_CHARGES", resourceCulture);
            }
        }

        public static string BATCH_POST_STUDENT_PAYMENT_PLANS
        {
            get
            {
                return ResourceManager.GetString("BATCH_POST_STUDENT_PAYMENT_PLANS", resourceCulture);
            }
        }

        public static string BATCH_POST_STUDENT_PAYMENTS
        {
            get
            {
                return ResourceManager.GetString("BATCH_POST_STUDENT_PAYMENTS", resourceCulture);
            }
        }

        public static string BATCH_POSTED
        {
            get
            {
                return ResourceManager.GetString("BATCH_POSTED", resourceCulture);
            }
        }

        public static string BATCH_SETTINGS
        {
            get
            {
                return ResourceManager.GetString("BATCH_SETTINGS", resourceCulture);
            }
        }

        public static string BATCH_STATUS
        {
            get
            {
                return ResourceManager.GetString("BATCH_STATUS", resourceCulture);
            }
        }

        public static string BATCH_STATUS_CHANGE
        {
            get
            {
                return ResourceManager.GetString("BATCH_STATUS_CHANGE", resourceCulture);
            }
        }

        public static string BATCH_SUMMARY_SAVED
        {
            get
            {
                return ResourceManager.GetString("BATCH_SUMMARY_SAVED", resourceCulture);
            }
        }

        public static string BATCH_TOTAL
        {
            get
            {
                // No total is computed here. The getter returns only the resource text stored
                // under the key.
                return ResourceManager.GetString("BATCH_TOTAL", resourceCulture);
            }
        }

        public static string BATCH_TRANSACTION_NUMBER
        {
            get
            {
                return ResourceManager.GetString("BATCH_TRANSACTION_NUMBER", resourceCulture);
            }
        }

        public static string BATCH_TRANSACTIONS_POSTED
        {
            get
            {
                return ResourceManager.GetString("BATCH_TRANSACTIONS_POSTED", resourceCulture);
            }
        }

        public static string BATCHED
        {
            get
            {
                return ResourceManager.GetString("BATCHED", resourceCulture);
            }
        }

        public static string BEGINNING_BALANCE
        {
            get
            {
                return ResourceManager.GetString("BEGINNING_BALANCE", resourceCulture);
            }
        }

        public static string BILL_BY_COURSE
        {
            get
            {
                return ResourceManager.GetString("BILL_BY_COURSE", resourceCulture);
            }
        }

        public static string BILLING_METHOD
        {
            get
            {
                return ResourceManager.GetString("BILLING_METHOD", resourceCulture);
            }
        }

        public static string BILLING_METHOD_CODE
        {
            get
            {
                return ResourceManager.GetString("BILLING_METHOD_CODE", resourceCulture);
            }
        }

        public static string BILLING_METHOD_CONFIGURATION
        {
            get
            {
                return ResourceManager.GetString("BILLING_METHOD_CONFIGURATION", resourceCulture);
            }
        }

        public static string BILLING_METHOD_NAME
        {
            get
            {
                return ResourceManager.GetString("BILLING_METHOD_NAME", resourceCulture);
            }
        }

        public static string BILLING_METHOD_SELECTION
        {
            get
            {
                return ResourceManager.GetString("BILLING_METHOD_SELECTION", resourceCulture);
            }
        }

        public static string BILLING_METHODS
        {
            get
            {
                return ResourceManager.GetString("BILLING_METHODS", resourceCulture);
            }
        }

        public static string BILLING_SET_UP
        {
            get
            {
                return ResourceManager.GetString("BILLING_SET_UP", resourceCulture);
            }
        }

        public static string BILLING_TRANSACTIONS
        {
            get
            {
                return ResourceManager.GetString("BILLING_TRANSACTIONS", resourceCulture);
            }
        }

        public static string BILLING_ZIP_CODE
        {
            get
            {
                return ResourceManager.GetString("BILLING_ZIP_CODE", resourceCulture);
            }
        }

        public static string BINATIONAL_COMISSION_FUND_AMOUNT
        {
            get
            {
                return ResourceManager.GetString("BINATIONAL_COMISSION_FUND_AMOUNT", resourceCulture);
            }
        }

        public static string BIRTH_CITY
        {
            get
            {
                return ResourceManager.GetString("BIRTH_CITY", resourceCulture);
            }
        }

        public static string BIRTH_DATE
        {
            get
            {
                // BIRTH_DATE here, then BIRTHDATE and BIRTHDAY next, are three keys. A resource
                // set that defines only one of them leaves the other two properties without text.
                return ResourceManager.GetString("BIRTH_DATE", resourceCulture);
            }
        }

        public static string BIRTHDATE
        {
            get
            {
                return ResourceManager.GetString("BIRTHDATE", resourceCulture);
            }
        }

        public static string BIRTHDAY
        {
            get
            {
                return ResourceManager.GetString("BIRTHDAY", resourceCulture);
            }
        }

        public static string BITMAP
        {
            get
            {
                // With the standard ResourceManager, GetString throws InvalidOperationException
                // when the entry under the key exists but is not a string. So the entry behind
                // this property must be text for the read to succeed.
                return ResourceManager.GetString("BITMAP", resourceCulture);
            }
        }

        public static string BLACK_NON_HISPANIC
        {
            get
            {
                return ResourceManager.GetString("BLACK_NON_HISPANIC", resourceCulture);
            }
        }

        public static string BLOCK_FERPA_DIRECTORY_INFORMATION
        {
            get
            {
                return ResourceManager.GetString("BLOCK_FERPA_DIRECTORY_INFORMATION", resourceCulture);
            }
        }

        public static string BODY
        {
            get
            {
                return ResourceManager.GetString("BODY", resourceCulture);
            }
        }

        public static string BODY_FORMAT
        {
            get
            {
                return ResourceManager.GetString("BODY_FORMAT", resourceCulture);
            }
        }

        public static string BODY_FORMAT_NAME
        {
            get
            {
                return ResourceManager.GetString("BODY_FORMAT_NAME", resourceCulture);
            }
        }

        public static string BOOK_NAME
        {
            get
            {
                return ResourceManager.GetString("BOOK_NAME", resourceCulture);
            }
        }

        public static string BOOKS
        {
            get
            {
                return ResourceManager.GetString("BOOKS", resourceCulture);
            }
        }

        public static string BOOKS_AND_MATERIALS
        {
            get
            {
                return ResourceManager.GetString("BOOKS_AND_MATERIALS", resourceCulture);
            }
        }

        public static string BOOLEAN
        {
            get
            {
                // The value comes back as a string. Nothing here converts it to a bool or any
                // other type.
                return ResourceManager.GetString("BOOLEAN", resourceCulture);
            }
        }

        public static string BOX_AMOUNT
        {
            get
            {
                return ResourceManager.GetString("BOX_AMOUNT", resourceCulture);
            }
        }

        public static string BRANCH_CODE
        {
            get
            {
                return ResourceManager.GetString("BRANCH_CODE", resourceCulture);
            }
        }

        public static string BRANDING
        {
            get
            {
                return ResourceManager.GetString("BRANDING", resourceCulture);
            }
        }

        public static string BUDGET
        {
            get
            {
                return ResourceManager.GetString("BUDGET", resourceCulture);
            }
        }

        public static string BUDGET_CONFIGURATION
        {
            get
            {
                return ResourceManager.GetString("BUDGET_CONFIGURATION", resourceCulture);
            }
        }

        public static string BUDGET_HOURS_PER_WEEK
        {
            get
            {
                return ResourceManager.GetString("BUDGET_HOURS_PER_WEEK", resourceCulture);
            }
        }

        public static string BUDGET_NAME
        {
            get
            {
                return ResourceManager.GetString("BUDGET_NAME", resourceCulture);
            }
        }

        public static string BudgetHoursPerWeek
        {
            get
            {
                // This key mixes upper and lower case. Unless IgnoreCase is turned on for the
                // manager, the ResourceManager default of case-sensitive names means it matches
                // only an entry spelled exactly BudgetHoursPerWeek, and never
                // BUDGET_HOURS_PER_WEEK above.
                return ResourceManager.GetString("BudgetHoursPerWeek", resourceCulture);
            }
        }

        public static string BUDGETID
        {
            get
            {
                return ResourceManager.GetString("BUDGETID", resourceCulture);
            }
        }

        public static string BUDGETLIVINGSITUATIONS
        {
            get
            {
                return ResourceManager.GetString("BUDGETLIVINGSITUATIONS", resourceCulture);
            }
        }

        public static string BUDGETS
        {
            get
            {
                return ResourceManager.GetString("BUDGETS", resourceCulture);
            }
        }

        public static string BUILD
        {
            get
            {
                return ResourceManager.GetString("BUILD", resourceCulture);
            }
        }

        public static string BUILDING
        {
            get
            {
                return ResourceManager.GetString("BUILDING", resourceCulture);
            }
        }

        public static string BUILDING_AND_ROOM
        {
            get
            {
                return ResourceManager.GetString("BUILDING_AND_ROOM", resourceCulture);
            }
        }

        public static string BUILDING_FEATURE
        {
            get
            {
                return ResourceManager.GetString("BUILDING_FEATURE", resourceCulture);
            }
        }

        public static string BUILDING_FEATURES
        {
            get
            {
                return ResourceManager.GetString("BUILDING_FEATURES", resourceCulture);
            }
        }

        public static string BUILDING_FEATURES_FAILED_TO_SAVE
        {
            get
            {
                return ResourceManager.GetString("BUILDING_FEATURES_FAILED_TO_SAVE", resourceCulture);
            }
        }

        public static string BUILDING_NAME
        {
            get
            {
                return ResourceManager.GetString("BUILDING_NAME", resourceCulture);
            }
        }

        public static string BUILDING_NAME_ADDRESS
        {
            get
            {
                return ResourceManager.GetString("BUILDING_NAME_ADDRESS", resourceCulture);
            }
        }

        public static string BUILDING_NAME_AMP_ADDRESS
        {
            get
            {
                return ResourceManager.GetString("BUILDING_NAME_AMP_ADDRESS", resourceCulture);
            }
        }

        public static string BUILDING_SAVED
        {
            get
            {
                return ResourceManager.GetString("BUILDING_SAVED", resourceCulture);
            }
        }

        public static string BUILDINGS
        {
            get
            {
                return ResourceManager.GetString("BUILDINGS", resourceCulture);
            }
        }

        public static string BUILDINGS_ROOMS
        {
            get
            {
                return ResourceManager.GetString("BUILDINGS_ROOMS", resourceCulture);
            }
        }

        public static string BUNDLE_REJECT_FLAG
        {
            get
            {
                return ResourceManager.GetString("BUNDLE_REJECT_FLAG", resourceCulture);
            }
        }

        public static string BUTTON_ONCE_YOU_ARE_DONE_THE_TAX_SLIPS_WILL_START_TO_BE_GENERATED_FOR_THE_STUDENTS_YOU_SELECTED
        {
            get
            {
                // The key is written as two literals joined with +. Being constants, they are
                // combined at compile time into one key ending in _FOR_THE_STUDENTS_YOU_SELECTED.
                // The single underscore at the join comes from the start of the second piece.
                return ResourceManager.GetString("BUTTON_ONCE_YOU_ARE_DONE_THE_TAX_SLIPS_WILL_START_TO_BE_GENERATED_FOR_THE_STUDENTS" +
                        "_YOU_SELECTED", resourceCulture);
            }
        }

        public static string BY
        {
            get
            {
                // Even a two-letter key goes through the same full lookup. There is no shortcut
                // for short or common words.
                return ResourceManager.GetString("BY", resourceCulture);
            }
        }

        public static string BY_AGE
        {
            get
            {
                return ResourceManager.GetString("BY_AGE", resourceCulture);
            }
        }

        public static string BY_AWARD_LEVEL
        {
            get
            {
                return ResourceManager.GetString("BY_AWARD_LEVEL", resourceCulture);
            }
        }

        public static string BY_CHECKING_THIS_BOX_I_AGREE_TO_THE_TERMS_OF_USE_AND_PRIVACY_POLICY_UNLESS_I_AM_UNDER_THE_AGE_OF_IN_WHICH_CASE_I_REPRESENT_THAT_MY_PARENT_OR_LEGAL_GUARDIAN_ALSO_AGREES_TO_THE_TERMS_OF_USE_ON_MY_BEHALF
        {
            get
            {
                // Three literals form this key, split mid-word at U/NDER and AGR/EES. The joined
                // key equals the property name. Any character added inside the quotes, even a
                // space at a join, would change the key and so which entry is looked up.
                return ResourceManager.GetString("BY_CHECKING_THIS_BOX_I_AGREE_TO_THE_TERMS_OF_USE_AND_PRIVACY_POLICY_UNLESS_I_AM_U" +
                        "NDER_THE_AGE_OF_IN_WHICH_CASE_I_REPRESENT_THAT_MY_PARENT_OR_LEGAL_GUARDIAN_ALSO_AGR" +
                        "EES_TO_THE_TERMS_OF_USE_ON_MY_BEHALF", resourceCulture);
            }
        }

        public static string BY_COURSE
        {
            get
            {
                return ResourceManager.GetString("BY_COURSE", resourceCulture);
            }
        }

        public static string BY_COURSE_REQUIREMENT
        {
            get
            {
                return ResourceManager.GetString("BY_COURSE_REQUIREMENT", resourceCulture);
            }
        }

        public static string BY_GENDER
        {
            get
            {
                return ResourceManager.GetString("BY_GENDER", resourceCulture);
            }
        }

        public static string BY_RACE
        {
            get
            {
                return ResourceManager.GetString("BY_RACE", resourceCulture);
            }
        }

        public static string BY_SELECTING_THIS_AS_THE_OVERALL_GPA_CALCULATION_IT_WILL_DISABLE_THE_PREVIOUS_GPA_CALCULATION_THAT_WAS_USED
        {
            get
            {
                // The join falls between GPA and _CALCULATION, so the underscore sits at the start
                // of the second literal. Moving it to the end of the first literal keeps the same
                // key, but dropping or doubling it does not.
                return ResourceManager.GetString("BY_SELECTING_THIS_AS_THE_OVERALL_GPA_CALCULATION_IT_WILL_DISABLE_THE_PREVIOUS_GPA" +
                        "_CALCULATION_THAT_WAS_USED", resourceCulture);
            }
        }

        public static string BY_STUDENT_GROUP
        {
            get
            {
                return ResourceManager.GetString("BY_STUDENT_GROUP", resourceCulture);
            }
        }

        public static string CALC_FROM
        {
            get
            {
                return ResourceManager.GetString("CALC_FROM", resourceCulture);
            }
        }

        public static string CALC_TO
        {
            get
            {
                return ResourceManager.GetString("CALC_TO", resourceCulture);
            }
        }

        public static string CALCULATE_BY
        {
            get
            {
                return ResourceManager.GetString("CALCULATE_BY", resourceCulture);
            }
        }

        public static string CALCULATE_GPAS_FOR_TERM
        {
            get
            {
                return ResourceManager.GetString("CALCULATE_GPAS_FOR_TERM", resourceCulture);
            }
        }

        public static string CALCULATE_PAYMENTS
        {
            get
            {
                return ResourceManager.GetString("CALCULATE_PAYMENTS", resourceCulture);
            }
        }

        public static string CALCULATED
        {
            get
            {
                return ResourceManager.GetString("CALCULATED", resourceCulture);
            }
        }

        public static string CALCULATION_COMPLETE
        {
            get
            {
                return ResourceManager.GetString("CALCULATION_COMPLETE", resourceCulture);
            }
        }

        public static string CALCULATION_FAILED
        {
            get
            {
                // CALCULATION_COMPLETE above and this failure key are two entries with no link in
                // code. Whichever the caller reads is the text it gets.
                return ResourceManager.GetString("CALCULATION_FAILED", resourceCulture);
            }
        }

        public static string CALCULATION_METHODS
        {
            get
            {
                return ResourceManager.GetString("CALCULATION_METHODS", resourceCulture);
            }
        }

        public static string CALCULATION_PARAMETERS
        {
            get
            {
                return ResourceManager.GetString("CALCULATION_PARAMETERS", resourceCulture);
            }
        }

        public static string CALCULATION_PERIOD
        {
            get
            {
                return ResourceManager.GetString("CALCULATION_PERIOD", resourceCulture);
            }
        }

        public static string CALCULATION_RESULTS
        {
            get
            {
                return ResourceManager.GetString("CALCULATION_RESULTS", resourceCulture);
            }
        }

        public static string CALENDAR
        {
            get
            {
                return ResourceManager.GetString("CALENDAR", resourceCulture);
            }
        }

        public static string CALENDAR_ITEM
        {
            get
            {
                return ResourceManager.GetString("CALENDAR_ITEM", resourceCulture);
            }
        }

        public static string CALENDAR_ITEM_SAVED
        {
            get
            {
                return ResourceManager.GetString("CALENDAR_ITEM_SAVED", resourceCulture);
            }
        }

        public static string CALENDAR_TYPE
        {
            get
            {
                return ResourceManager.GetString("CALENDAR_TYPE", resourceCulture);
            }
        }

        public static string CAMPUS
        {
            get
            {
                return ResourceManager.GetString("CAMPUS", resourceCulture);
            }
        }

        public static string CAMPUS_CODE
        {
            get
            {
                return ResourceManager.GetString("CAMPUS_CODE", resourceCulture);
            }
        }

        public static string CAMPUS_ID_IS_REQUIRED
        {
            get
            {
                // CAMPUS_ID_IS_REQUIRED here and CampusIdIsRequired below are distinct keys in
                // different spelling styles. Each is looked up only by its own text, so a
                // translation added for one does not reach the other.
                return ResourceManager.GetString("CAMPUS_ID_IS_REQUIRED", resourceCulture);
            }
        }

        public static string CAMPUS_NAME
        {
            get
            {
                return ResourceManager.GetString("CAMPUS_NAME", resourceCulture);
            }
        }

        public static string CAMPUS_SAVED
        {
            get
            {
                return ResourceManager.GetString("CAMPUS_SAVED", resourceCulture);
            }
        }

        public static string CAMPUS_SELECTION_IS_REQUIRED
        {
            get
            {
                return ResourceManager.GetString("CAMPUS_SELECTION_IS_REQUIRED", resourceCulture);
            }
        }

        public static string CAMPUSES
        {
            get
            {
                return ResourceManager.GetString("CAMPUSES", resourceCulture);
            }
        }

        public static string CAMPUSID
        {
            get
            {
                return ResourceManager.GetString("CAMPUSID", resourceCulture);
            }
        }

        public static string CampusIdIsRequired
        {
            get
            {
                return ResourceManager.GetString("CampusIdIsRequired", resourceCulture);
            }
        }

        public static string CAMPUSLIST
        {
            get
            {
                return ResourceManager.GetString("CAMPUSLIST", resourceCulture);
            }
        }

        public static string CampusName
        {
            get
            {
                // CampusName and CAMPUS_NAME above are matched separately. The two properties can
                // therefore return different wording for the same culture.
                return ResourceManager.GetString("CampusName", resourceCulture);
            }
        }

        public static string CAN_RETAKE
        {
            get
            {
                return ResourceManager.GetString("CAN_RETAKE", resourceCulture);
            }
        }

        public static string CAN_THE_DOCUMENT_BE_UPLOADED_VIA_PORTAL
        {
            get
            {
                return ResourceManager.GetString("CAN_THE_DOCUMENT_BE_UPLOADED_VIA_PORTAL", resourceCulture);
            }
        }

        public static string CAN_THE_DOCUMENT_BE_VIEWED_FROM_PORTAL
        {
            get
            {
                return ResourceManager.GetString("CAN_THE_DOCUMENT_BE_VIEWED_FROM_PORTAL", resourceCulture);
            }
        }

        public static string CANCEL
        {
            get
            {
                return ResourceManager.GetString("CANCEL", resourceCulture);
            }
        }

        public static string CANCEL_BATCH
        {
            get
            {
                return ResourceManager.GetString("CANCEL_BATCH", resourceCulture);
            }
        }

        public static string CANCEL_BATCH_FAILED
        {
            get
            {
                return ResourceManager.GetString("CANCEL_BATCH_FAILED", resourceCulture);
            }
        }

        public static string CANCEL_EVENT
        {
            get
            {
                return ResourceManager.GetString("CANCEL_EVENT", resourceCulture);
            }
        }

        public static string CANCEL_FAILED
        {
            get
            {
                return ResourceManager.GetString("CANCEL_FAILED", resourceCulture);
            }
        }

        public static string CANCEL_PENDING_CHANGES
        {
            get
            {
                return ResourceManager.GetString("CANCEL_PENDING_CHANGES", resourceCulture);
            }
        }

        public static string CANCEL_THIS_BATCH
        {
            get
            {
                return ResourceManager.GetString("CANCEL_THIS_BATCH", resourceCulture);
            }
        }

        public static string CANCELED
        {
            get
            {
                return ResourceManager.GetString("CANCELED", resourceCulture);
            }
        }

        public static string CANCELLED
        {
            get
            {
                // CANCELED above and CANCELLED here differ by one letter and are two entries. The
                // spelling a caller picks decides which text it shows.
                return ResourceManager.GetString("CANCELLED", resourceCulture);
            }
        }

        public static string CANNOT_ASSIGN_A_GRADE_UNTIL_THE_APPLICATION_PROGRAM_HAS_BEEN_SELECTED
        {
            get
            {
                // This long key fits in one literal. Whether a key is one literal or several
                // joined ones makes no difference to the lookup.
                return ResourceManager.GetString("CANNOT_ASSIGN_A_GRADE_UNTIL_THE_APPLICATION_PROGRAM_HAS_BEEN_SELECTED", resourceCulture);
            }
        }

        public static string CAPACITY
        {
            get
            {
                return ResourceManager.GetString("CAPACITY", resourceCulture);
            }
        }

        public static string CAPACITY_TYPE
        {
            get
            {
                return ResourceManager.GetString("CAPACITY_TYPE", resourceCulture);
            }
        }

        public static string CAPACITY_TYPE_CONFIGURATION
        {
            get
            {
                return ResourceManager.GetString("CAPACITY_TYPE_CONFIGURATION", resourceCulture);
            }
        }

        public static string CAPACITY_TYPE_SAVED
        {
            get
            {
                return ResourceManager.GetString("CAPACITY_TYPE_SAVED", resourceCulture);
            }
        }

        public static string CAPACITY_TYPES
        {
            get
            {
                return ResourceManager.GetString("CAPACITY_TYPES", resourceCulture);
            }
        }

        public static string CARD_PRESENT
        {
            get
            {
                return ResourceManager.GetString("CARD_PRESENT", resourceCulture);
            }
        }

        public static string CAREER_SERVICES
        {
            get
            {
                // Member order in this class has no effect on lookup, so new properties can be
                // added anywhere. Each one needs only a matching entry under its key for every
                // culture that should translate it.
                return ResourceManager.GetString("CAREER_SERVICES", resourceCulture);
            }
        }
    }
}
