namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {
        
        public static string REAFFIRMATION_DATE {
            get {
                return ResourceManager.GetString("REAFFIRMATION_DATE", resourceCulture);
            }
        }
        
        public static string REAL_TERM_CREDITATION {
            get {
                return ResourceManager.GetString("REAL_TERM_CREDITATION", resourceCulture);
            }
        }
        
        public static string REASON {
            get {
                return ResourceManager.GetString("REASON", resourceCulture);
            }
        }
        
        public static string REASSIGN {
            get {
                return ResourceManager.GetString("REASSIGN", resourceCulture);
            }
        }
        
        public static string REASSIGN_COURSE {
            get {
                return ResourceManager.GetString("REASSIGN_COURSE", resourceCulture);
            }
        }
        
        public static string REASSIGN_INTERACTION_ADVISORS {
            get {
                return ResourceManager.GetString("REASSIGN_INTERACTION_ADVISORS", resourceCulture);
            }
        }
        
        public static string RECALCULATE_TERM_GPAS {
            get {
                return ResourceManager.GetString("RECALCULATE_TERM_GPAS", resourceCulture);
            }
        }
        
        public static string RECEIPT {
            get {
                return ResourceManager.GetString("RECEIPT", resourceCulture);
            }
        }
        
        public static string RECEIPT_N {
            get {
                return ResourceManager.GetString("RECEIPT_N", resourceCulture);
            }
        }
        
        public static string RECEIVED_FUNDS_GOV__ {
            get {
                return ResourceManager.GetString("RECEIVED_FUNDS_GOV_?", resourceCulture);
            }
        }
        
        public static string RECENT_CHARGES {
            get {
                return ResourceManager.GetString("RECENT_CHARGES", resourceCulture);
            }
        }
        
        public static string RECENT_PAYMENTS {
            get {
                return ResourceManager.GetString("RECENT_PAYMENTS", resourceCulture);
            }
        }
        
        public static string RECENTLY_VIEWED_APPLICANTS {
            get {
                return ResourceManager.GetString("RECENTLY_VIEWED_APPLICANTS", resourceCulture);
            }
        }
        
        public static string RECIPIENT_NAME {
            get {
                return ResourceManager.GetString("RECIPIENT_NAME", resourceCulture);
            }
        }
        
        public static string RECOMMENDED {
            get {
                return ResourceManager.GetString("RECOMMENDED", resourceCulture);
            }
        }
        
        public static string RECOMMENDED_BY_ADVISOR {
            get {
                return ResourceManager.GetString("RECOMMENDED_BY_ADVISOR", resourceCulture);
            }
        }
        
        public static string RECORD {
            get {
                return ResourceManager.GetString("RECORD", resourceCulture);
            }
        }
        
        public static string RECORD_TYPE {
            get {
                return ResourceManager.GetString("RECORD_TYPE", resourceCulture);
            }
        }
        
        public static string RECORDID {
            get {
                return ResourceManager.GetString("RECORDID", resourceCulture);
            }
        }
        
        public static string RECORDS_ADDED {
            get {
                return ResourceManager.GetString("RECORDS_ADDED", resourceCulture);
            }
        }
        
        public static string RECRUITMENT_INFORMATION {
            get {
                return ResourceManager.GetString("RECRUITMENT_INFORMATION", resourceCulture);
            }
        }
        
        public static string RECURRING {
            get {
                return ResourceManager.GetString("RECURRING", resourceCulture);
            }
        }
        
        public static string REENTRY_INFO {
            get {
                return ResourceManager.GetString("REENTRY_INFO", resourceCulture);
            }
        }
        
        public static string REENTRY_START_DATE {
            get {
                return ResourceManager.GetString("REENTRY_START_DATE", resourceCulture);
            }
        }
        
        public static string REENTRY_START_TERM {
            get {
                return ResourceManager.GetString("REENTRY_START_TERM", resourceCulture);
            }
        }
        
        public static string REEVALUATE {
            get {
                return ResourceManager.GetString("REEVALUATE", resourceCulture);
            }
        }
        
        public static string REEVALUATE_PROGRESS_FOR_ALL_STUDENTS_IN_THIS_BATCH {
            get {
                return ResourceManager.GetString("REEVALUATE_PROGRESS_FOR_ALL_STUDENTS_IN_THIS_BATCH", resourceCulture);
            }
        }
        
        public static string REF {
            get {
                return ResourceManager.GetString("REF", resourceCulture);
            }
        }
        
        public static string REF_NBR {
            get {
                return ResourceManager.GetString("REF_NBR", resourceCulture);
            }
        }
        
        public static string REF_NUMBER {
            get {
                return ResourceManager.GetString("REF_NUMBER", resourceCulture);
            }
        }
        
        public static string REFERENCE {
            get {
                return ResourceManager.GetString("REFERENCE", resourceCulture);
            }
        }
        
        public static string REFERENCE_MATERIAL_DOWNLOAD_ONLY {
            get {
                return ResourceManager.GetString("REFERENCE_MATERIAL_DOWNLOAD_ONLY", resourceCulture);
            }
        }
        
        public static string REFERENCE_N {
            get {
                return ResourceManager.GetString("REFERENCE_N", resourceCulture);
            }
        }
        
        public static string REFERENCE_NUMBER {
            get {
                return ResourceManager.GetString("REFERENCE_NUMBER", resourceCulture);
            }
        }
        
        public static string REFERENCENUMBER {
            get {
                return ResourceManager.GetString("REFERENCENUMBER", resourceCulture);
            }
        }
        
        public static string REFRESH {
            get {
                return ResourceManager.GetString("REFRESH", resourceCulture);
            }
        }
        
        public static string REFRESH_DATA {
            get {
                return ResourceManager.GetString("REFRESH_DATA", resourceCulture);
            }
        }
        
        public static string REFRESH_REPORT_DATA {
            get {
                return ResourceManager.GetString("REFRESH_REPORT_DATA", resourceCulture);
            }
        }
        
        public static string REFRESH_THIS_LIST {
            get {
                return ResourceManager.GetString("REFRESH_THIS_LIST", resourceCulture);
            }
        }
        
        public static string REFRESH_TO_INCLUDE_NEW_REPORTS {
            get {
                return ResourceManager.GetString("REFRESH_TO_INCLUDE_NEW_REPORTS", resourceCulture);
            }
        }
        
        public static string REFUND {
            get {
                return ResourceManager.GetString("REFUND", resourceCulture);
            }
        }
        
        public static string REFUND_AMOUNT {
            get {
                return ResourceManager.GetString("REFUND_AMOUNT", resourceCulture);
            }
        }
        
        public static string REFUND_CALC_POSTED {
            get {
                return ResourceManager.GetString("REFUND_CALC_POSTED", resourceCulture);
            }
        }
        
        public static string REFUND_CALCULATION {
            get {
                return ResourceManager.GetString("REFUND_CALCULATION", resourceCulture);
            }
        }
        
        public static string REFUND_CALCULATION_AS_OF {
            get {
                return ResourceManager.GetString("REFUND_CALCULATION_AS_OF", resourceCulture);
            }
        }
        
        public static string REFUND_CALCULATION_DELETED {
            get {
                return ResourceManager.GetString("REFUND_CALCULATION_DELETED", resourceCulture);
            }
        }
        
        public static string REFUND_CALCULATION_METHODS {
            get {
                return ResourceManager.GetString("REFUND_CALCULATION_METHODS", resourceCulture);
            }
        }
        
        public static string REFUND_CALCULATIONS {
            get {
                return ResourceManager.GetString("REFUND_CALCULATIONS", resourceCulture);
            }
        }
        
        public static string REFUND_DATE_FIELD {
            get {
                return ResourceManager.GetString("REFUND_DATE_FIELD", resourceCulture);
            }
        }
        
        public static string REFUND_METHOD {
            get {
                return ResourceManager.GetString("REFUND_METHOD", resourceCulture);
            }
        }
        
        public static string REFUND_METHOD_PERIOD {
            get {
                return ResourceManager.GetString("REFUND_METHOD_PERIOD", resourceCulture);
            }
        }
        
        public static string REFUND_PAYABLE_TO {
            get {
                return ResourceManager.GetString("REFUND_PAYABLE_TO", resourceCulture);
            }
        }
        
        public static string REFUND_PERCENTAGES {
            get {
                return ResourceManager.GetString("REFUND_PERCENTAGES", resourceCulture);
            }
        }
        
        public static string REFUND_SAVED {
            get {
                return ResourceManager.GetString("REFUND_SAVED", resourceCulture);
            }
        }
        
        public static string REFUND_TRANSACTION {
            get {
                return ResourceManager.GetString("REFUND_TRANSACTION", resourceCulture);
            }
        }
        
        public static string REFUNDING_TO {
            get {
                return ResourceManager.GetString("REFUNDING_TO", resourceCulture);
            }
        }
        
        public static string REFUNDS {
            get {
                return ResourceManager.GetString("REFUNDS", resourceCulture);
            }
        }
        
        public static string REG_STUDENTS {
            get {
                return ResourceManager.GetString("REG_STUDENTS", resourceCulture);
            }
        }
        
        public static string REGARDLESS_ON_THE_TYPE_OF_DASHBOARD_YOU_CHOOSE_TO_CREATE_YOU_CAN_ALWAYS_ADD_YOUR_OWN_CUSTOM_REPORTS {
            get {
                return ResourceManager.GetString("REGARDLESS_ON_THE_TYPE_OF_DASHBOARD_YOU_CHOOSE_TO_CREATE_YOU_CAN_ALWAYS_ADD_YOUR_OWN_CUSTOM_REPORTS", resourceCulture);
            }
        }
        
        public static string REGBILLING_AUTO_SELECTED {
            get {
                return ResourceManager.GetString("REGBILLING_AUTO_SELECTED", resourceCulture);
            }
        }
        
        public static string REGBILLING_BATCH_AT_INCORRECT_STATUS {
            get {
                return ResourceManager.GetString("REGBILLING_BATCH_AT_INCORRECT_STATUS", resourceCulture);
            }
        }
        
        public static string REGBILLING_EXPAND_ROW_MSG {
            get {
                return ResourceManager.GetString("REGBILLING_EXPAND_ROW_MSG", resourceCulture);
            }
        }
        
        public static string REGBILLING_PROCESSING_MESSAGE {
            get {
                return ResourceManager.GetString("REGBILLING_PROCESSING_MESSAGE", resourceCulture);
            }
        }
        
        public static string REGBILLING_STATUS_EXCEPTION_MESSAGE {
            get {
                return ResourceManager.GetString("REGBILLING_STATUS_EXCEPTION_MESSAGE", resourceCulture);
            }
        }
        
        public static string REGENERATE {
            get {
                return ResourceManager.GetString("REGENERATE", resourceCulture);
            }
        }
        
        public static string REGENERATE_FILE {
            get {
                return ResourceManager.GetString("REGENERATE_FILE", resourceCulture);
            }
        }
        
        public static string REGENERATE_REPORT {
            get {
                return ResourceManager.GetString("REGENERATE_REPORT", resourceCulture);
            }
        }
        
        public static string REGENERATE_REPORT_EXCEL {
            get {
                return ResourceManager.GetString("REGENERATE_REPORT_EXCEL", resourceCulture);
            }
        }
        
        public static string REGENERATE_THE_REPORT_FOR_THE_TAX_SLIP_S_SELECTED {
            get {
                return ResourceManager.GetString("REGENERATE_THE_REPORT_FOR_THE_TAX_SLIP_S_SELECTED", resourceCulture);
            }
        }
        
        public static string REGISTER {
            get {
                return ResourceManager.GetString("REGISTER", resourceCulture);
            }
        }
        
        public static string REGISTER_AS_AUDIT_ONLY {
            get {
                return ResourceManager.GetString("REGISTER_AS_AUDIT_ONLY", resourceCulture);
            }
        }
        
        public static string REGISTER_AS_RETAKE {
            get {
                return ResourceManager.GetString("REGISTER_AS_RETAKE", resourceCulture);
            }
        }
        
        public static string REGISTER_BY {
            get {
                return ResourceManager.GetString("REGISTER_BY", resourceCulture);
            }
        }
        
        public static string REGISTERED {
            get {
                return ResourceManager.GetString("REGISTERED", resourceCulture);
            }
        }
        
        public static string REGISTERED_AMP_CONFIRMED {
            get {
                return ResourceManager.GetString("REGISTERED_AMP_CONFIRMED", resourceCulture);
            }
        }
        
        public static string REGISTERED_CONFIRMED {
            get {
                return ResourceManager.GetString("REGISTERED_CONFIRMED", resourceCulture);
            }
        }
        
        public static string REGISTERED_STUDENTS {
            get {
                return ResourceManager.GetString("REGISTERED_STUDENTS", resourceCulture);
            }
        }
        
        public static string REGISTERED_TERM {
            get {
                return ResourceManager.GetString("REGISTERED_TERM", resourceCulture);
            }
        }
        
        public static string REGISTRATION {
            get {
                return ResourceManager.GetString("REGISTRATION", resourceCulture);
            }
        }
        
        public static string REGISTRATION_BILLING {
            get {
                return ResourceManager.GetString("REGISTRATION_BILLING", resourceCulture);
            }
        }
        
        public static string REGISTRATION_BILLING_BATCHES {
            get {
                return ResourceManager.GetString("REGISTRATION_BILLING_BATCHES", resourceCulture);
            }
        }
        
        public static string REGISTRATION_BILLING_RESULTS {
            get {
                return ResourceManager.GetString("REGISTRATION_BILLING_RESULTS", resourceCulture);
            }
        }
        
        public static string REGISTRATION_BILLING_SELECTION {
            get {
                return ResourceManager.GetString("REGISTRATION_BILLING_SELECTION", resourceCulture);
            }
        }
        
        public static string REGISTRATION_DATE {
            get {
                return ResourceManager.GetString("REGISTRATION_DATE", resourceCulture);
            }
        }
        
        public static string REGISTRATION_DATES {
            get {
                return ResourceManager.GetString("REGISTRATION_DATES", resourceCulture);
            }
        }
        
        public static string REGISTRATION_DETAIL_REPORT_NO_DATA {
            get {
                return ResourceManager.GetString("REGISTRATION_DETAIL_REPORT_NO_DATA", resourceCulture);
            }
        }
        
        public static string REGISTRATION_END_DATE {
            get {
                return ResourceManager.GetString("REGISTRATION_END_DATE", resourceCulture);
            }
        }
        
        public static string REGISTRATION_FAILED {
            get {
                return ResourceManager.GetString("REGISTRATION_FAILED", resourceCulture);
            }
        }
        
        public static string REGISTRATION_HOLD {
            get {
                return ResourceManager.GetString("REGISTRATION_HOLD", resourceCulture);
            }
        }
        
        public static string REGISTRATION_HOLD_MESSAGE {
            get {
                return ResourceManager.GetString("REGISTRATION_HOLD_MESSAGE", resourceCulture);
            }
        }
        
        public static string REGISTRATION_INFO {
            get {
                return ResourceManager.GetString("REGISTRATION_INFO", resourceCulture);
            }
        }
        
        public static string REGISTRATION_PERIOD_FOR {
            get {
                return ResourceManager.GetString("REGISTRATION_PERIOD_FOR", resourceCulture);
            }
        }
        
        public static string REGISTRATION_PERMISSIONS {
            get {
                return ResourceManager.GetString("REGISTRATION_PERMISSIONS", resourceCulture);
            }
        }
        
        public static string REGISTRATION_REQUEST_SUBMITTED {
            get {
                return ResourceManager.GetString("REGISTRATION_REQUEST_SUBMITTED", resourceCulture);
            }
        }
        
        public static string REGISTRATION_REQUIRES_ADVISOR_REVIEW {
            get {
                return ResourceManager.GetString("REGISTRATION_REQUIRES_ADVISOR_REVIEW", resourceCulture);
            }
        }
        
        public static string REGISTRATION_RESULTS {
            get {
                return ResourceManager.GetString("REGISTRATION_RESULTS", resourceCulture);
            }
        }
        
        public static string REGISTRATION_SCHEDULED {
            get {
                return ResourceManager.GetString("REGISTRATION_SCHEDULED", resourceCulture);
            }
        }
        
        public static string REGISTRATION_START_DATE {
            get {
                return ResourceManager.GetString("REGISTRATION_START_DATE", resourceCulture);
            }
        }
        
        public static string REGISTRATION_STATUS {
            get {
                return ResourceManager.GetString("REGISTRATION_STATUS", resourceCulture);
            }
        }
        
        public static string REGISTRATIONHOLD {
            get {
                return ResourceManager.GetString("REGISTRATIONHOLD", resourceCulture);
            }
        }
        
        public static string REGULATORY_AND_COMPLIANCE_US {
            get {
                return ResourceManager.GetString("REGULATORY_AND_COMPLIANCE_US", resourceCulture);
            }
        }
        
        public static string REGULATORY_AND_COMPLIANCE_US_INTEGRATION {
            get {
                return ResourceManager.GetString("REGULATORY_AND_COMPLIANCE_US_INTEGRATION", resourceCulture);
            }
        }
        
        public static string REJECT {
            get {
                return ResourceManager.GetString("REJECT", resourceCulture);
            }
        }
        
        public static string REJECT_APPLICATION {
            get {
                return ResourceManager.GetString("REJECT_APPLICATION", resourceCulture);
            }
        }
        
        public static string REJECTED {
            get {
                return ResourceManager.GetString("REJECTED", resourceCulture);
            }
        }
        
        public static string RELATIONSHIP {
            get {
                return ResourceManager.GetString("RELATIONSHIP", resourceCulture);
            }
        }
        
        public static string RELATIONSHIP_CONFIGURATION {
            get {
                return ResourceManager.GetString("RELATIONSHIP_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string RELATIONSHIP_SAVED {
            get {
                return ResourceManager.GetString("RELATIONSHIP_SAVED", resourceCulture);
            }
        }
        
        public static string RELATIONSHIP_TO_STUDENT {
            get {
                return ResourceManager.GetString("RELATIONSHIP_TO_STUDENT", resourceCulture);
            }
        }
        
        public static string RELATIONSHIP_TYPES {
            get {
                return ResourceManager.GetString("RELATIONSHIP_TYPES", resourceCulture);
            }
        }
        
        public static string RELEASE {
            get {
                return ResourceManager.GetString("RELEASE", resourceCulture);
            }
        }
        
        public static string RELEASE_COMMENT {
            get {
                return ResourceManager.GetString("RELEASE_COMMENT", resourceCulture);
            }
        }
        
        public static string RELEASE_DATE {
            get {
                return ResourceManager.GetString("RELEASE_DATE", resourceCulture);
            }
        }
        
        public static string RELEASE_FROM_HOLD {
            get {
                return ResourceManager.GetString("RELEASE_FROM_HOLD", resourceCulture);
            }
        }
        
        public static string RELEASE_HOLD {
            get {
                return ResourceManager.GetString("RELEASE_HOLD", resourceCulture);
            }
        }
        
        public static string RELEASE_TO_G_L_FAILED {
            get {
                return ResourceManager.GetString("RELEASE_TO_G_L_FAILED", resourceCulture);
            }
        }
        
        public static string RELOAD {
            get {
                return ResourceManager.GetString("RELOAD", resourceCulture);
            }
        }
        
        public static string RELOAD_DATA {
            get {
                return ResourceManager.GetString("RELOAD_DATA", resourceCulture);
            }
        }
        
        public static string RELOAD_THE_TAX_SLIP_DATA {
            get {
                return ResourceManager.GetString("RELOAD_THE_TAX_SLIP_DATA", resourceCulture);
            }
        }
        
        public static string RELOAD_THE_TAX_SLIP_S_DATA {
            get {
                return ResourceManager.GetString("RELOAD_THE_TAX_SLIP_S_DATA", resourceCulture);
            }
        }
        
        public static string RELOADING_APPLICATION {
            get {
                return ResourceManager.GetString("RELOADING_APPLICATION", resourceCulture);
            }
        }
        
        public static string REMINDER_DATE {
            get {
                return ResourceManager.GetString("REMINDER_DATE", resourceCulture);
            }
        }
        
        public static string REMINDER_EMAIL {
            get {
                return ResourceManager.GetString("REMINDER_EMAIL", resourceCulture);
            }
        }
        
        public static string REMINDER_EMAIL_TEMPLATE {
            get {
                return ResourceManager.GetString("REMINDER_EMAIL_TEMPLATE", resourceCulture);
            }
        }
        
        public static string REMINDER_OF_OUTSTANDING_BALANCE {
            get {
                return ResourceManager.GetString("REMINDER_OF_OUTSTANDING_BALANCE", resourceCulture);
            }
        }
        
        public static string REMOVE {
            get {
                return ResourceManager.GetString("REMOVE", resourceCulture);
            }
        }
        
        public static string REMOVE_ACTIVITY {
            get {
                return ResourceManager.GetString("REMOVE_ACTIVITY", resourceCulture);
            }
        }
        
        public static string REMOVE_COURSE {
            get {
                return ResourceManager.GetString("REMOVE_COURSE", resourceCulture);
            }
        }
        
        public static string REMOVE_FAILED {
            get {
                return ResourceManager.GetString("REMOVE_FAILED", resourceCulture);
            }
        }
        
        public static string REMOVE_FILE {
            get {
                return ResourceManager.GetString("REMOVE_FILE", resourceCulture);
            }
        }
        
        public static string REMOVE_FROM_CALENDAR {
            get {
                return ResourceManager.GetString("REMOVE_FROM_CALENDAR", resourceCulture);
            }
        }
        
        public static string REMOVE_FROM_GROUP {
            get {
                return ResourceManager.GetString("REMOVE_FROM_GROUP", resourceCulture);
            }
        }
        
        public static string REMOVE_GRADE {
            get {
                return ResourceManager.GetString("REMOVE_GRADE", resourceCulture);
            }
        }
        
        public static string REMOVE_GROUP {
            get {
                return ResourceManager.GetString("REMOVE_GROUP", resourceCulture);
            }
        }
        
        public static string REMOVE_STUDENT {
            get {
                return ResourceManager.GetString("REMOVE_STUDENT", resourceCulture);
            }
        }
        
        public static string REMOVE_THE_DOCUMENT {
            get {
                return ResourceManager.GetString("REMOVE_THE_DOCUMENT", resourceCulture);
            }
        }
        
        public static string REMOVE_THIS_COURSE {
            get {
                return ResourceManager.GetString("REMOVE_THIS_COURSE", resourceCulture);
            }
        }
        
        public static string REMOVED {
            get {
                return ResourceManager.GetString("REMOVED", resourceCulture);
            }
        }
        
        public static string RENDER_LOCATION {
            get {
                return ResourceManager.GetString("RENDER_LOCATION", resourceCulture);
            }
        }
        
        public static string RENDER_LOCATION_NAME {
            get {
                return ResourceManager.GetString("RENDER_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string REPLACE {
            get {
                return ResourceManager.GetString("REPLACE", resourceCulture);
            }
        }
        
        public static string REPLACE_EXISTING_EXAM_CODES {
            get {
                return ResourceManager.GetString("REPLACE_EXISTING_EXAM_CODES", resourceCulture);
            }
        }
        
        public static string REPLACE_GROUP {
            get {
                return ResourceManager.GetString("REPLACE_GROUP", resourceCulture);
            }
        }
        
        public static string REPLACE_WITH_THE_CURRENT_MONTH_S_NUMERIC_REPRESENTATION_E_G_JANUARY_IS_FEBRUARY_IS_ETC {
            get {
                return ResourceManager.GetString("REPLACE_WITH_THE_CURRENT_MONTH_S_NUMERIC_REPRESENTATION_E_G_JANUARY_IS_FEBRUARY_IS_ETC", resourceCulture);
            }
        }
        
        public static string REPLACE_WITH_THE_CURRENT_YEAR_S_NUMERIC_REPRESENTED_WITH_TWO_DIGITS_E_G_FOR_YY_WOULD_PRODUCE_YYY_WOULD_PRODUCE_YYYY_WOULD_PRODUCE_ETC {
            get {
                return ResourceManager.GetString("REPLACE_WITH_THE_CURRENT_YEAR_S_NUMERIC_REPRESENTED_WITH_TWO_DIGITS_E_G_FOR_YY_WOULD_PRODUCE_YYY_WOULD_PRODUCE_YYYY_WOULD_PRODUCE_ETC", resourceCulture);
            }
        }
        
        public static string REPLACED_WITH_THE_CURRENT_DAY_OF_THE_MONTH_E_G_ETC {
            get {
                return ResourceManager.GetString("REPLACED_WITH_THE_CURRENT_DAY_OF_THE_MONTH_E_G_ETC", resourceCulture);
            }
        }
        
        public static string REPLACED_WITH_THE_FIRST_LETTER_OF_THE_STUDENT_S_FIRST_NAME {
            get {
                return ResourceManager.GetString("REPLACED_WITH_THE_FIRST_LETTER_OF_THE_STUDENT_S_FIRST_NAME", resourceCulture);
            }
        }
        
        public static string REPLACED_WITH_THE_FIRST_LETTER_OF_THE_STUDENT_S_LAST_NAME {
            get {
                return ResourceManager.GetString("REPLACED_WITH_THE_FIRST_LETTER_OF_THE_STUDENT_S_LAST_NAME", resourceCulture);
            }
        }
        
        public static string REPLY {
            get {
                return ResourceManager.GetString("REPLY", resourceCulture);
            }
        }
        
        public static string REPLY_SENT {
            get {
                return ResourceManager.GetString("REPLY_SENT", resourceCulture);
            }
        }
        
        public static string REPLY_SENT_ITEM_MOVED_TO_READ_MESSAGES {
            get {
                return ResourceManager.GetString("REPLY_SENT_ITEM_MOVED_TO_READ_MESSAGES", resourceCulture);
            }
        }
        
        public static string REPLY_TO {
            get {
                return ResourceManager.GetString("REPLY_TO", resourceCulture);
            }
        }
        
        public static string REPLY_TO_EMAIL_ADDRESS {
            get {
                return ResourceManager.GetString("REPLY_TO_EMAIL_ADDRESS", resourceCulture);
            }
        }
        
        public static string REPORT_ADDED_TO_DASHBOARD {
            get {
                return ResourceManager.GetString("REPORT_ADDED_TO_DASHBOARD", resourceCulture);
            }
        }
        
        public static string REPORT_AS_OF_DATE {
            get {
                return ResourceManager.GetString("REPORT_AS_OF_DATE", resourceCulture);
            }
        }
        
        public static string REPORT_CARD {
            get {
                return ResourceManager.GetString("REPORT_CARD", resourceCulture);
            }
        }
        
        public static string REPORT_CARD_NAME {
            get {
                return ResourceManager.GetString("REPORT_CARD_NAME", resourceCulture);
            }
        }
        
        public static string REPORT_CARD_REPORTCARDS {
            get {
                return ResourceManager.GetString("REPORT_CARD_REPORTCARDS", resourceCulture);
            }
        }
        
        public static string REPORT_CARD_TYPE {
            get {
                return ResourceManager.GetString("REPORT_CARD_TYPE", resourceCulture);
            }
        }
        
        public static string REPORT_DESIGNER {
            get {
                return ResourceManager.GetString("REPORT_DESIGNER", resourceCulture);
            }
        }
        
        public static string REPORT_DESIGNER_MOVED {
            get {
                return ResourceManager.GetString("REPORT_DESIGNER_MOVED", resourceCulture);
            }
        }
        
        public static string REPORT_DESIGNER_REPORTDESIGNER {
            get {
                return ResourceManager.GetString("REPORT_DESIGNER_REPORTDESIGNER", resourceCulture);
            }
        }
        
        public static string REPORT_ENDDATE {
            get {
                return ResourceManager.GetString("REPORT_ENDDATE", resourceCulture);
            }
        }
        
        public static string REPORT_GENERATED {
            get {
                return ResourceManager.GetString("REPORT_GENERATED", resourceCulture);
            }
        }
        
        public static string REPORT_GENERATION_FAILED {
            get {
                return ResourceManager.GetString("REPORT_GENERATION_FAILED", resourceCulture);
            }
        }
        
        public static string REPORT_INFORMATION {
            get {
                return ResourceManager.GetString("REPORT_INFORMATION", resourceCulture);
            }
        }
        
        public static string REPORT_IS_BEING_GENERATED_IT_COULD_TAKE_SEVERAL_MINUTES {
            get {
                return ResourceManager.GetString("REPORT_IS_BEING_GENERATED_IT_COULD_TAKE_SEVERAL_MINUTES", resourceCulture);
            }
        }
        
        public static string REPORT_NOT_FOUND {
            get {
                return ResourceManager.GetString("REPORT_NOT_FOUND", resourceCulture);
            }
        }
        
        public static string REPORT_PARAMETERS {
            get {
                return ResourceManager.GetString("REPORT_PARAMETERS", resourceCulture);
            }
        }
        
        public static string REPORT_PATH {
            get {
                return ResourceManager.GetString("REPORT_PATH", resourceCulture);
            }
        }
        
        public static string REPORT_PERIOD_TYPE {
            get {
                return ResourceManager.GetString("REPORT_PERIOD_TYPE", resourceCulture);
            }
        }
        
        public static string REPORT_PREVIEW {
            get {
                return ResourceManager.GetString("REPORT_PREVIEW", resourceCulture);
            }
        }
        
        public static string REPORT_REMOVED_FROM_DASHBOARD {
            get {
                return ResourceManager.GetString("REPORT_REMOVED_FROM_DASHBOARD", resourceCulture);
            }
        }
        
        public static string REPORT_REPORT_TYPE {
            get {
                return ResourceManager.GetString("REPORT_REPORT_TYPE", resourceCulture);
            }
        }
        
        public static string REPORT_SOURCE {
            get {
                return ResourceManager.GetString("REPORT_SOURCE", resourceCulture);
            }
        }
        
        public static string REPORT_STARTDATE {
            get {
                return ResourceManager.GetString("REPORT_STARTDATE", resourceCulture);
            }
        }
        
        public static string REPORT_STATUS {
            get {
                return ResourceManager.GetString("REPORT_STATUS", resourceCulture);
            }
        }
        
        public static string REPORT_TEMPLATE {
            get {
                return ResourceManager.GetString("REPORT_TEMPLATE", resourceCulture);
            }
        }
        
        public static string REPORT_TITLE {
            get {
                return ResourceManager.GetString("REPORT_TITLE", resourceCulture);
            }
        }
        
        public static string REPORT_TYPE {
            get {
                return ResourceManager.GetString("REPORT_TYPE", resourceCulture);
            }
        }
        
        public static string REPORT_YEAR {
            get {
                return ResourceManager.GetString("REPORT_YEAR", resourceCulture);
            }
        }
        
        public static string REPORTING_LEVEL {
            get {
                return ResourceManager.GetString("REPORTING_LEVEL", resourceCulture);
            }
        }
        
        public static string REPORTING_TOOLS {
            get {
                return ResourceManager.GetString("REPORTING_TOOLS", resourceCulture);
            }
        }
        
        public static string REPORTS {
            get {
                return ResourceManager.GetString("REPORTS", resourceCulture);
            }
        }
        
        public static string REPORTS_AVAILABLE {
            get {
                return ResourceManager.GetString("REPORTS_AVAILABLE", resourceCulture);
            }
        }
        
        public static string REPORTS_DESIGNER {
            get {
                return ResourceManager.GetString("REPORTS_DESIGNER", resourceCulture);
            }
        }
        
        public static string REPORTS_DESIGNER_IS_NOT_YET_CONFIGURED_FOR_THIS_ORGANIZATION {
            get {
                return ResourceManager.GetString("REPORTS_DESIGNER_IS_NOT_YET_CONFIGURED_FOR_THIS_ORGANIZATION", resourceCulture);
            }
        }
        
        public static string REPORTS_DESIGNER_IS_NOT_YET_DEPLOYED_FOR_THIS_ORGANIZATION {
            get {
                return ResourceManager.GetString("REPORTS_DESIGNER_IS_NOT_YET_DEPLOYED_FOR_THIS_ORGANIZATION", resourceCulture);
            }
        }
        
        public static string REPORTS_DESIGNER_PAGE_DISCONTINUED {
            get {
                return ResourceManager.GetString("REPORTS_DESIGNER_PAGE_DISCONTINUED", resourceCulture);
            }
        }
        
        public static string REPORTS_MENU {
            get {
                return ResourceManager.GetString("REPORTS_MENU", resourceCulture);
            }
        }
        
        public static string REPORTS_VISIBILITY {
            get {
                return ResourceManager.GetString("REPORTS_VISIBILITY", resourceCulture);
            }
        }
        
        public static string REQUEST_A_TRANSCRIPT {
            get {
                return ResourceManager.GetString("REQUEST_A_TRANSCRIPT", resourceCulture);
            }
        }
    }
}
