namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {
        
        public static string SCHOOL_SAVED {
            get {
                return ResourceManager.GetString("SCHOOL_SAVED", resourceCulture);
            }
        }
        
        public static string SchoolName {
            get {
                return ResourceManager.GetString("SchoolName", resourceCulture);
            }
        }
        
        public static string SCHOOLS {
            get {
                return ResourceManager.GetString("SCHOOLS", resourceCulture);
            }
        }
        
        public static string SCOPE {
            get {
                return ResourceManager.GetString("SCOPE", resourceCulture);
            }
        }
        
        public static string SCORE {
            get {
                return ResourceManager.GetString("SCORE", resourceCulture);
            }
        }
        
        public static string SCORES {
            get {
                return ResourceManager.GetString("SCORES", resourceCulture);
            }
        }
        
        public static string SCORING {
            get {
                return ResourceManager.GetString("SCORING", resourceCulture);
            }
        }
        
        public static string SCRIPT_EXECUTION_LOG {
            get {
                return ResourceManager.GetString("SCRIPT_EXECUTION_LOG", resourceCulture);
            }
        }
        
        public static string SCRIPT_MAPPING {
            get {
                return ResourceManager.GetString("SCRIPT_MAPPING", resourceCulture);
            }
        }
        
        public static string SCRIPT_TAG {
            get {
                return ResourceManager.GetString("SCRIPT_TAG", resourceCulture);
            }
        }
        
        public static string SEARCH {
            get {
                return ResourceManager.GetString("SEARCH", resourceCulture);
            }
        }
        
        public static string SEARCH_CRITERIA {
            get {
                return ResourceManager.GetString("SEARCH_CRITERIA", resourceCulture);
            }
        }
        
        public static string SEARCH_RESULTS {
            get {
                return ResourceManager.GetString("SEARCH_RESULTS", resourceCulture);
            }
        }
        
        public static string SEARCH_RETURNED_NO_ITEMS {
            get {
                return ResourceManager.GetString("SEARCH_RETURNED_NO_ITEMS", resourceCulture);
            }
        }
        
        public static string SEARCH_RETURNED_NO_STUDENTS {
            get {
                return ResourceManager.GetString("SEARCH_RETURNED_NO_STUDENTS", resourceCulture);
            }
        }
        
        public static string SEARCH_SETTINGS {
            get {
                return ResourceManager.GetString("SEARCH_SETTINGS", resourceCulture);
            }
        }
        
        public static string SEARCH_STUDENT_COURSE_LIST {
            get {
                return ResourceManager.GetString("SEARCH_STUDENT_COURSE_LIST", resourceCulture);
            }
        }
        
        public static string SEARCH_TEXT {
            get {
                return ResourceManager.GetString("SEARCH_TEXT", resourceCulture);
            }
        }
        
        public static string SEARCH_TYPE {
            get {
                return ResourceManager.GetString("SEARCH_TYPE", resourceCulture);
            }
        }
        
        public static string SEARCHING {
            get {
                return ResourceManager.GetString("SEARCHING", resourceCulture);
            }
        }
        
        public static string SEARCHING_FOR_DOCUMENTS {
            get {
                return ResourceManager.GetString("SEARCHING_FOR_DOCUMENTS", resourceCulture);
            }
        }
        
        public static string SEATS_AVAILABLE {
            get {
                return ResourceManager.GetString("SEATS_AVAILABLE", resourceCulture);
            }
        }
        
        public static string SEATS_REMAINING {
            get {
                return ResourceManager.GetString("SEATS_REMAINING", resourceCulture);
            }
        }
        
        public static string SECOND {
            get {
                return ResourceManager.GetString("SECOND", resourceCulture);
            }
        }
        
        public static string SECONDARY_EDUCATION {
            get {
                return ResourceManager.GetString("SECONDARY_EDUCATION", resourceCulture);
            }
        }
        
        public static string SECTION {
            get {
                return ResourceManager.GetString("SECTION", resourceCulture);
            }
        }
        
        public static string SECTION_APPLY_STATUS_CHANGE {
            get {
                return ResourceManager.GetString("SECTION_APPLY_STATUS_CHANGE", resourceCulture);
            }
        }
        
        public static string SECTION_CODE {
            get {
                return ResourceManager.GetString("SECTION_CODE", resourceCulture);
            }
        }
        
        public static string SECTION_DETAILS {
            get {
                return ResourceManager.GetString("SECTION_DETAILS", resourceCulture);
            }
        }
        
        public static string SECTION_HEADING {
            get {
                return ResourceManager.GetString("SECTION_HEADING", resourceCulture);
            }
        }
        
        public static string SECTION_SELECTION {
            get {
                return ResourceManager.GetString("SECTION_SELECTION", resourceCulture);
            }
        }
        
        public static string SECTION_STATUS_MISSING_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("SECTION_STATUS_MISSING_NOTIFICATIONS", resourceCulture);
            }
        }
        
        public static string SECTION_STATUS_NOT_UPDATED {
            get {
                return ResourceManager.GetString("SECTION_STATUS_NOT_UPDATED", resourceCulture);
            }
        }
        
        public static string SECTION_STATUS_UPDATE_NOTIFY_TEMPLATE_REQUIRED {
            get {
                return ResourceManager.GetString("SECTION_STATUS_UPDATE_NOTIFY_TEMPLATE_REQUIRED", resourceCulture);
            }
        }
        
        public static string SECTIONS_STATUS_UPDATE_OK {
            get {
                return ResourceManager.GetString("SECTIONS_STATUS_UPDATE_OK", resourceCulture);
            }
        }
        
        public static string SECURITY_CODE {
            get {
                return ResourceManager.GetString("SECURITY_CODE", resourceCulture);
            }
        }
        
        public static string SELECT {
            get {
                return ResourceManager.GetString("SELECT", resourceCulture);
            }
        }
        
        public static string SELECT_A_ACADEMIC_YEAR {
            get {
                return ResourceManager.GetString("SELECT_A_ACADEMIC_YEAR", resourceCulture);
            }
        }
        
        public static string SELECT_A_BOOK {
            get {
                return ResourceManager.GetString("SELECT_A_BOOK", resourceCulture);
            }
        }
        
        public static string SELECT_A_BUILDING {
            get {
                return ResourceManager.GetString("SELECT_A_BUILDING", resourceCulture);
            }
        }
        
        public static string SELECT_A_CONNECTION {
            get {
                return ResourceManager.GetString("SELECT_A_CONNECTION", resourceCulture);
            }
        }
        
        public static string SELECT_A_COUNTRY {
            get {
                return ResourceManager.GetString("SELECT_A_COUNTRY", resourceCulture);
            }
        }
        
        public static string SELECT_A_COUNTY {
            get {
                return ResourceManager.GetString("SELECT_A_COUNTY", resourceCulture);
            }
        }
        
        public static string SELECT_A_COURSE {
            get {
                return ResourceManager.GetString("SELECT_A_COURSE", resourceCulture);
            }
        }
        
        public static string SELECT_A_COURSE_TYPE {
            get {
                return ResourceManager.GetString("SELECT_A_COURSE_TYPE", resourceCulture);
            }
        }
        
        public static string SELECT_A_DATA_TYPE {
            get {
                return ResourceManager.GetString("SELECT_A_DATA_TYPE", resourceCulture);
            }
        }
        
        public static string SELECT_A_DATE {
            get {
                return ResourceManager.GetString("SELECT_A_DATE", resourceCulture);
            }
        }
        
        public static string SELECT_A_DEFAULT_DASHBOARD {
            get {
                return ResourceManager.GetString("SELECT_A_DEFAULT_DASHBOARD", resourceCulture);
            }
        }
        
        public static string SELECT_A_DOCUMENT {
            get {
                return ResourceManager.GetString("SELECT_A_DOCUMENT", resourceCulture);
            }
        }
        
        public static string SELECT_A_FACULTY {
            get {
                return ResourceManager.GetString("SELECT_A_FACULTY", resourceCulture);
            }
        }
        
        public static string SELECT_A_FACULTY_TYPE {
            get {
                return ResourceManager.GetString("SELECT_A_FACULTY_TYPE", resourceCulture);
            }
        }
        
        public static string SELECT_A_FEATURE {
            get {
                return ResourceManager.GetString("SELECT_A_FEATURE", resourceCulture);
            }
        }
        
        public static string SELECT_A_FILE {
            get {
                return ResourceManager.GetString("SELECT_A_FILE", resourceCulture);
            }
        }
        
        public static string SELECT_A_FILE_FORMAT {
            get {
                return ResourceManager.GetString("SELECT_A_FILE_FORMAT", resourceCulture);
            }
        }
        
        public static string SELECT_A_FILE_TO_IMPORT {
            get {
                return ResourceManager.GetString("SELECT_A_FILE_TO_IMPORT", resourceCulture);
            }
        }
        
        public static string SELECT_A_FILE_TO_UPLOAD {
            get {
                return ResourceManager.GetString("SELECT_A_FILE_TO_UPLOAD", resourceCulture);
            }
        }
        
        public static string SELECT_A_GRADE_SCALE {
            get {
                return ResourceManager.GetString("SELECT_A_GRADE_SCALE", resourceCulture);
            }
        }
        
        public static string SELECT_A_MEETING_TYPE {
            get {
                return ResourceManager.GetString("SELECT_A_MEETING_TYPE", resourceCulture);
            }
        }
        
        public static string SELECT_A_MODULE {
            get {
                return ResourceManager.GetString("SELECT_A_MODULE", resourceCulture);
            }
        }
        
        public static string SELECT_A_MUNICIPALITY {
            get {
                return ResourceManager.GetString("SELECT_A_MUNICIPALITY", resourceCulture);
            }
        }
        
        public static string SELECT_A_OBJECT {
            get {
                return ResourceManager.GetString("SELECT_A_OBJECT", resourceCulture);
            }
        }
        
        public static string SELECT_A_PAYMENT_METHOD {
            get {
                return ResourceManager.GetString("SELECT_A_PAYMENT_METHOD", resourceCulture);
            }
        }
        
        public static string SELECT_A_PAYMENT_METHOD_TYPE {
            get {
                return ResourceManager.GetString("SELECT_A_PAYMENT_METHOD_TYPE", resourceCulture);
            }
        }
        
        public static string SELECT_A_PAYMENT_PERIOD {
            get {
                return ResourceManager.GetString("SELECT_A_PAYMENT_PERIOD", resourceCulture);
            }
        }
        
        public static string SELECT_A_PAYMENT_PROVIDER {
            get {
                return ResourceManager.GetString("SELECT_A_PAYMENT_PROVIDER", resourceCulture);
            }
        }
        
        public static string SELECT_A_PAYMENT_TYPE {
            get {
                return ResourceManager.GetString("SELECT_A_PAYMENT_TYPE", resourceCulture);
            }
        }
        
        public static string SELECT_A_PROGRAM {
            get {
                return ResourceManager.GetString("SELECT_A_PROGRAM", resourceCulture);
            }
        }
        
        public static string SELECT_A_PROPERTY {
            get {
                return ResourceManager.GetString("SELECT_A_PROPERTY", resourceCulture);
            }
        }
        
        public static string SELECT_A_RELATIONSHIP {
            get {
                return ResourceManager.GetString("SELECT_A_RELATIONSHIP", resourceCulture);
            }
        }
        
        public static string SELECT_A_REPORT {
            get {
                return ResourceManager.GetString("SELECT_A_REPORT", resourceCulture);
            }
        }
        
        public static string SELECT_A_ROOM {
            get {
                return ResourceManager.GetString("SELECT_A_ROOM", resourceCulture);
            }
        }
        
        public static string SELECT_A_SAVED_VIEW {
            get {
                return ResourceManager.GetString("SELECT_A_SAVED_VIEW", resourceCulture);
            }
        }
        
        public static string SELECT_A_SCOPE {
            get {
                return ResourceManager.GetString("SELECT_A_SCOPE", resourceCulture);
            }
        }
        
        public static string SELECT_A_SEARCH_TYPE_ENTER_THE_PARAMETERS_AND_FIND_STUDENTS_TO_UPDATE_THEIR_STATUS {
            get {
                return ResourceManager.GetString("SELECT_A_SEARCH_TYPE_ENTER_THE_PARAMETERS_AND_FIND_STUDENTS_TO_UPDATE_THEIR_STATUS", resourceCulture);
            }
        }
        
        public static string SELECT_A_SEQUENCE {
            get {
                return ResourceManager.GetString("SELECT_A_SEQUENCE", resourceCulture);
            }
        }
        
        public static string SELECT_A_START_DATE {
            get {
                return ResourceManager.GetString("SELECT_A_START_DATE", resourceCulture);
            }
        }
        
        public static string SELECT_A_STATE {
            get {
                return ResourceManager.GetString("SELECT_A_STATE", resourceCulture);
            }
        }
        
        public static string SELECT_A_STATUS {
            get {
                return ResourceManager.GetString("SELECT_A_STATUS", resourceCulture);
            }
        }
        
        public static string SELECT_A_STATUS_AND_A_STUDENT_GROUP_TO_CONTINUE {
            get {
                return ResourceManager.GetString("SELECT_A_STATUS_AND_A_STUDENT_GROUP_TO_CONTINUE", resourceCulture);
            }
        }
        
        public static string SELECT_A_STEP {
            get {
                return ResourceManager.GetString("SELECT_A_STEP", resourceCulture);
            }
        }
        
        public static string SELECT_A_STUDENT_GROUP {
            get {
                return ResourceManager.GetString("SELECT_A_STUDENT_GROUP", resourceCulture);
            }
        }
        
        public static string SELECT_A_STUDENT_GROUP_TO_CONTINUE {
            get {
                return ResourceManager.GetString("SELECT_A_STUDENT_GROUP_TO_CONTINUE", resourceCulture);
            }
        }
        
        public static string SELECT_A_TAG {
            get {
                return ResourceManager.GetString("SELECT_A_TAG", resourceCulture);
            }
        }
        
        public static string SELECT_A_TEMPLATE {
            get {
                return ResourceManager.GetString("SELECT_A_TEMPLATE", resourceCulture);
            }
        }
        
        public static string SELECT_A_TERM {
            get {
                return ResourceManager.GetString("SELECT_A_TERM", resourceCulture);
            }
        }
        
        public static string SELECT_A_TERM_COURSE_SECTION {
            get {
                return ResourceManager.GetString("SELECT_A_TERM_COURSE_SECTION", resourceCulture);
            }
        }
        
        public static string SELECT_A_TERM_OR_COURSE {
            get {
                return ResourceManager.GetString("SELECT_A_TERM_OR_COURSE", resourceCulture);
            }
        }
        
        public static string SELECT_A_TERM_TO_VIEW_THE_COURSE_SCHEDULES {
            get {
                return ResourceManager.GetString("SELECT_A_TERM_TO_VIEW_THE_COURSE_SCHEDULES", resourceCulture);
            }
        }
        
        public static string SELECT_A_TRANSACTION_CODE {
            get {
                return ResourceManager.GetString("SELECT_A_TRANSACTION_CODE", resourceCulture);
            }
        }
        
        public static string SELECT_A_TRANSACTION_TYPE {
            get {
                return ResourceManager.GetString("SELECT_A_TRANSACTION_TYPE", resourceCulture);
            }
        }
        
        public static string SELECT_A_TYPE {
            get {
                return ResourceManager.GetString("SELECT_A_TYPE", resourceCulture);
            }
        }
        
        public static string SELECT_A_WORKFLOW_FROM_THE_LIST_ON_THE_LEFT {
            get {
                return ResourceManager.GetString("SELECT_A_WORKFLOW_FROM_THE_LIST_ON_THE_LEFT", resourceCulture);
            }
        }
        
        public static string SELECT_ALL {
            get {
                return ResourceManager.GetString("SELECT_ALL", resourceCulture);
            }
        }
        
        public static string SELECT_AN_ACADEMIC_YEAR {
            get {
                return ResourceManager.GetString("SELECT_AN_ACADEMIC_YEAR", resourceCulture);
            }
        }
        
        public static string SELECT_AN_ACTION {
            get {
                return ResourceManager.GetString("SELECT_AN_ACTION", resourceCulture);
            }
        }
        
        public static string SELECT_AN_ACTIVITY {
            get {
                return ResourceManager.GetString("SELECT_AN_ACTIVITY", resourceCulture);
            }
        }
        
        public static string SELECT_AN_ADVISEMENT_AREA {
            get {
                return ResourceManager.GetString("SELECT_AN_ADVISEMENT_AREA", resourceCulture);
            }
        }
        
        public static string SELECT_AN_ADVISOR {
            get {
                return ResourceManager.GetString("SELECT_AN_ADVISOR", resourceCulture);
            }
        }
        
        public static string SELECT_AN_ADVISOR_NAME_TO_SEND_A_MESSAGE {
            get {
                return ResourceManager.GetString("SELECT_AN_ADVISOR_NAME_TO_SEND_A_MESSAGE", resourceCulture);
            }
        }
        
        public static string SELECT_AN_EMAIL_TO_SEND {
            get {
                return ResourceManager.GetString("SELECT_AN_EMAIL_TO_SEND", resourceCulture);
            }
        }
        
        public static string SELECT_AN_END_DATE {
            get {
                return ResourceManager.GetString("SELECT_AN_END_DATE", resourceCulture);
            }
        }
        
        public static string SELECT_AN_ENTITY_TYPE_TO_UPLOAD {
            get {
                return ResourceManager.GetString("SELECT_AN_ENTITY_TYPE_TO_UPLOAD", resourceCulture);
            }
        }
        
        public static string SELECT_AN_EXAM {
            get {
                return ResourceManager.GetString("SELECT_AN_EXAM", resourceCulture);
            }
        }
        
        public static string SELECT_AN_INSTITUTION {
            get {
                return ResourceManager.GetString("SELECT_AN_INSTITUTION", resourceCulture);
            }
        }
        
        public static string SELECT_AN_UPLOADED_FILE_TO_LOAD_THE_PROPERTY_MAPPING_DETAILS {
            get {
                return ResourceManager.GetString("SELECT_AN_UPLOADED_FILE_TO_LOAD_THE_PROPERTY_MAPPING_DETAILS", resourceCulture);
            }
        }
        
        public static string SELECT_AT_LEAST_ONE_COURSE_TO_DOWNLOAD_THE_ATTENDANCE_ROSTER {
            get {
                return ResourceManager.GetString("SELECT_AT_LEAST_ONE_COURSE_TO_DOWNLOAD_THE_ATTENDANCE_ROSTER", resourceCulture);
            }
        }
        
        public static string SELECT_AT_LEAST_TWO_TAX_SLIPS_TO_UNLOCK_BATCH_COMMANDS {
            get {
                return ResourceManager.GetString("SELECT_AT_LEAST_TWO_TAX_SLIPS_TO_UNLOCK_BATCH_COMMANDS", resourceCulture);
            }
        }
        
        public static string SELECT_CAMPUS {
            get {
                return ResourceManager.GetString("SELECT_CAMPUS", resourceCulture);
            }
        }
        
        public static string SELECT_COURSE_SECTIONS {
            get {
                return ResourceManager.GetString("SELECT_COURSE_SECTIONS", resourceCulture);
            }
        }
        
        public static string SELECT_COURSES_FROM_THIS_ELECTIVE_POOL {
            get {
                return ResourceManager.GetString("SELECT_COURSES_FROM_THIS_ELECTIVE_POOL", resourceCulture);
            }
        }
        
        public static string SELECT_DATA_TYPE {
            get {
                return ResourceManager.GetString("SELECT_DATA_TYPE", resourceCulture);
            }
        }
        
        public static string SELECT_DOCUMENT_REVIEWERS {
            get {
                return ResourceManager.GetString("SELECT_DOCUMENT_REVIEWERS", resourceCulture);
            }
        }
        
        public static string SELECT_FILE {
            get {
                return ResourceManager.GetString("SELECT_FILE", resourceCulture);
            }
        }
        
        public static string SELECT_INFORMATION_TYPE {
            get {
                return ResourceManager.GetString("SELECT_INFORMATION_TYPE", resourceCulture);
            }
        }
        
        public static string SELECT_INSTITUTION {
            get {
                return ResourceManager.GetString("SELECT_INSTITUTION", resourceCulture);
            }
        }
        
        public static string SELECT_NO_MORE_THAN_ONE_SECTION_OF_THE_SAME_COURSE {
            get {
                return ResourceManager.GetString("SELECT_NO_MORE_THAN_ONE_SECTION_OF_THE_SAME_COURSE", resourceCulture);
            }
        }
        
        public static string SELECT_NOTIFICATION_ICON {
            get {
                return ResourceManager.GetString("SELECT_NOTIFICATION_ICON", resourceCulture);
            }
        }
        
        public static string SELECT_ONE_OR_MORE_COURSE_SECTIONS {
            get {
                return ResourceManager.GetString("SELECT_ONE_OR_MORE_COURSE_SECTIONS", resourceCulture);
            }
        }
        
        public static string SELECT_ONE_OR_MORE_ITEMS {
            get {
                return ResourceManager.GetString("SELECT_ONE_OR_MORE_ITEMS", resourceCulture);
            }
        }
        
        public static string SELECT_ONE_REPORT {
            get {
                return ResourceManager.GetString("SELECT_ONE_REPORT", resourceCulture);
            }
        }
        
        public static string SELECT_ONLY_REQUIRED {
            get {
                return ResourceManager.GetString("SELECT_ONLY_REQUIRED", resourceCulture);
            }
        }
        
        public static string SELECT_POST_ALL {
            get {
                return ResourceManager.GetString("SELECT_POST_ALL", resourceCulture);
            }
        }
        
        public static string SELECT_PREFERRED_BUILDING_FEATURES {
            get {
                return ResourceManager.GetString("SELECT_PREFERRED_BUILDING_FEATURES", resourceCulture);
            }
        }
        
        public static string SELECT_PREFERRED_ROOM_FEATURES {
            get {
                return ResourceManager.GetString("SELECT_PREFERRED_ROOM_FEATURES", resourceCulture);
            }
        }
        
        public static string SELECT_PROGRAM {
            get {
                return ResourceManager.GetString("SELECT_PROGRAM", resourceCulture);
            }
        }
        
        public static string SELECT_PROPERTIES_TO_UPDATE {
            get {
                return ResourceManager.GetString("SELECT_PROPERTIES_TO_UPDATE", resourceCulture);
            }
        }
        
        public static string SELECT_ROLE_OF_SENDER {
            get {
                return ResourceManager.GetString("SELECT_ROLE_OF_SENDER", resourceCulture);
            }
        }
        
        public static string SELECT_SCORE_FOR {
            get {
                return ResourceManager.GetString("SELECT_SCORE_FOR", resourceCulture);
            }
        }
        
        public static string SELECT_SECTIONS {
            get {
                return ResourceManager.GetString("SELECT_SECTIONS", resourceCulture);
            }
        }
        
        public static string SELECT_SENDER {
            get {
                return ResourceManager.GetString("SELECT_SENDER", resourceCulture);
            }
        }
        
        public static string SELECT_STUDENT {
            get {
                return ResourceManager.GetString("SELECT_STUDENT", resourceCulture);
            }
        }
        
        public static string SELECT_STUDENT_GROUP {
            get {
                return ResourceManager.GetString("SELECT_STUDENT_GROUP", resourceCulture);
            }
        }
        
        public static string SELECT_STUDENTS {
            get {
                return ResourceManager.GetString("SELECT_STUDENTS", resourceCulture);
            }
        }
        
        public static string SELECT_TERM_TO_EXPAND_AND_SHOW_ACCOUNT_DETAILS {
            get {
                return ResourceManager.GetString("SELECT_TERM_TO_EXPAND_AND_SHOW_ACCOUNT_DETAILS", resourceCulture);
            }
        }
        
        public static string SELECT_TERMS {
            get {
                return ResourceManager.GetString("SELECT_TERMS", resourceCulture);
            }
        }
        
        public static string SELECT_THE_DOCUMENT_FORMATS_ACCEPTABLE_FOR_YOUR_INSTITUTION_THIS_WILL_DETERMINE_ALL_ACCEPTABLE_TYPES_FOR_ALL_DOCUMENTS_DEFINED_INDIVIDUAL_DOCUMENT_TYPES_CAN_BE_SET_FOR_EACH_DOCUMENT_IN_THE_DOCUMENT_DEFINITION_SECTION {
            get {
                return ResourceManager.GetString("SELECT_THE_DOCUMENT_FORMATS_ACCEPTABLE_FOR_YOUR_INSTITUTION_THIS_WILL_DETERMINE_ALL_ACCEPTABLE_TYPES_FOR_ALL_DOCUMENTS_DEFINED_INDIVIDUAL_DOCUMENT_TYPES_CAN_BE_SET_FOR_EACH_DOCUMENT_IN_THE_DOCUMENT_DEFINITION_SECTION", resourceCulture);
            }
        }
        
        public static string SELECT_THE_LINK_TO_VIEW_THE_ENROLLMENT {
            get {
                return ResourceManager.GetString("SELECT_THE_LINK_TO_VIEW_THE_ENROLLMENT", resourceCulture);
            }
        }
        
        public static string SELECT_THE_STUDENT_S_TRANSACTIONS_YOU_WISH_TO_VIEW {
            get {
                return ResourceManager.GetString("SELECT_THE_STUDENT_S_TRANSACTIONS_YOU_WISH_TO_VIEW", resourceCulture);
            }
        }
        
        public static string SELECT_THE_STUDENT_TERMS_IF_NONE_ARE_SELECTED_SCHEDULES_FOR_ALL_TERMS_WILL_BE_SHOWN {
            get {
                return ResourceManager.GetString("SELECT_THE_STUDENT_TERMS_IF_NONE_ARE_SELECTED_SCHEDULES_FOR_ALL_TERMS_WILL_BE_SHOWN", resourceCulture);
            }
        }
        
        public static string SELECT_THE_TERM_S_YOU_WISH_TO_VIEW {
            get {
                return ResourceManager.GetString("SELECT_THE_TERM_S_YOU_WISH_TO_VIEW", resourceCulture);
            }
        }
        
        public static string SELECT_THE_TERMS {
            get {
                return ResourceManager.GetString("SELECT_THE_TERMS", resourceCulture);
            }
        }
        
        public static string SELECT_THE_TERMS_YOU_WOULD_LIKE_TO_GET_THE_TRANSACTIONS_FROM {
            get {
                return ResourceManager.GetString("SELECT_THE_TERMS_YOU_WOULD_LIKE_TO_GET_THE_TRANSACTIONS_FROM", resourceCulture);
            }
        }
        
        public static string SELECT_THE_TYPE_OF_REPORT_CARD_YOU_WOULD_LIKE_TO_GENERATE {
            get {
                return ResourceManager.GetString("SELECT_THE_TYPE_OF_REPORT_CARD_YOU_WOULD_LIKE_TO_GENERATE", resourceCulture);
            }
        }
        
        public static string SELECT_THE_TYPE_OF_TRANSCRIPT_YOU_WOULD_LIKE_TO_GENERATE {
            get {
                return ResourceManager.GetString("SELECT_THE_TYPE_OF_TRANSCRIPT_YOU_WOULD_LIKE_TO_GENERATE", resourceCulture);
            }
        }
        
        public static string SELECT_THIS_OPTION_IF_A_FINANCIAL_AID_APPLICATION_IS_NOT_WANTED_AT_THIS_TIME_THE_STUDENT_CAN_ALWAYS_OPT_IN_AT_A_LATER_TIME {
            get {
                return ResourceManager.GetString("SELECT_THIS_OPTION_IF_A_FINANCIAL_AID_APPLICATION_IS_NOT_WANTED_AT_THIS_TIME_THE_STUDENT_C" +
                        "AN_ALWAYS_OPT_IN_AT_A_LATER_TIME", resourceCulture);
            }
        }
        
        public static string SELECT_TRANSACTION_CODES_TO_INCLUDE_IN_THIS_SCHEDULE {
            get {
                return ResourceManager.GetString("SELECT_TRANSACTION_CODES_TO_INCLUDE_IN_THIS_SCHEDULE", resourceCulture);
            }
        }
        
        public static string SELECTED {
            get {
                return ResourceManager.GetString("SELECTED", resourceCulture);
            }
        }
        
        public static string SELECTED_ACADEMIC_PROGRAM_CATEGORIES {
            get {
                return ResourceManager.GetString("SELECTED_ACADEMIC_PROGRAM_CATEGORIES", resourceCulture);
            }
        }
        
        public static string SELECTED_FILE {
            get {
                return ResourceManager.GetString("SELECTED_FILE", resourceCulture);
            }
        }
        
        public static string SELECTED_ITEMS {
            get {
                return ResourceManager.GetString("SELECTED_ITEMS", resourceCulture);
            }
        }
        
        public static string SELECTED_P {
            get {
                return ResourceManager.GetString("SELECTED_P", resourceCulture);
            }
        }
        
        public static string SELECTED_TRANSACTION_CODES {
            get {
                return ResourceManager.GetString("SELECTED_TRANSACTION_CODES", resourceCulture);
            }
        }
        
        public static string SELECTED_VALUE {
            get {
                return ResourceManager.GetString("SELECTED_VALUE", resourceCulture);
            }
        }
        
        public static string SELECTION_CRITERIA {
            get {
                return ResourceManager.GetString("SELECTION_CRITERIA", resourceCulture);
            }
        }
        
        public static string SEMI_MONTHLY {
            get {
                return ResourceManager.GetString("SEMI_MONTHLY", resourceCulture);
            }
        }
        
        public static string SEMINAR {
            get {
                return ResourceManager.GetString("SEMINAR", resourceCulture);
            }
        }
        
        public static string SEND {
            get {
                return ResourceManager.GetString("SEND", resourceCulture);
            }
        }
        
        public static string SEND_DATA_TO_SEVIS {
            get {
                return ResourceManager.GetString("SEND_DATA_TO_SEVIS", resourceCulture);
            }
        }
        
        public static string SEND_EMAIL {
            get {
                return ResourceManager.GetString("SEND_EMAIL", resourceCulture);
            }
        }
        
        public static string SEND_EMAIL_SMS {
            get {
                return ResourceManager.GetString("SEND_EMAIL_SMS", resourceCulture);
            }
        }
        
        public static string SEND_EMAIL_TO_STUDENT {
            get {
                return ResourceManager.GetString("SEND_EMAIL_TO_STUDENT", resourceCulture);
            }
        }
        
        public static string SEND_NOTIFICATION {
            get {
                return ResourceManager.GetString("SEND_NOTIFICATION", resourceCulture);
            }
        }
        
        public static string SEND_NOTIFICATION_TO_STUDENT {
            get {
                return ResourceManager.GetString("SEND_NOTIFICATION_TO_STUDENT", resourceCulture);
            }
        }
        
        public static string SEND_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("SEND_NOTIFICATIONS", resourceCulture);
            }
        }
        
        public static string SEND_REPLY_FAILED {
            get {
                return ResourceManager.GetString("SEND_REPLY_FAILED", resourceCulture);
            }
        }
        
        public static string SEND_REPORT_CARDS_TO_STUDENTS {
            get {
                return ResourceManager.GetString("SEND_REPORT_CARDS_TO_STUDENTS", resourceCulture);
            }
        }
        
        public static string SEND_SMS_TEXT {
            get {
                return ResourceManager.GetString("SEND_SMS_TEXT", resourceCulture);
            }
        }
        
        public static string SEND_TAX_SLIPS {
            get {
                return ResourceManager.GetString("SEND_TAX_SLIPS", resourceCulture);
            }
        }
        
        public static string SEND_TAX_SLIPS_CONFIGURATION {
            get {
                return ResourceManager.GetString("SEND_TAX_SLIPS_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string SEND_TAX_SLIPS_TO_STUDENTS {
            get {
                return ResourceManager.GetString("SEND_TAX_SLIPS_TO_STUDENTS", resourceCulture);
            }
        }
        
        public static string SEND_TO_COD {
            get {
                return ResourceManager.GetString("SEND_TO_COD", resourceCulture);
            }
        }
        
        public static string SENDER {
            get {
                return ResourceManager.GetString("SENDER", resourceCulture);
            }
        }
        
        public static string SENDER_EMAIL {
            get {
                return ResourceManager.GetString("SENDER_EMAIL", resourceCulture);
            }
        }
        
        public static string SENDER_EMAIL_ADDRESS {
            get {
                return ResourceManager.GetString("SENDER_EMAIL_ADDRESS", resourceCulture);
            }
        }
        
        public static string SENDING {
            get {
                return ResourceManager.GetString("SENDING", resourceCulture);
            }
        }
    }
}
