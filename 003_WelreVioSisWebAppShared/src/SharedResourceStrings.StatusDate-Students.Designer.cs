namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {
        
        public static string STATUS_DATE {
            get {
                return ResourceManager.GetString("STATUS_DATE", resourceCulture);
            }
        }

        public static string STATUS_DATE_IS_REQUIRED {
            get {
                return ResourceManager.GetString("STATUS_DATE_IS_REQUIRED", resourceCulture);
            }
        }

        public static string STATUS_DATES {
            get {
                return ResourceManager.GetString("STATUS_DATES", resourceCulture);
            }
        }
        
        public static string STATUS_ES {
            get {
                return ResourceManager.GetString("STATUS_ES", resourceCulture);
            }
        }
        
        public static string STATUS_NAME {
            get {
                return ResourceManager.GetString("STATUS_NAME", resourceCulture);
            }
        }
        
        public static string STATUS_REASON {
            get {
                return ResourceManager.GetString("STATUS_REASON", resourceCulture);
            }
        }

        public static string STATUS_REASON_CODE {
            get {
                return ResourceManager.GetString("STATUS_REASON_CODE", resourceCulture);
            }
        }
        
        public static string STATUS_SAVED {
            get {
                return ResourceManager.GetString("STATUS_SAVED", resourceCulture);
            }
        }
        
        public static string STATUS_TO_USE_FOR_SAP_PASSING {
            get {
                return ResourceManager.GetString("STATUS_TO_USE_FOR_SAP_PASSING", resourceCulture);
            }
        }

        public static string STATUS_TYPE {
            get {
                return ResourceManager.GetString("STATUS_TYPE", resourceCulture);
            }
        }
        
        public static string STATUS_TYPE_NAME {
            get {
                return ResourceManager.GetString("STATUS_TYPE_NAME", resourceCulture);
            }
        }

        public static string STATUS_TYPE_REQUIRED_FIELDS {
            get {
                return ResourceManager.GetString("STATUS_TYPE_REQUIRED_FIELDS", resourceCulture);
            }
        }

        public static string STATUS_TYPES {
            get {
                return ResourceManager.GetString("STATUS_TYPES", resourceCulture);
            }
        }
        
        public static string STATUS_UNKNOWN {
            get {
                return ResourceManager.GetString("STATUS_UNKNOWN", resourceCulture);
            }
        }
        
        public static string STATUSES {
            get {
                return ResourceManager.GetString("STATUSES", resourceCulture);
            }
        }
        
        public static string STATUSNAME {
            get {
                return ResourceManager.GetString("STATUSNAME", resourceCulture);
            }
        }

        public static string STEP {
            get {
                return ResourceManager.GetString("STEP", resourceCulture);
            }
        }

        public static string STEP_CONFIGURATION {
            get {
                return ResourceManager.GetString("STEP_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string STEP_NUMBER {
            get {
                return ResourceManager.GetString("STEP_NUMBER", resourceCulture);
            }
        }
        
        public static string STEP_TAX_SLIP_DATA_PROGRESS {
            get {
                return ResourceManager.GetString("STEP_TAX_SLIP_DATA_PROGRESS", resourceCulture);
            }
        }
        
        public static string STEP_TAX_SLIP_REPORT_PROGRESS {
            get {
                return ResourceManager.GetString("STEP_TAX_SLIP_REPORT_PROGRESS", resourceCulture);
            }
        }
        
        public static string STEP_TAX_SLIP_REPORTS {
            get {
                return ResourceManager.GetString("STEP_TAX_SLIP_REPORTS", resourceCulture);
            }
        }
        
        public static string STEP_TAX_SLIPS_SENT_PROGRESS {
            get {
                return ResourceManager.GetString("STEP_TAX_SLIPS_SENT_PROGRESS", resourceCulture);
            }
        }

        public static string STEPS {
            get {
                return ResourceManager.GetString("STEPS", resourceCulture);
            }
        }
        
        public static string STRING {
            get {
                return ResourceManager.GetString("STRING", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }

        public static string String1THE_NEW_FILE_IS_READY___CLICK_ON_THE_FILE_TO_DOWNLOAD {
            get {
                return ResourceManager.GetString("String1THE_NEW_FILE_IS_READY_._CLICK_ON_THE_FILE_TO_DOWNLOAD", resourceCulture);
            }
        }
        
        public static string STUDEN_PAYMENT_PERIOD {
            get {
                return ResourceManager.GetString("STUDEN_PAYMENT_PERIOD", resourceCulture);
            }
        }
        
        public static string STUDENT {
            get {
                return ResourceManager.GetString("STUDENT", resourceCulture);
            }
        }
        
        public static string STUDENT_ACADEMIC_PROGRAM {
            get {
                return ResourceManager.GetString("STUDENT_ACADEMIC_PROGRAM", resourceCulture);
            }
        }

        public static string STUDENT_ACADEMIC_YEAR {
            get {
                return ResourceManager.GetString("STUDENT_ACADEMIC_YEAR", resourceCulture);
            }
        }
        
        public static string STUDENT_ACADEMIC_YEAR_NAME {
            get {
                return ResourceManager.GetString("STUDENT_ACADEMIC_YEAR_NAME", resourceCulture);
            }
        }
        
        public static string STUDENT_ACCOUNT {
            get {
                return ResourceManager.GetString("STUDENT_ACCOUNT", resourceCulture);
            }
        }
        
        public static string STUDENT_ACCOUNT_ADVISOR {
            get {
                return ResourceManager.GetString("STUDENT_ACCOUNT_ADVISOR", resourceCulture);
            }
        }
        
        public static string STUDENT_ACCOUNT_BALANCE {
            get {
                return ResourceManager.GetString("STUDENT_ACCOUNT_BALANCE", resourceCulture);
            }
        }
        
        public static string STUDENT_ACCOUNT_SETTINGS {
            get {
                return ResourceManager.GetString("STUDENT_ACCOUNT_SETTINGS", resourceCulture);
            }
        }
        
        public static string STUDENT_ACCOUNTS {
            get {
                return ResourceManager.GetString("STUDENT_ACCOUNTS", resourceCulture);
            }
        }
        
        public static string STUDENT_ACCOUNTS_SETTINGS {
            get {
                return ResourceManager.GetString("STUDENT_ACCOUNTS_SETTINGS", resourceCulture);
            }
        }

        public static string STUDENT_ADDRESS_TYPE {
            get {
                return ResourceManager.GetString("STUDENT_ADDRESS_TYPE", resourceCulture);
            }
        }
        
        public static string STUDENT_ADMITTED {
            get {
                return ResourceManager.GetString("STUDENT_ADMITTED", resourceCulture);
            }
        }
        
        public static string STUDENT_AND_EXCHANGE_VISITOR_INFORMATION_SYSTEM_SEVIS_REPORTING {
            get {
                return ResourceManager.GetString("STUDENT_AND_EXCHANGE_VISITOR_INFORMATION_SYSTEM_SEVIS_REPORTING", resourceCulture);
            }
        }
        
        public static string STUDENT_APPROVED {
            get {
                return ResourceManager.GetString("STUDENT_APPROVED", resourceCulture);
            }
        }
        
        public static string STUDENT_CHANGE_ACTIVITY {
            get {
                return ResourceManager.GetString("STUDENT_CHANGE_ACTIVITY", resourceCulture);
            }
        }

        public static string STUDENT_COMPLETION_DATE {
            get {
                return ResourceManager.GetString("STUDENT_COMPLETION_DATE", resourceCulture);
            }
        }
        
        public static string STUDENT_CONTENT {
            get {
                return ResourceManager.GetString("STUDENT_CONTENT", resourceCulture);
            }
        }
        
        public static string STUDENT_COURSES {
            get {
                return ResourceManager.GetString("STUDENT_COURSES", resourceCulture);
            }
        }
        
        public static string STUDENT_DASHBOARD {
            get {
                return ResourceManager.GetString("STUDENT_DASHBOARD", resourceCulture);
            }
        }
        
        public static string STUDENT_DELETED {
            get {
                return ResourceManager.GetString("STUDENT_DELETED", resourceCulture);
            }
        }
        
        public static string STUDENT_DEPENDENT {
            get {
                return ResourceManager.GetString("STUDENT_DEPENDENT", resourceCulture);
            }
        }
        
        public static string STUDENT_DEPENDENT_DELETED {
            get {
                return ResourceManager.GetString("STUDENT_DEPENDENT_DELETED", resourceCulture);
            }
        }
        
        public static string STUDENT_DEPENDENT_FAILED_TO_DELETED {
            get {
                return ResourceManager.GetString("STUDENT_DEPENDENT_FAILED_TO_DELETED", resourceCulture);
            }
        }

        public static string STUDENT_DESIGNATION {
            get {
                return ResourceManager.GetString("STUDENT_DESIGNATION", resourceCulture);
            }
        }
        
        public static string STUDENT_DETAIL {
            get {
                return ResourceManager.GetString("STUDENT_DETAIL", resourceCulture);
            }
        }
        
        public static string STUDENT_DETAILS {
            get {
                return ResourceManager.GetString("STUDENT_DETAILS", resourceCulture);
            }
        }
        
        public static string STUDENT_DISCLOSURE_AND_CONSENT {
            get {
                return ResourceManager.GetString("STUDENT_DISCLOSURE_AND_CONSENT", resourceCulture);
            }
        }
        
        public static string STUDENT_DUP_MERGE {
            get {
                return ResourceManager.GetString("STUDENT_DUP_MERGE", resourceCulture);
            }
        }
        
        public static string STUDENT_DUP_MERGE_INSTRUCTIONS {
            get {
                return ResourceManager.GetString("STUDENT_DUP_MERGE_INSTRUCTIONS", resourceCulture);
            }
        }
        
        public static string STUDENT_EDUCATION_HISTORY_INFORMATION_IS_MISSING {
            get {
                return ResourceManager.GetString("STUDENT_EDUCATION_HISTORY_INFORMATION_IS_MISSING", resourceCulture);
            }
        }
        
        public static string STUDENT_ELIGIBILITY {
            get {
                return ResourceManager.GetString("STUDENT_ELIGIBILITY", resourceCulture);
            }
        }
        
        public static string STUDENT_ENROLLMENT {
            get {
                return ResourceManager.GetString("STUDENT_ENROLLMENT", resourceCulture);
            }
        }
        
        public static string STUDENT_ENROLLMENT_DELETED {
            get {
                return ResourceManager.GetString("STUDENT_ENROLLMENT_DELETED", resourceCulture);
            }
        }
        
        public static string STUDENT_ENROLLMENT_LEVEL {
            get {
                return ResourceManager.GetString("STUDENT_ENROLLMENT_LEVEL", resourceCulture);
            }
        }
        
        public static string STUDENT_ENROLLMENT_SYNCREQUIRED {
            get {
                return ResourceManager.GetString("STUDENT_ENROLLMENT_SYNCREQUIRED", resourceCulture);
            }
        }
        
        public static string STUDENT_ENROLLMENTS {
            get {
                return ResourceManager.GetString("STUDENT_ENROLLMENTS", resourceCulture);
            }
        }
        
        public static string STUDENT_ENROLLMENTS_STUDENTS {
            get {
                return ResourceManager.GetString("STUDENT_ENROLLMENTS_STUDENTS", resourceCulture);
            }
        }

        public static string STUDENT_EXPECTED_COMPLETION_DATE {
            get {
                return ResourceManager.GetString("STUDENT_EXPECTED_COMPLETION_DATE", resourceCulture);
            }
        }
        
        public static string STUDENT_F_M {
            get {
                return ResourceManager.GetString("STUDENT_F_M", resourceCulture);
            }
        }
        
        public static string STUDENT_GROUP {
            get {
                return ResourceManager.GetString("STUDENT_GROUP", resourceCulture);
            }
        }
        
        public static string STUDENT_GROUPS {
            get {
                return ResourceManager.GetString("STUDENT_GROUPS", resourceCulture);
            }
        }

        public static string STUDENT_HAS_A_HOLD {
            get {
                return ResourceManager.GetString("STUDENT_HAS_A_HOLD", resourceCulture);
            }
        }
        
        public static string STUDENT_HOLDS {
            get {
                return ResourceManager.GetString("STUDENT_HOLDS", resourceCulture);
            }
        }
        
        public static string STUDENT_HOUSING {
            get {
                return ResourceManager.GetString("STUDENT_HOUSING", resourceCulture);
            }
        }
        
        public static string STUDENT_ID {
            get {
                return ResourceManager.GetString("STUDENT_ID", resourceCulture);
            }
        }
        
        public static string STUDENT_ID_COLLIDES {
            get {
                return ResourceManager.GetString("STUDENT_ID_COLLIDES", resourceCulture);
            }
        }
        
        public static string STUDENT_ID_FORMAT {
            get {
                return ResourceManager.GetString("STUDENT_ID_FORMAT", resourceCulture);
            }
        }

        public static string STUDENT_ID_NEXT_VALUE {
            get {
                return ResourceManager.GetString("STUDENT_ID_NEXT_VALUE", resourceCulture);
            }
        }
        
        public static string STUDENT_ID_ORG_LEVEL {
            get {
                return ResourceManager.GetString("STUDENT_ID_ORG_LEVEL", resourceCulture);
            }
        }
        
        public static string STUDENT_ID_REQUIRED {
            get {
                return ResourceManager.GetString("STUDENT_ID_REQUIRED", resourceCulture);
            }
        }
        
        public static string STUDENT_IDENTIFIER {
            get {
                return ResourceManager.GetString("STUDENT_IDENTIFIER", resourceCulture);
            }
        }
        
        public static string STUDENT_IDENTIFIER_COPIED_TO_CLIPBOARD {
            get {
                return ResourceManager.GetString("STUDENT_IDENTIFIER_COPIED_TO_CLIPBOARD", resourceCulture);
            }
        }
        
        public static string STUDENT_IDENTIFIER_NUMBER {
            get {
                return ResourceManager.GetString("STUDENT_IDENTIFIER_NUMBER", resourceCulture);
            }
        }
        
        public static string STUDENT_INFORMATION {
            get {
                return ResourceManager.GetString("STUDENT_INFORMATION", resourceCulture);
            }
        }
        
        public static string STUDENT_IS_ON_REGISTRATION_HOLD {
            get {
                return ResourceManager.GetString("STUDENT_IS_ON_REGISTRATION_HOLD", resourceCulture);
            }
        }

        public static string STUDENT_LAST_DAY_ATTENDED {
            get {
                return ResourceManager.GetString("STUDENT_LAST_DAY_ATTENDED", resourceCulture);
            }
        }
        
        public static string STUDENT_LIVING_SITUATION {
            get {
                return ResourceManager.GetString("STUDENT_LIVING_SITUATION", resourceCulture);
            }
        }
        
        public static string STUDENT_MERGE_FIELDS {
            get {
                return ResourceManager.GetString("STUDENT_MERGE_FIELDS", resourceCulture);
            }
        }
        
        public static string STUDENT_MESSAGE {
            get {
                return ResourceManager.GetString("STUDENT_MESSAGE", resourceCulture);
            }
        }
        
        public static string STUDENT_NAME {
            get {
                return ResourceManager.GetString("STUDENT_NAME", resourceCulture);
            }
        }
        
        public static string STUDENT_NOT_ENROLLED {
            get {
                return ResourceManager.GetString("STUDENT_NOT_ENROLLED", resourceCulture);
            }
        }
        
        public static string STUDENT_NOT_FOUND {
            get {
                return ResourceManager.GetString("STUDENT_NOT_FOUND", resourceCulture);
            }
        }
        
        public static string STUDENT_NOTIFICATION {
            get {
                return ResourceManager.GetString("STUDENT_NOTIFICATION", resourceCulture);
            }
        }
        
        public static string STUDENT_NUMBER {
            get {
                return ResourceManager.GetString("STUDENT_NUMBER", resourceCulture);
            }
        }

        public static string STUDENT_ORGANIZATION {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATION", resourceCulture);
            }
        }
        
        public static string STUDENT_ORGANIZATION_CONFIGURATION {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATION_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string STUDENT_ORGANIZATION_DELETED {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATION_DELETED", resourceCulture);
            }
        }
        
        public static string STUDENT_ORGANIZATION_DETAILS {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATION_DETAILS", resourceCulture);
            }
        }
        
        public static string STUDENT_ORGANIZATION_SAVED {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATION_SAVED", resourceCulture);
            }
        }
        
        public static string STUDENT_ORGANIZATION_TYPE {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATION_TYPE", resourceCulture);
            }
        }
        
        public static string STUDENT_ORGANIZATION_TYPE_DELETED {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATION_TYPE_DELETED", resourceCulture);
            }
        }
        
        public static string STUDENT_ORGANIZATION_TYPE_NAME {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATION_TYPE_NAME", resourceCulture);
            }
        }
        
        public static string STUDENT_ORGANIZATION_TYPE_SAVED {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATION_TYPE_SAVED", resourceCulture);
            }
        }
        
        public static string STUDENT_ORGANIZATION_TYPES {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATION_TYPES", resourceCulture);
            }
        }
        
        public static string STUDENT_ORGANIZATIONS {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATIONS", resourceCulture);
            }
        }
        
        public static string STUDENT_ORGANIZATIONS_GRID_REPORT {
            get {
                return ResourceManager.GetString("STUDENT_ORGANIZATIONS_GRID_REPORT", resourceCulture);
            }
        }

        public static string STUDENT_ORIG_EXP_COMPLETION {
            get {
                return ResourceManager.GetString("STUDENT_ORIG_EXP_COMPLETION", resourceCulture);
            }
        }
        
        public static string STUDENT_ORIG_EXP_START {
            get {
                return ResourceManager.GetString("STUDENT_ORIG_EXP_START", resourceCulture);
            }
        }
        
        public static string STUDENT_ORIGINAL_EXPECTED_COMPLETION {
            get {
                return ResourceManager.GetString("STUDENT_ORIGINAL_EXPECTED_COMPLETION", resourceCulture);
            }
        }
        
        public static string STUDENT_ORIGINAL_EXPECTED_START {
            get {
                return ResourceManager.GetString("STUDENT_ORIGINAL_EXPECTED_START", resourceCulture);
            }
        }
        
        public static string STUDENT_OVERALL {
            get {
                return ResourceManager.GetString("STUDENT_OVERALL", resourceCulture);
            }
        }

        public static string STUDENT_OVERVIEW {
            get {
                return ResourceManager.GetString("STUDENT_OVERVIEW", resourceCulture);
            }
        }

        public static string STUDENT_PAYMENT_PLAN {
            get {
                return ResourceManager.GetString("STUDENT_PAYMENT_PLAN", resourceCulture);
            }
        }
        
        public static string STUDENT_PAYMENT_PLANS {
            get {
                return ResourceManager.GetString("STUDENT_PAYMENT_PLANS", resourceCulture);
            }
        }

        public static string STUDENT_PERCENTAGE {
            get {
                return ResourceManager.GetString("STUDENT_PERCENTAGE", resourceCulture);
            }
        }
        
        public static string STUDENT_PERSONAL_FUNDS {
            get {
                return ResourceManager.GetString("STUDENT_PERSONAL_FUNDS", resourceCulture);
            }
        }
        
        public static string STUDENT_PERSONAL_TIMES {
            get {
                return ResourceManager.GetString("STUDENT_PERSONAL_TIMES", resourceCulture);
            }
        }
        
        public static string STUDENT_POPULATION {
            get {
                return ResourceManager.GetString("STUDENT_POPULATION", resourceCulture);
            }
        }

        public static string STUDENT_PORTAL {
            get {
                return ResourceManager.GetString("STUDENT_PORTAL", resourceCulture);
            }
        }
        
        public static string STUDENT_PORTAL_COMMENT {
            get {
                return ResourceManager.GetString("STUDENT_PORTAL_COMMENT", resourceCulture);
            }
        }
        
        public static string STUDENT_PORTAL_CONTENT {
            get {
                return ResourceManager.GetString("STUDENT_PORTAL_CONTENT", resourceCulture);
            }
        }
        
        public static string STUDENT_PORTAL_ELEMENT {
            get {
                return ResourceManager.GetString("STUDENT_PORTAL_ELEMENT", resourceCulture);
            }
        }
        
        public static string STUDENT_PORTAL_LOGIN {
            get {
                return ResourceManager.GetString("STUDENT_PORTAL_LOGIN", resourceCulture);
            }
        }
        
        public static string STUDENT_PORTAL_LOGIN_IS_DISABLED {
            get {
                return ResourceManager.GetString("STUDENT_PORTAL_LOGIN_IS_DISABLED", resourceCulture);
            }
        }
        
        public static string STUDENT_PORTAL_OPTIONS_SAVED {
            get {
                return ResourceManager.GetString("STUDENT_PORTAL_OPTIONS_SAVED", resourceCulture);
            }
        }
        
        public static string STUDENT_PORTAL_SETTINGS {
            get {
                return ResourceManager.GetString("STUDENT_PORTAL_SETTINGS", resourceCulture);
            }
        }
        
        public static string STUDENT_PORTAL_USERS_DOMAIN {
            get {
                return ResourceManager.GetString("STUDENT_PORTAL_USERS_DOMAIN", resourceCulture);
            }
        }
        
        public static string STUDENT_PROFILE {
            get {
                return ResourceManager.GetString("STUDENT_PROFILE", resourceCulture);
            }
        }
        
        public static string STUDENT_PROFILE_INFORMATION_IS_MISSING {
            get {
                return ResourceManager.GetString("STUDENT_PROFILE_INFORMATION_IS_MISSING", resourceCulture);
            }
        }
        
        public static string STUDENT_PROFILE_SAVED {
            get {
                return ResourceManager.GetString("STUDENT_PROFILE_SAVED", resourceCulture);
            }
        }

        public static string STUDENT_REGISTERED_SUCCESSFULLY_TO {
            get {
                return ResourceManager.GetString("STUDENT_REGISTERED_SUCCESSFULLY_TO", resourceCulture);
            }
        }

        public static string STUDENT_REGISTRATION_AUDIT_LOG {
            get {
                return ResourceManager.GetString("STUDENT_REGISTRATION_AUDIT_LOG", resourceCulture);
            }
        }
        
        public static string STUDENT_REGISTRATION_DETAIL {
            get {
                return ResourceManager.GetString("STUDENT_REGISTRATION_DETAIL", resourceCulture);
            }
        }
        
        public static string STUDENT_REGISTRATION_DETAILS {
            get {
                return ResourceManager.GetString("STUDENT_REGISTRATION_DETAILS", resourceCulture);
            }
        }
        
        public static string STUDENT_REGISTRATION_DETAILS_STUDENTDETAILS {
            get {
                return ResourceManager.GetString("STUDENT_REGISTRATION_DETAILS_STUDENTDETAILS", resourceCulture);
            }
        }
        
        public static string STUDENT_REGISTRATION_SUMMARY {
            get {
                return ResourceManager.GetString("STUDENT_REGISTRATION_SUMMARY", resourceCulture);
            }
        }

        public static string STUDENT_REGISTRATION_SUMMARY_STUDENTSUMMARY {
            get {
                return ResourceManager.GetString("STUDENT_REGISTRATION_SUMMARY_STUDENTSUMMARY", resourceCulture);
            }
        }
        
        public static string STUDENT_REPORTS {
            get {
                return ResourceManager.GetString("STUDENT_REPORTS", resourceCulture);
            }
        }
        
        public static string STUDENT_REQUESTED_DOCUMENT {
            get {
                return ResourceManager.GetString("STUDENT_REQUESTED_DOCUMENT", resourceCulture);
            }
        }
        
        public static string STUDENT_REVIEW {
            get {
                return ResourceManager.GetString("STUDENT_REVIEW", resourceCulture);
            }
        }
        
        public static string STUDENT_REVIEW_COMPLETED {
            get {
                return ResourceManager.GetString("STUDENT_REVIEW_COMPLETED", resourceCulture);
            }
        }
        
        public static string STUDENT_S_FIRST_NAME {
            get {
                return ResourceManager.GetString("STUDENT_S_FIRST_NAME", resourceCulture);
            }
        }
        
        public static string STUDENT_S_GPA {
            get {
                return ResourceManager.GetString("STUDENT_S_GPA", resourceCulture);
            }
        }
        
        public static string STUDENT_S_IDENTIFIER {
            get {
                return ResourceManager.GetString("STUDENT_S_IDENTIFIER", resourceCulture);
            }
        }
        
        public static string STUDENT_S_LAST_NAME {
            get {
                return ResourceManager.GetString("STUDENT_S_LAST_NAME", resourceCulture);
            }
        }
        
        public static string STUDENT_S_NAME {
            get {
                return ResourceManager.GetString("STUDENT_S_NAME", resourceCulture);
            }
        }
        
        public static string STUDENT_S_SELECTED {
            get {
                return ResourceManager.GetString("STUDENT_S_SELECTED", resourceCulture);
            }
        }
        
        public static string STUDENT_SAVED {
            get {
                return ResourceManager.GetString("STUDENT_SAVED", resourceCulture);
            }
        }
        
        public static string STUDENT_SCHEDULES {
            get {
                return ResourceManager.GetString("STUDENT_SCHEDULES", resourceCulture);
            }
        }

        public static string STUDENT_SCHEDULES_STUDENTSCHEDULES {
            get {
                return ResourceManager.GetString("STUDENT_SCHEDULES_STUDENTSCHEDULES", resourceCulture);
            }
        }

        public static string STUDENT_SEARCH {
            get {
                return ResourceManager.GetString("STUDENT_SEARCH", resourceCulture);
            }
        }
        
        public static string STUDENT_SELECTION {
            get {
                return ResourceManager.GetString("STUDENT_SELECTION", resourceCulture);
            }
        }

        public static string STUDENT_SELECTION_CRITERIAS {
            get {
                return ResourceManager.GetString("STUDENT_SELECTION_CRITERIAS", resourceCulture);
            }
        }
        
        public static string STUDENT_SIN_FIELD {
            get {
                return ResourceManager.GetString("STUDENT_SIN_FIELD", resourceCulture);
            }
        }
        
        public static string STUDENT_SSN {
            get {
                return ResourceManager.GetString("STUDENT_SSN", resourceCulture);
            }
        }
        
        public static string STUDENT_START_DATE {
            get {
                return ResourceManager.GetString("STUDENT_START_DATE", resourceCulture);
            }
        }
        
        public static string STUDENT_STARTDATE_HIGH {
            get {
                return ResourceManager.GetString("STUDENT_STARTDATE_HIGH", resourceCulture);
            }
        }
        
        public static string STUDENT_STARTDATE_LOW {
            get {
                return ResourceManager.GetString("STUDENT_STARTDATE_LOW", resourceCulture);
            }
        }

        public static string STUDENT_STATUS {
            get {
                return ResourceManager.GetString("STUDENT_STATUS", resourceCulture);
            }
        }

        public static string STUDENT_STATUS_CODE {
            get {
                return ResourceManager.GetString("STUDENT_STATUS_CODE", resourceCulture);
            }
        }
        
        public static string STUDENT_STATUS_CODES {
            get {
                return ResourceManager.GetString("STUDENT_STATUS_CODES", resourceCulture);
            }
        }

        public static string STUDENT_STATUS_SETTING_FAILED_TO_SAVE {
            get {
                return ResourceManager.GetString("STUDENT_STATUS_SETTING_FAILED_TO_SAVE", resourceCulture);
            }
        }

        public static string STUDENT_STATUS_SETTING_SAVED {
            get {
                return ResourceManager.GetString("STUDENT_STATUS_SETTING_SAVED", resourceCulture);
            }
        }
        
        public static string STUDENT_STATUS_TYPES {
            get {
                return ResourceManager.GetString("STUDENT_STATUS_TYPES", resourceCulture);
            }
        }

        public static string STUDENT_SUMMARY {
            get {
                return ResourceManager.GetString("STUDENT_SUMMARY", resourceCulture);
            }
        }
        
        public static string STUDENT_SYNCREQUIRED {
            get {
                return ResourceManager.GetString("STUDENT_SYNCREQUIRED", resourceCulture);
            }
        }

        public static string STUDENT_TAX_DATA_SUCCESSFULLY_DELETED {
            get {
                return ResourceManager.GetString("STUDENT_TAX_DATA_SUCCESSFULLY_DELETED", resourceCulture);
            }
        }

        public static string STUDENT_TAX_DATA_SUCCESSFULLY_GENERATED {
            get {
                return ResourceManager.GetString("STUDENT_TAX_DATA_SUCCESSFULLY_GENERATED", resourceCulture);
            }
        }

        public static string STUDENT_TAX_DATA_SUCCESSFULLY_INVALIDATED {
            get {
                return ResourceManager.GetString("STUDENT_TAX_DATA_SUCCESSFULLY_INVALIDATED", resourceCulture);
            }
        }

        public static string STUDENT_TAX_DATA_SUCCESSFULLY_RELOADED {
            get {
                return ResourceManager.GetString("STUDENT_TAX_DATA_SUCCESSFULLY_RELOADED", resourceCulture);
            }
        }

        public static string STUDENT_TAX_DATA_SUCCESSFULLY_UPDATED {
            get {
                return ResourceManager.GetString("STUDENT_TAX_DATA_SUCCESSFULLY_UPDATED", resourceCulture);
            }
        }
        
        public static string STUDENT_TAX_DATA_SUCCESSFULLY_VALIDATED {
            get {
                return ResourceManager.GetString("STUDENT_TAX_DATA_SUCCESSFULLY_VALIDATED", resourceCulture);
            }
        }
        
        public static string STUDENT_TERM_DETAIL {
            get {
                return ResourceManager.GetString("STUDENT_TERM_DETAIL", resourceCulture);
            }
        }
        
        public static string STUDENT_TERM_REGISTRATION {
            get {
                return ResourceManager.GetString("STUDENT_TERM_REGISTRATION", resourceCulture);
            }
        }
        
        public static string STUDENT_TERMS {
            get {
                return ResourceManager.GetString("STUDENT_TERMS", resourceCulture);
            }
        }
        
        public static string STUDENT_UPDATED {
            get {
                return ResourceManager.GetString("STUDENT_UPDATED", resourceCulture);
            }
        }

        public static string STUDENT_WAS_ALREADY_SENT_TO_FINANCIAL_AID_SERVICER {
            get {
                return ResourceManager.GetString("STUDENT_WAS_ALREADY_SENT_TO_FINANCIAL_AID_SERVICER", resourceCulture);
            }
        }
        
        public static string STUDENT_WILL_RECEIVE_A_FULL_REFUND_IF_WITHDRAWN_WITHIN_DAYS {
            get {
                return ResourceManager.GetString("STUDENT_WILL_RECEIVE_A_FULL_REFUND_IF_WITHDRAWN_WITHIN_DAYS", resourceCulture);
            }
        }

        public static string QUASALIX_ACADEMIC_CALENDAR {
            get {
                return ResourceManager.GetString("QUASALIX_ACADEMIC_CALENDAR", resourceCulture);
            }
        }

        public static string QUASALIX_FINANCIAL_AID {
            get {
                return ResourceManager.GetString("QUASALIX_FINANCIAL_AID", resourceCulture);
            }
        }

        public static string QUASALIX_PROGRAM {
            get {
                return ResourceManager.GetString("QUASALIX_PROGRAM", resourceCulture);
            }
        }
        
        public static string STUDENTID {
            get {
                return ResourceManager.GetString("STUDENTID", resourceCulture);
            }
        }
        
        public static string STUDENTNAME {
            get {
                return ResourceManager.GetString("STUDENTNAME", resourceCulture);
            }
        }
        
        public static string STUDENTS {
            get {
                return ResourceManager.GetString("STUDENTS", resourceCulture);
            }
        }
    }
}
