namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {
        
        public static string MUNICIPALITIES_SAVED {
            get {
                return ResourceManager.GetString("MUNICIPALITIES_SAVED", resourceCulture);
            }
        }
        
        public static string MUNICIPALITY {
            get {
                return ResourceManager.GetString("MUNICIPALITY", resourceCulture);
            }
        }
        
        public static string MUST_BE_REGISTERED_IN_TERM {
            get {
                return ResourceManager.GetString("MUST_BE_REGISTERED_IN_TERM", resourceCulture);
            }
        }
        
        public static string MUST_COMPLETE_A_MINIMUM_PERCENT_OF_ATTEMPTED_COURSES {
            get {
                return ResourceManager.GetString("MUST_COMPLETE_A_MINIMUM_PERCENT_OF_ATTEMPTED_COURSES", resourceCulture);
            }
        }
        
        public static string MY_ACCOUNT {
            get {
                return ResourceManager.GetString("MY_ACCOUNT", resourceCulture);
            }
        }
        
        public static string MY_CLASSES {
            get {
                return ResourceManager.GetString("MY_CLASSES", resourceCulture);
            }
        }
        
        public static string MY_COURSES {
            get {
                return ResourceManager.GetString("MY_COURSES", resourceCulture);
            }
        }
        
        public static string MY_DASHBOARDS {
            get {
                return ResourceManager.GetString("MY_DASHBOARDS", resourceCulture);
            }
        }
        
        public static string MY_PROFILE {
            get {
                return ResourceManager.GetString("MY_PROFILE", resourceCulture);
            }
        }
        
        public static string MY_REPORTS {
            get {
                return ResourceManager.GetString("MY_REPORTS", resourceCulture);
            }
        }
        
        public static string MY_TICKETS {
            get {
                return ResourceManager.GetString("MY_TICKETS", resourceCulture);
            }
        }
        
        public static string N_A {
            get {
                return ResourceManager.GetString("N_A", resourceCulture);
            }
        }
        
        public static string NAME {
            get {
                return ResourceManager.GetString("NAME", resourceCulture);
            }
        }
        
        public static string NAME_ON_CARD {
            get {
                return ResourceManager.GetString("NAME_ON_CARD", resourceCulture);
            }
        }
        
        public static string NATIONALITIES {
            get {
                return ResourceManager.GetString("NATIONALITIES", resourceCulture);
            }
        }
        
        public static string NATIONALITY {
            get {
                return ResourceManager.GetString("NATIONALITY", resourceCulture);
            }
        }
        
        public static string NATIONALITY_CODE {
            get {
                return ResourceManager.GetString("NATIONALITY_CODE", resourceCulture);
            }
        }
        
        public static string NATIVE_HAWAIIAN_PACIFIC_ISLANDER {
            get {
                return ResourceManager.GetString("NATIVE_HAWAIIAN_PACIFIC_ISLANDER", resourceCulture);
            }
        }
        
        public static string NAVIGATE_TO_STUDENT {
            get {
                return ResourceManager.GetString("NAVIGATE_TO_STUDENT", resourceCulture);
            }
        }
        
        public static string NAVIGATION {
            get {
                return ResourceManager.GetString("NAVIGATION", resourceCulture);
            }
        }
        
        public static string NAVIGATION_MENU_LOGO {
            get {
                return ResourceManager.GetString("NAVIGATION_MENU_LOGO", resourceCulture);
            }
        }
        
        public static string NAVMENU_LEADS {
            get {
                return ResourceManager.GetString("NAVMENU_LEADS", resourceCulture);
            }
        }
        
        public static string NB_OF_STUDENTS {
            get {
                return ResourceManager.GetString("NB_OF_STUDENTS", resourceCulture);
            }
        }
        
        public static string NBR_PAYMENTS {
            get {
                return ResourceManager.GetString("NBR_PAYMENTS", resourceCulture);
            }
        }
        
        public static string NCES_PROGRAM_CODE_CODE {
            get {
                return ResourceManager.GetString("NCES_PROGRAM_CODE_CODE", resourceCulture);
            }
        }
        
        public static string NcesProgramCodeCode {
            get {
                return ResourceManager.GetString("NcesProgramCodeCode", resourceCulture);
            }
        }
        
        public static string NET_AMOUNT {
            get {
                return ResourceManager.GetString("NET_AMOUNT", resourceCulture);
            }
        }
        
        public static string NET_CHARGES {
            get {
                return ResourceManager.GetString("NET_CHARGES", resourceCulture);
            }
        }
        
        public static string NEVER_ATTENDED_STATUS {
            get {
                return ResourceManager.GetString("NEVER_ATTENDED_STATUS", resourceCulture);
            }
        }
        
        public static string NEW {
            get {
                return ResourceManager.GetString("NEW", resourceCulture);
            }
        }
        
        public static string NEW_ACADEMIC_STANDING_STATUS {
            get {
                return ResourceManager.GetString("NEW_ACADEMIC_STANDING_STATUS", resourceCulture);
            }
        }
        
        public static string NEW_APPLICANT {
            get {
                return ResourceManager.GetString("NEW_APPLICANT", resourceCulture);
            }
        }
        
        public static string NEW_BATCH {
            get {
                return ResourceManager.GetString("NEW_BATCH", resourceCulture);
            }
        }
        
        public static string NEW_BATCH_REQUEST_FAIELD {
            get {
                return ResourceManager.GetString("NEW_BATCH_REQUEST_FAIELD", resourceCulture);
            }
        }
        
        public static string NEW_BATCH_REQUEST_FAILED {
            get {
                return ResourceManager.GetString("NEW_BATCH_REQUEST_FAILED", resourceCulture);
            }
        }
        
        public static string NEW_CHARGES_BATCH {
            get {
                return ResourceManager.GetString("NEW_CHARGES_BATCH", resourceCulture);
            }
        }
        
        public static string NEW_DEPOSITS {
            get {
                return ResourceManager.GetString("NEW_DEPOSITS", resourceCulture);
            }
        }
        
        public static string NEW_DOCUMENT_REQUEST {
            get {
                return ResourceManager.GetString("NEW_DOCUMENT_REQUEST", resourceCulture);
            }
        }
        
        public static string NEW_DOCUMENTATION_REQUEST {
            get {
                return ResourceManager.GetString("NEW_DOCUMENTATION_REQUEST", resourceCulture);
            }
        }
        
        public static string NEW_ENROLLMENT {
            get {
                return ResourceManager.GetString("NEW_ENROLLMENT", resourceCulture);
            }
        }
        
        public static string NEW_ENROLLMENT_INFO {
            get {
                return ResourceManager.GetString("NEW_ENROLLMENT_INFO", resourceCulture);
            }
        }
        
        public static string NEW_ENROLLMENT_SAVED {
            get {
                return ResourceManager.GetString("NEW_ENROLLMENT_SAVED", resourceCulture);
            }
        }
        
        public static string NEW_FEE_SCHEDULE_VERSION {
            get {
                return ResourceManager.GetString("NEW_FEE_SCHEDULE_VERSION", resourceCulture);
            }
        }
        
        public static string NEW_FEE_VERSION_OPTIONS_GROUP {
            get {
                return ResourceManager.GetString("NEW_FEE_VERSION_OPTIONS_GROUP", resourceCulture);
            }
        }
        
        public static string NEW_GROUP {
            get {
                return ResourceManager.GetString("NEW_GROUP", resourceCulture);
            }
        }
        
        public static string NEW_LEAD_EMAIL_TEMPLATE {
            get {
                return ResourceManager.GetString("NEW_LEAD_EMAIL_TEMPLATE", resourceCulture);
            }
        }
        
        public static string NEW_LEAF_ACADEMIC_CALENDAR {
            get {
                return ResourceManager.GetString("NEW_LEAF_ACADEMIC_CALENDAR", resourceCulture);
            }
        }
        
        public static string NEW_LEAF_BUDGET_COST_MANAGER {
            get {
                return ResourceManager.GetString("NEW_LEAF_BUDGET_COST_MANAGER", resourceCulture);
            }
        }
        
        public static string NEW_LEAF_BUDGET_PACE_MANAGER {
            get {
                return ResourceManager.GetString("NEW_LEAF_BUDGET_PACE_MANAGER", resourceCulture);
            }
        }
        
        public static string NEW_LEAF_BUDGET_TERM_COST_MANAGER {
            get {
                return ResourceManager.GetString("NEW_LEAF_BUDGET_TERM_COST_MANAGER", resourceCulture);
            }
        }
        
        public static string NEW_LEAF_COLLEGE_FINANCING_PLAN {
            get {
                return ResourceManager.GetString("NEW_LEAF_COLLEGE_FINANCING_PLAN", resourceCulture);
            }
        }
        
        public static string NEW_LEAF_PROGRAM_NAME {
            get {
                return ResourceManager.GetString("NEW_LEAF_PROGRAM_NAME", resourceCulture);
            }
        }
        
        public static string NEW_MAPPING {
            get {
                return ResourceManager.GetString("NEW_MAPPING", resourceCulture);
            }
        }
        
        public static string NEW_OR_DEFERRED_APPLICANTS {
            get {
                return ResourceManager.GetString("NEW_OR_DEFERRED_APPLICANTS", resourceCulture);
            }
        }
        
        public static string NEW_PAYMENT {
            get {
                return ResourceManager.GetString("NEW_PAYMENT", resourceCulture);
            }
        }
        
        public static string NEW_PAYMENT_PLANS_BATCH {
            get {
                return ResourceManager.GetString("NEW_PAYMENT_PLANS_BATCH", resourceCulture);
            }
        }
        
        public static string NEW_PAYMENTS_BATCH {
            get {
                return ResourceManager.GetString("NEW_PAYMENTS_BATCH", resourceCulture);
            }
        }
        
        public static string NEW_PROGRAM {
            get {
                return ResourceManager.GetString("NEW_PROGRAM", resourceCulture);
            }
        }
        
        public static string NEW_SAP {
            get {
                return ResourceManager.GetString("NEW_SAP", resourceCulture);
            }
        }
        
        public static string NEW_SAP_STATUS {
            get {
                return ResourceManager.GetString("NEW_SAP_STATUS", resourceCulture);
            }
        }
        
        public static string NEW_SPECIAL_PROGRAM_INDICATOR {
            get {
                return ResourceManager.GetString("NEW_SPECIAL_PROGRAM_INDICATOR", resourceCulture);
            }
        }
        
        public static string NEW_STATUS {
            get {
                return ResourceManager.GetString("NEW_STATUS", resourceCulture);
            }
        }
        
        public static string NEW_STUDENT_STATUS_WHEN_ADDED_FROM_ISIR {
            get {
                return ResourceManager.GetString("NEW_STUDENT_STATUS_WHEN_ADDED_FROM_ISIR", resourceCulture);
            }
        }
        
        public static string NEW_VALUE {
            get {
                return ResourceManager.GetString("NEW_VALUE", resourceCulture);
            }
        }
        
        public static string NEWLEAF_ACADEMIC_CALENDAR_NAME {
            get {
                return ResourceManager.GetString("NEWLEAF_ACADEMIC_CALENDAR_NAME", resourceCulture);
            }
        }
        
        public static string NEWLEAF_FINANCIAL_AID {
            get {
                return ResourceManager.GetString("NEWLEAF_FINANCIAL_AID", resourceCulture);
            }
        }
        
        public static string NEWLEAF_NAME {
            get {
                return ResourceManager.GetString("NEWLEAF_NAME", resourceCulture);
            }
        }
        
        public static string NEWLEAF_PROGRAM {
            get {
                return ResourceManager.GetString("NEWLEAF_PROGRAM", resourceCulture);
            }
        }
        
        public static string NEWLEAFECARID {
            get {
                return ResourceManager.GetString("NEWLEAFECARID", resourceCulture);
            }
        }
        
        public static string NEXT {
            get {
                return ResourceManager.GetString("NEXT", resourceCulture);
            }
        }
        
        public static string NEXT_PAYMENT {
            get {
                return ResourceManager.GetString("NEXT_PAYMENT", resourceCulture);
            }
        }
        
        public static string NEXT_SCHEDULED_CLASS_TIMES {
            get {
                return ResourceManager.GetString("NEXT_SCHEDULED_CLASS_TIMES", resourceCulture);
            }
        }
        
        public static string NEXT_SEQUENCE {
            get {
                return ResourceManager.GetString("NEXT_SEQUENCE", resourceCulture);
            }
        }
        
        public static string NEXT_STATUS_TYPE {
            get {
                return ResourceManager.GetString("NEXT_STATUS_TYPE", resourceCulture);
            }
        }
        
        public static string NEXT_STEP {
            get {
                return ResourceManager.GetString("NEXT_STEP", resourceCulture);
            }
        }
        
        public static string NEXT_TERM_FOR_ACADEMIC_INFO_SELECTION {
            get {
                return ResourceManager.GetString("NEXT_TERM_FOR_ACADEMIC_INFO_SELECTION", resourceCulture);
            }
        }
        
        public static string NEXT_WEEK {
            get {
                return ResourceManager.GetString("NEXT_WEEK", resourceCulture);
            }
        }
        
        public static string NO {
            get {
                return ResourceManager.GetString("NO", resourceCulture);
            }
        }
        
        public static string NO_ADDITIONAL_INFORMATION_IS_REQUIRED_AT_THIS_TIME_JUST_SUBMIT_THE_APPLICATION_TO_PROCEED {
            get {
                return ResourceManager.GetString("NO_ADDITIONAL_INFORMATION_IS_REQUIRED_AT_THIS_TIME_JUST_SUBMIT_THE_APPLICATION_TO_PROCEED", resourceCulture);
            }
        }
        
        public static string NO_APPLICANT_SELECTED {
            get {
                return ResourceManager.GetString("NO_APPLICANT_SELECTED", resourceCulture);
            }
        }
        
        public static string NO_CLASSES {
            get {
                return ResourceManager.GetString("NO_CLASSES", resourceCulture);
            }
        }
        
        public static string NO_COLLEGE {
            get {
                return ResourceManager.GetString("NO_COLLEGE", resourceCulture);
            }
        }
        
        public static string NO_CONSENT_STUDENT_HAS_NOT_ELECTED_TO_SHARE_INFORMATION {
            get {
                return ResourceManager.GetString("NO_CONSENT_STUDENT_HAS_NOT_ELECTED_TO_SHARE_INFORMATION", resourceCulture);
            }
        }
        
        public static string NO_COURSE_ATTRIBUTES {
            get {
                return ResourceManager.GetString("NO_COURSE_ATTRIBUTES", resourceCulture);
            }
        }
        
        public static string NO_COURSE_DOCUMENTS {
            get {
                return ResourceManager.GetString("NO_COURSE_DOCUMENTS", resourceCulture);
            }
        }
        
        public static string NO_COURSE_SCHEDULES_TO_LIST_FOR_THE_SELECTED_TERM {
            get {
                return ResourceManager.GetString("NO_COURSE_SCHEDULES_TO_LIST_FOR_THE_SELECTED_TERM", resourceCulture);
            }
        }
        
        public static string NO_COURSE_SELECT_NEW_DATE {
            get {
                return ResourceManager.GetString("NO_COURSE_SELECT_NEW_DATE", resourceCulture);
            }
        }
        
        public static string NO_COURSES_AT_THIS_GROUP_LEVEL {
            get {
                return ResourceManager.GetString("NO_COURSES_AT_THIS_GROUP_LEVEL", resourceCulture);
            }
        }
        
        public static string NO_CUSTOM_FIELDS_DEFINED {
            get {
                return ResourceManager.GetString("NO_CUSTOM_FIELDS_DEFINED", resourceCulture);
            }
        }
        
        public static string NO_CUSTOM_REPORTS_HAVE_BEEN_DEFINED {
            get {
                return ResourceManager.GetString("NO_CUSTOM_REPORTS_HAVE_BEEN_DEFINED", resourceCulture);
            }
        }
        
        public static string NO_DEFAULT_SELECTED {
            get {
                return ResourceManager.GetString("NO_DEFAULT_SELECTED", resourceCulture);
            }
        }
        
        public static string NO_DEFERRED_REVENUE_ITEMS_FOUND_TO_EARN {
            get {
                return ResourceManager.GetString("NO_DEFERRED_REVENUE_ITEMS_FOUND_TO_EARN", resourceCulture);
            }
        }
        
        public static string NO_ENTRIES_FOUND_TO_BILL {
            get {
                return ResourceManager.GetString("NO_ENTRIES_FOUND_TO_BILL", resourceCulture);
            }
        }
        
        public static string NO_ENTRIES_FOUND_TO_POST {
            get {
                return ResourceManager.GetString("NO_ENTRIES_FOUND_TO_POST", resourceCulture);
            }
        }
        
        public static string NO_EXPECTED_DISBURSEMENTS_FOR_TERM {
            get {
                return ResourceManager.GetString("NO_EXPECTED_DISBURSEMENTS_FOR_TERM", resourceCulture);
            }
        }
        
        public static string NO_FILE_SELECTED {
            get {
                return ResourceManager.GetString("NO_FILE_SELECTED", resourceCulture);
            }
        }
        
        public static string NO_GRADE_SCALE_DEFINED {
            get {
                return ResourceManager.GetString("NO_GRADE_SCALE_DEFINED", resourceCulture);
            }
        }
        
        public static string NO_INSTRUCTIONS_AVAILABLE {
            get {
                return ResourceManager.GetString("NO_INSTRUCTIONS_AVAILABLE", resourceCulture);
            }
        }
        
        public static string NO_MESSAGES_TO_SHOW {
            get {
                return ResourceManager.GetString("NO_MESSAGES_TO_SHOW", resourceCulture);
            }
        }
        
        public static string NO_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("NO_NOTIFICATIONS", resourceCulture);
            }
        }
        
        public static string NO_OPTIONS_AVAILABLE {
            get {
                return ResourceManager.GetString("NO_OPTIONS_AVAILABLE", resourceCulture);
            }
        }
        
        public static string NO_PREREQUISITE_COURSES {
            get {
                return ResourceManager.GetString("NO_PREREQUISITE_COURSES", resourceCulture);
            }
        }
        
        public static string NO_PREREQUISITES {
            get {
                return ResourceManager.GetString("NO_PREREQUISITES", resourceCulture);
            }
        }
        
        public static string NO_PREVIEW_AVAILABLE {
            get {
                return ResourceManager.GetString("NO_PREVIEW_AVAILABLE", resourceCulture);
            }
        }
        
        public static string NO_REGISTRATION_AUDIT_LOGS {
            get {
                return ResourceManager.GetString("NO_REGISTRATION_AUDIT_LOGS", resourceCulture);
            }
        }
        
        public static string NO_REVENUE_ENTRIES_FOUND_TO_EARN {
            get {
                return ResourceManager.GetString("NO_REVENUE_ENTRIES_FOUND_TO_EARN", resourceCulture);
            }
        }
        
        public static string NO_SCHEDULE_AT_THIS_TIME {
            get {
                return ResourceManager.GetString("NO_SCHEDULE_AT_THIS_TIME", resourceCulture);
            }
        }
        
        public static string NO_SEATS_AVAILABLE {
            get {
                return ResourceManager.GetString("NO_SEATS_AVAILABLE", resourceCulture);
            }
        }
        
        public static string NO_SECTIONS_ARE_SCHEDULED_THIS_TERM {
            get {
                return ResourceManager.GetString("NO_SECTIONS_ARE_SCHEDULED_THIS_TERM", resourceCulture);
            }
        }
        
        public static string NO_SECTIONS_AVAILABLE_FOR_THIS_TERM_AND_COURSE {
            get {
                return ResourceManager.GetString("NO_SECTIONS_AVAILABLE_FOR_THIS_TERM_AND_COURSE", resourceCulture);
            }
        }
        
        public static string NO_SEQUENCES_INFORMATION {
            get {
                return ResourceManager.GetString("NO_SEQUENCES_INFORMATION", resourceCulture);
            }
        }
        
        public static string NO_SPECIFIC_DATE_OR_TIME {
            get {
                return ResourceManager.GetString("NO_SPECIFIC_DATE_OR_TIME", resourceCulture);
            }
        }
        
        public static string NO_STEPS_HAVE_BEEN_DEFINED_FOR_THIS_SEQUENCE {
            get {
                return ResourceManager.GetString("NO_STEPS_HAVE_BEEN_DEFINED_FOR_THIS_SEQUENCE", resourceCulture);
            }
        }
        
        public static string NO_STUDENT_ID {
            get {
                return ResourceManager.GetString("NO_STUDENT_ID", resourceCulture);
            }
        }
        
        public static string NO_STUDENT_INSTITUTIONS_INFORMATION {
            get {
                return ResourceManager.GetString("NO_STUDENT_INSTITUTIONS_INFORMATION", resourceCulture);
            }
        }
        
        public static string NO_STUDENT_SELECTED {
            get {
                return ResourceManager.GetString("NO_STUDENT_SELECTED", resourceCulture);
            }
        }
        
        public static string NO_STUDENTS_MATCH_THE_SELECTION_CRITERIA {
            get {
                return ResourceManager.GetString("NO_STUDENTS_MATCH_THE_SELECTION_CRITERIA", resourceCulture);
            }
        }
        
        public static string NO_SUBJECT {
            get {
                return ResourceManager.GetString("NO_SUBJECT", resourceCulture);
            }
        }
        
        public static string NO_TEMPLATE {
            get {
                return ResourceManager.GetString("NO_TEMPLATE", resourceCulture);
            }
        }
        
        public static string NO_TERM_EXAM_CODES {
            get {
                return ResourceManager.GetString("NO_TERM_EXAM_CODES", resourceCulture);
            }
        }
        
        public static string NO_TRANSACTIONS_FOUND_FOR_DEPOSIT {
            get {
                return ResourceManager.GetString("NO_TRANSACTIONS_FOUND_FOR_DEPOSIT", resourceCulture);
            }
        }
        
        public static string NO_TRANSFER_COURSES_INFORMATION {
            get {
                return ResourceManager.GetString("NO_TRANSFER_COURSES_INFORMATION", resourceCulture);
            }
        }
        
        public static string NON_FEDERAL {
            get {
                return ResourceManager.GetString("NON-FEDERAL", resourceCulture);
            }
        }
        
        public static string NON_TERM_SCHEDULE {
            get {
                return ResourceManager.GetString("NON_TERM_SCHEDULE", resourceCulture);
            }
        }
        
        public static string NON_TITLE_IV {
            get {
                return ResourceManager.GetString("NON-TITLE_IV", resourceCulture);
            }
        }
        
        public static string NON_TITLE_IV_PROGRAM_REVENUE_IN_CALCULATION {
            get {
                return ResourceManager.GetString("NON_TITLE_IV_PROGRAM_REVENUE_IN_CALCULATION", resourceCulture);
            }
        }
        
        public static string NONE {
            get {
                return ResourceManager.GetString("NONE", resourceCulture);
            }
        }
        
        public static string NONFEDERALPERCENTAGE {
            get {
                return ResourceManager.GetString("NONFEDERALPERCENTAGE", resourceCulture);
            }
        }
        
        public static string NONRESIDENT_ALIEN {
            get {
                return ResourceManager.GetString("NONRESIDENT_ALIEN", resourceCulture);
            }
        }
        
        public static string NONTITLEIVFEDEDUCATIONFUND {
            get {
                return ResourceManager.GetString("NONTITLEIVFEDEDUCATIONFUND", resourceCulture);
            }
        }
        
        public static string NOT_ALLOWED {
            get {
                return ResourceManager.GetString("NOT_ALLOWED", resourceCulture);
            }
        }
        
        public static string NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("NOT_AVAILABLE", resourceCulture);
            }
        }
        
        public static string NOT_ENOUGH_CODES_FOR_STUDENTS {
            get {
                return ResourceManager.GetString("NOT_ENOUGH_CODES_FOR_STUDENTS", resourceCulture);
            }
        }
        
        public static string NOT_FOUND {
            get {
                return ResourceManager.GetString("NOT_FOUND", resourceCulture);
            }
        }
        
        public static string NOT_GRADED {
            get {
                return ResourceManager.GetString("NOT_GRADED", resourceCulture);
            }
        }
        
        public static string NOT_READY {
            get {
                return ResourceManager.GetString("NOT_READY", resourceCulture);
            }
        }
        
        public static string NOT_REGISTERED {
            get {
                return ResourceManager.GetString("NOT_REGISTERED", resourceCulture);
            }
        }
        
        public static string NOT_REQUIRED {
            get {
                return ResourceManager.GetString("NOT_REQUIRED", resourceCulture);
            }
        }
        
        public static string NOT_SET {
            get {
                return ResourceManager.GetString("NOT_SET", resourceCulture);
            }
        }
        
        public static string NOT_SIGNED_IN {
            get {
                return ResourceManager.GetString("NOT_SIGNED_IN", resourceCulture);
            }
        }
        
        public static string NOTE_DETAILS {
            get {
                return ResourceManager.GetString("NOTE_DETAILS", resourceCulture);
            }
        }
        
        public static string NOTE_ID {
            get {
                return ResourceManager.GetString("NOTE_ID", resourceCulture);
            }
        }
        
        public static string NOTES {
            get {
                return ResourceManager.GetString("NOTES", resourceCulture);
            }
        }
        
        public static string NOTICE_THIS_EMAIL_ADDRESS_IS_ALSO_USED_FOR_LOGGING_INTO_THE_STUDENT_PORTAL {
            get {
                return ResourceManager.GetString("NOTICE_THIS_EMAIL_ADDRESS_IS_ALSO_USED_FOR_LOGGING_INTO_THE_STUDENT_PORTAL", resourceCulture);
            }
        }
        
        public static string NOTIFICATION {
            get {
                return ResourceManager.GetString("NOTIFICATION", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_OPTIONS {
            get {
                return ResourceManager.GetString("NOTIFICATION_OPTIONS", resourceCulture);
            }
        }
        
        public static string NOTIFICATION_TO_SEND_WHEN_PASSING {
            get {
                return ResourceManager.GetString("NOTIFICATION_TO_SEND_WHEN_PASSING", resourceCulture);
            }
        }
        
        public static string NOTIFICATIONS {
            get {
                return ResourceManager.GetString("NOTIFICATIONS", resourceCulture);
            }
        }
        
        public static string NOTIFICATIONS_SUCCESSFULLY_SUBMITTED_TO_SEND {
            get {
                return ResourceManager.GetString("NOTIFICATIONS_SUCCESSFULLY_SUBMITTED_TO_SEND", resourceCulture);
            }
        }
        
        public static string NOTIFY {
            get {
                return ResourceManager.GetString("NOTIFY", resourceCulture);
            }
        }
        
        public static string NOTIFY_ADMINISTRATORS {
            get {
                return ResourceManager.GetString("NOTIFY_ADMINISTRATORS", resourceCulture);
            }
        }
        
        public static string NOTIFY_AND_SAVE {
            get {
                return ResourceManager.GetString("NOTIFY_AND_SAVE", resourceCulture);
            }
        }
        
        public static string NOTIFY_APPLICANT {
            get {
                return ResourceManager.GetString("NOTIFY_APPLICANT", resourceCulture);
            }
        }
        
        public static string NOTIFY_OTHERS {
            get {
                return ResourceManager.GetString("NOTIFY_OTHERS", resourceCulture);
            }
        }
        
        public static string NOTIFY_STUDENTS {
            get {
                return ResourceManager.GetString("NOTIFY_STUDENTS", resourceCulture);
            }
        }
        
        public static string NUMBER_CORRECT {
            get {
                return ResourceManager.GetString("NUMBER_CORRECT", resourceCulture);
            }
        }
        
        public static string NUMBER_OF_CLASS_HOURS_PER_WEEK {
            get {
                return ResourceManager.GetString("NUMBER_OF_CLASS_HOURS_PER_WEEK", resourceCulture);
            }
        }
        
        public static string NUMBER_OF_COLUMNS {
            get {
                return ResourceManager.GetString("NUMBER_OF_COLUMNS", resourceCulture);
            }
        }
        
        public static string NUMBER_OF_DAYS {
            get {
                return ResourceManager.GetString("NUMBER_OF_DAYS", resourceCulture);
            }
        }
        
        public static string NUMBER_OF_FLOORS {
            get {
                return ResourceManager.GetString("NUMBER_OF_FLOORS", resourceCulture);
            }
        }
        
        public static string NUMBER_OF_FLOORS_REQUIRED {
            get {
                return ResourceManager.GetString("NUMBER_OF_FLOORS_REQUIRED", resourceCulture);
            }
        }
        
        public static string NUMBER_OF_INVALID_STUDENTS {
            get {
                return ResourceManager.GetString("NUMBER_OF_INVALID_STUDENTS", resourceCulture);
            }
        }
        
        public static string NUMBER_OF_PAYMENTS {
            get {
                return ResourceManager.GetString("NUMBER_OF_PAYMENTS", resourceCulture);
            }
        }
        
        public static string NUMBER_OF_SESSIONS {
            get {
                return ResourceManager.GetString("NUMBER_OF_SESSIONS", resourceCulture);
            }
        }
        
        public static string NUMBER_OF_STUDENTS {
            get {
                return ResourceManager.GetString("NUMBER_OF_STUDENTS", resourceCulture);
            }
        }
        
        public static string NUMBER_OF_TERMS {
            get {
                return ResourceManager.GetString("NUMBER_OF_TERMS", resourceCulture);
            }
        }
        
        public static string NUMBER_OF_VALID_STUDENTS {
            get {
                return ResourceManager.GetString("NUMBER_OF_VALID_STUDENTS", resourceCulture);
            }
        }
        
        public static string NumberOfFloorsIsRequired {
            get {
                return ResourceManager.GetString("NumberOfFloorsIsRequired", resourceCulture);
            }
        }
        
        public static string NUMERATOR {
            get {
                return ResourceManager.GetString("NUMERATOR", resourceCulture);
            }
        }
        
        public static string NUMERIC {
            get {
                return ResourceManager.GetString("NUMERIC", resourceCulture);
            }
        }
        
        public static string NUMERIC_AVERAGE {
            get {
                return ResourceManager.GetString("NUMERIC_AVERAGE", resourceCulture);
            }
        }
        
        public static string NUMERIC_GRADE {
            get {
                return ResourceManager.GetString("NUMERIC_GRADE", resourceCulture);
            }
        }
        
        public static string OBJECT {
            get {
                return ResourceManager.GetString("OBJECT", resourceCulture);
            }
        }
        
        public static string OBJECT_NAME {
            get {
                return ResourceManager.GetString("OBJECT_NAME", resourceCulture);
            }
        }
        
        public static string OBJECTIVE {
            get {
                return ResourceManager.GetString("OBJECTIVE", resourceCulture);
            }
        }
        
        public static string OBS_REPORT_CARDS_THAT_FAILED_TO_BE_GENERATED_WILL_NOT_BE_SENT {
            get {
                return ResourceManager.GetString("OBS_REPORT_CARDS_THAT_FAILED_TO_BE_GENERATED_WILL_NOT_BE_SENT", resourceCulture);
            }
        }
        
        public static string OF {
            get {
                return ResourceManager.GetString("OF", resourceCulture);
            }
        }
        
        public static string OF_EVERY_MONTH {
            get {
                return ResourceManager.GetString("OF_EVERY_MONTH", resourceCulture);
            }
        }
        
        public static string OFF_CAMPUS_NOT_AT_HOME {
            get {
                return ResourceManager.GetString("OFF_CAMPUS_NOT_AT_HOME", resourceCulture);
            }
        }
        
        public static string OFFICIAL_TRANSCRIPT {
            get {
                return ResourceManager.GetString("OFFICIAL_TRANSCRIPT", resourceCulture);
            }
        }
        
        public static string OFFICIAL_TRANSCRIPTS {
            get {
                return ResourceManager.GetString("OFFICIAL_TRANSCRIPTS", resourceCulture);
            }
        }
        
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string OK_I_GOT_IT_DON_T_SHOW_THIS_TEXT_ANYMORE {
            get {
                return ResourceManager.GetString("OK_I_GOT_IT_DON_T_SHOW_THIS_TEXT_ANYMORE", resourceCulture);
            }
        }
        
        public static string OK_TO_DELETE_THIS_RECORD {
            get {
                return ResourceManager.GetString("OK_TO_DELETE_THIS_RECORD", resourceCulture);
            }
        }
        
        public static string OK_TO_DELETE_THIS_STUDENT_ENROLLMENT {
            get {
                return ResourceManager.GetString("OK_TO_DELETE_THIS_STUDENT_ENROLLMENT", resourceCulture);
            }
        }
    }
}
