namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {

        public static string EMAIL_TEMPLATES {
            get {
                return ResourceManager.GetString("EMAIL_TEMPLATES", resourceCulture);
            }
        }

        public static string EMAIL_TYPE {
            get {
                return ResourceManager.GetString("EMAIL_TYPE", resourceCulture);
            }
        }

        public static string EMAIL_WILL_BE_SENT_TO_THE_STUDENT_S_SCHOOL_EMAIL_ADDRESS {
            get {
                return ResourceManager.GetString("EMAIL_WILL_BE_SENT_TO_THE_STUDENT_S_SCHOOL_EMAIL_ADDRESS", resourceCulture);
            }
        }

        public static string EMAILS {
            get {
                return ResourceManager.GetString("EMAILS", resourceCulture);
            }
        }

        public static string EMAILS_SMS {
            get {
                return ResourceManager.GetString("EMAILS_SMS", resourceCulture);
            }
        }

        public static string EMERGENCY_CONTACT {
            get {
                return ResourceManager.GetString("EMERGENCY_CONTACT", resourceCulture);
            }
        }

        public static string EMPLOYER {
            get {
                return ResourceManager.GetString("EMPLOYER", resourceCulture);
            }
        }

        public static string EMPLOYER_ADDRESS {
            get {
                return ResourceManager.GetString("EMPLOYER_ADDRESS", resourceCulture);
            }
        }

        public static string EMPLOYER_CONFIGURATION {
            get {
                return ResourceManager.GetString("EMPLOYER_CONFIGURATION", resourceCulture);
            }
        }

        public static string EMPLOYER_EMAIL {
            get {
                return ResourceManager.GetString("EMPLOYER_EMAIL", resourceCulture);
            }
        }

        public static string EMPLOYER_JOB {
            get {
                return ResourceManager.GetString("EMPLOYER_JOB", resourceCulture);
            }
        }

        public static string EMPLOYER_JOB_NAME {
            get {
                return ResourceManager.GetString("EMPLOYER_JOB_NAME", resourceCulture);
            }
        }

        public static string EMPLOYER_JOBS {
            get {
                return ResourceManager.GetString("EMPLOYER_JOBS", resourceCulture);
            }
        }

        public static string EMPLOYER_PHONE_NUMBER {
            get {
                return ResourceManager.GetString("EMPLOYER_PHONE_NUMBER", resourceCulture);
            }
        }

        public static string EMPLOYER_SAVED {
            get {
                return ResourceManager.GetString("EMPLOYER_SAVED", resourceCulture);
            }
        }

        public static string EMPLOYER_STAFF {
            get {
                return ResourceManager.GetString("EMPLOYER_STAFF", resourceCulture);
            }
        }

        public static string EMPLOYER_STAFF_EMAIL_ADDRESS {
            get {
                return ResourceManager.GetString("EMPLOYER_STAFF_EMAIL_ADDRESS", resourceCulture);
            }
        }

        public static string EMPLOYER_STAFF_NAME {
            get {
                return ResourceManager.GetString("EMPLOYER_STAFF_NAME", resourceCulture);
            }
        }

        public static string EMPLOYER_STAFF_PHONE_NUMBER {
            get {
                return ResourceManager.GetString("EMPLOYER_STAFF_PHONE_NUMBER", resourceCulture);
            }
        }

        public static string EMPLOYER_VERIFICATION_AGENT {
            get {
                return ResourceManager.GetString("EMPLOYER_VERIFICATION_AGENT", resourceCulture);
            }
        }

        public static string EMPLOYER_VERIFICATION_STAFF {
            get {
                return ResourceManager.GetString("EMPLOYER_VERIFICATION_STAFF", resourceCulture);
            }
        }

        public static string EMPLOYERS {
            get {
                return ResourceManager.GetString("EMPLOYERS", resourceCulture);
            }
        }

        public static string EMPLOYMENT_INFO {
            get {
                return ResourceManager.GetString("EMPLOYMENT_INFO", resourceCulture);
            }
        }

        public static string EMPTY {
            get {
                return ResourceManager.GetString("EMPTY", resourceCulture);
            }
        }

        public static string ENABLE_ADDITIONAL_LAST_NAME {
            get {
                return ResourceManager.GetString("ENABLE_ADDITIONAL_LAST_NAME", resourceCulture);
            }
        }

        public static string ENABLE_DATE_VALIDATION {
            get {
                return ResourceManager.GetString("ENABLE_DATE_VALIDATION", resourceCulture);
            }
        }

        public static string ENABLE_GENDER_IDENTITY {
            get {
                return ResourceManager.GetString("ENABLE_GENDER_IDENTITY", resourceCulture);
            }
        }

        public static string ENABLE_INTERNATIONAL_STUDENT_FIELDS {
            get {
                return ResourceManager.GetString("ENABLE_INTERNATIONAL_STUDENT_FIELDS", resourceCulture);
            }
        }

        public static string ENABLE_MIDDLE_INITIAL {
            get {
                return ResourceManager.GetString("ENABLE_MIDDLE_INITIAL", resourceCulture);
            }
        }

        public static string ENABLE_MIDDLE_NAME {
            get {
                return ResourceManager.GetString("ENABLE_MIDDLE_NAME", resourceCulture);
            }
        }

        public static string ENABLE_PREFERRED_GENDER {
            get {
                return ResourceManager.GetString("ENABLE_PREFERRED_GENDER", resourceCulture);
            }
        }

        public static string ENABLE_PREFERRED_NAME {
            get {
                return ResourceManager.GetString("ENABLE_PREFERRED_NAME", resourceCulture);
            }
        }

        public static string ENABLE_PRONOUN_SELECTION {
            get {
                return ResourceManager.GetString("ENABLE_PRONOUN_SELECTION", resourceCulture);
            }
        }

        public static string ENABLE_SEX_FOR_REPORTING {
            get {
                return ResourceManager.GetString("ENABLE_SEX_FOR_REPORTING", resourceCulture);
            }
        }

        public static string ENABLE_SUFFIX {
            get {
                return ResourceManager.GetString("ENABLE_SUFFIX", resourceCulture);
            }
        }

        public static string ENABLE_THE_AUTOMATED_WORKFLOW_PROCESS {
            get {
                return ResourceManager.GetString("ENABLE_THE_AUTOMATED_WORKFLOW_PROCESS", resourceCulture);
            }
        }

        public static string ENABLE_TITLE {
            get {
                return ResourceManager.GetString("ENABLE_TITLE", resourceCulture);
            }
        }

        public static string ENABLED {
            get {
                return ResourceManager.GetString("ENABLED", resourceCulture);
            }
        }

        public static string ENABLED_FOR_ADMISSIONS {
            get {
                return ResourceManager.GetString("ENABLED_FOR_ADMISSIONS", resourceCulture);
            }
        }

        public static string ENABLING_THIS_FLAG_INDICATES_THAT_THE_SCHOOL_IS_SUBMITTING_THE_FILE_TO_INVALIDATE_PREVIOUSLY_SUBMITTED_FVT_GE_RECORDS {
            get {
                return ResourceManager.GetString("ENABLING_THIS_FLAG_INDICATES_THAT_THE_SCHOOL_IS_SUBMITTING_THE_FILE_TO_INVALIDATE_" +
                        "PREVIOUSLY_SUBMITTED_FVT_GE_RECORDS", resourceCulture);
            }
        }

        public static string END {
            get {
                return ResourceManager.GetString("END", resourceCulture);
            }
        }

        public static string END_DATE {
            get {
                return ResourceManager.GetString("END_DATE", resourceCulture);
            }
        }

        public static string END_SEQUENCE {
            get {
                return ResourceManager.GetString("END_SEQUENCE", resourceCulture);
            }
        }

        public static string END_TAX_PROCESS {
            get {
                return ResourceManager.GetString("END_TAX_PROCESS", resourceCulture);
            }
        }

        public static string END_TIME {
            get {
                return ResourceManager.GetString("END_TIME", resourceCulture);
            }
        }

        public static string END_YEAR_MONTH {
            get {
                return ResourceManager.GetString("END_YEAR_MONTH", resourceCulture);
            }
        }

        public static string ENDDATE {
            get {
                return ResourceManager.GetString("ENDDATE", resourceCulture);
            }
        }

        public static string ENDING_BALANCE {
            get {
                return ResourceManager.GetString("ENDING_BALANCE", resourceCulture);
            }
        }

        public static string ENDS {
            get {
                return ResourceManager.GetString("ENDS", resourceCulture);
            }
        }

        public static string ENGLISH {
            get {
                return ResourceManager.GetString("ENGLISH", resourceCulture);
            }
        }

        public static string ENGLISH_PROFICIENCY_COMMENT {
            get {
                return ResourceManager.GetString("ENGLISH_PROFICIENCY_COMMENT", resourceCulture);
            }
        }

        public static string ENGLISH_PROFICIENCY_MET {
            get {
                return ResourceManager.GetString("ENGLISH_PROFICIENCY_MET", resourceCulture);
            }
        }

        public static string ENGLISH_PROFICIENCY_REQUIRED {
            get {
                return ResourceManager.GetString("ENGLISH_PROFICIENCY_REQUIRED", resourceCulture);
            }
        }

        public static string Enroll {
            get {
                return ResourceManager.GetString("Enroll", resourceCulture);
            }
        }

        public static string ENROLL_LEVEL {
            get {
                return ResourceManager.GetString("ENROLL_LEVEL", resourceCulture);
            }
        }

        public static string ENROLL_ORIG_EXP_COMPLETION {
            get {
                return ResourceManager.GetString("ENROLL_ORIG_EXP_COMPLETION", resourceCulture);
            }
        }

        public static string ENROLL_ORIG_EXP_START {
            get {
                return ResourceManager.GetString("ENROLL_ORIG_EXP_START", resourceCulture);
            }
        }

        public static string ENROLLMENT {
            get {
                return ResourceManager.GetString("ENROLLMENT", resourceCulture);
            }
        }

        public static string ENROLLMENT_ACCOUNT_BALANCE {
            get {
                return ResourceManager.GetString("ENROLLMENT_ACCOUNT_BALANCE", resourceCulture);
            }
        }

        public static string ENROLLMENT_ASSOCIATIONS {
            get {
                return ResourceManager.GetString("ENROLLMENT_ASSOCIATIONS", resourceCulture);
            }
        }

        public static string ENROLLMENT_CAN_ONLY_BE_EDITED_AFTER_THE_STUDENT_IS_ENROLLED {
            get {
                return ResourceManager.GetString("ENROLLMENT_CAN_ONLY_BE_EDITED_AFTER_THE_STUDENT_IS_ENROLLED", resourceCulture);
            }
        }

        public static string ENROLLMENT_DESIGNATIONS_AND_HONORS {
            get {
                return ResourceManager.GetString("ENROLLMENT_DESIGNATIONS_AND_HONORS", resourceCulture);
            }
        }

        public static string ENROLLMENT_DETAIL {
            get {
                return ResourceManager.GetString("ENROLLMENT_DETAIL", resourceCulture);
            }
        }

        public static string ENROLLMENT_DETAILS {
            get {
                return ResourceManager.GetString("ENROLLMENT_DETAILS", resourceCulture);
            }
        }

        public static string ENROLLMENT_EFFECTIVE_DATE {
            get {
                return ResourceManager.GetString("ENROLLMENT_EFFECTIVE_DATE", resourceCulture);
            }
        }

        public static string ENROLLMENT_INFO {
            get {
                return ResourceManager.GetString("ENROLLMENT_INFO", resourceCulture);
            }
        }

        public static string ENROLLMENT_LEVEL {
            get {
                return ResourceManager.GetString("ENROLLMENT_LEVEL", resourceCulture);
            }
        }

        public static string ENROLLMENT_LEVEL_STATUS {
            get {
                return ResourceManager.GetString("ENROLLMENT_LEVEL_STATUS", resourceCulture);
            }
        }

        public static string ENROLLMENT_ORIGINAL_EXPECTED_COMPLETION {
            get {
                return ResourceManager.GetString("ENROLLMENT_ORIGINAL_EXPECTED_COMPLETION", resourceCulture);
            }
        }

        public static string ENROLLMENT_ORIGINAL_EXPECTED_START {
            get {
                return ResourceManager.GetString("ENROLLMENT_ORIGINAL_EXPECTED_START", resourceCulture);
            }
        }

        public static string ENROLLMENT_PAYMENT_PLANS {
            get {
                return ResourceManager.GetString("ENROLLMENT_PAYMENT_PLANS", resourceCulture);
            }
        }

        public static string ENROLLMENT_PROGRESS {
            get {
                return ResourceManager.GetString("ENROLLMENT_PROGRESS", resourceCulture);
            }
        }

        public static string ENROLLMENT_REQUIREMENTS_CAN_ONLY_BE_EDITED_AFTER_THE_STUDENT_IS_ENROLLED {
            get {
                return ResourceManager.GetString("ENROLLMENT_REQUIREMENTS_CAN_ONLY_BE_EDITED_AFTER_THE_STUDENT_IS_ENROLLED", resourceCulture);
            }
        }

        public static string ENROLLMENT_STATUS {
            get {
                return ResourceManager.GetString("ENROLLMENT_STATUS", resourceCulture);
            }
        }

        public static string ENROLLMENT_STATUS_DATE {
            get {
                return ResourceManager.GetString("ENROLLMENT_STATUS_DATE", resourceCulture);
            }
        }

        public static string ENROLLMENTLEVEL {
            get {
                return ResourceManager.GetString("ENROLLMENTLEVEL", resourceCulture);
            }
        }

        public static string ENSURE_PROGRAMS_HAVE_THEIR_SPECIAL_INDICATOR_FILLED_IF_NEEDED {
            get {
                return ResourceManager.GetString("ENSURE_PROGRAMS_HAVE_THEIR_SPECIAL_INDICATOR_FILLED_IF_NEEDED", resourceCulture);
            }
        }

        public static string ENSURE_THE_CAMPUSES_HAVE_THEIR_OPEID_S {
            get {
                return ResourceManager.GetString("ENSURE_THE_CAMPUSES_HAVE_THEIR_OPEID\'S", resourceCulture);
            }
        }

        public static string ENSURE_THE_DEGREES_HAVE_THEIR_CREDENTIAL_LEVEL_SELECTED {
            get {
                return ResourceManager.GetString("ENSURE_THE_DEGREES_HAVE_THEIR_CREDENTIAL_LEVEL_SELECTED", resourceCulture);
            }
        }

        public static string ENTER_A_DESCRIPTION_FOR_THIS_CATEGORY {
            get {
                return ResourceManager.GetString("ENTER_A_DESCRIPTION_FOR_THIS_CATEGORY", resourceCulture);
            }
        }

        public static string ENTER_A_NAME_FOR_THE_VIEW {
            get {
                return ResourceManager.GetString("ENTER_A_NAME_FOR_THE_VIEW", resourceCulture);
            }
        }

        public static string ENTER_A_VALID_TIME_VALUE {
            get {
                return ResourceManager.GetString("ENTER_A_VALID_TIME_VALUE", resourceCulture);
            }
        }

        public static string ENTER_AMOUNT {
            get {
                return ResourceManager.GetString("ENTER_AMOUNT", resourceCulture);
            }
        }

        public static string ENTER_AT_LEAST_ONE_SEARCH_CRITERIA_TO_SEARCH {
            get {
                return ResourceManager.GetString("ENTER_AT_LEAST_ONE_SEARCH_CRITERIA_TO_SEARCH", resourceCulture);
            }
        }

        public static string ENTER_CHARGES {
            get {
                return ResourceManager.GetString("ENTER_CHARGES", resourceCulture);
            }
        }

        public static string ENTER_FIELD {
            get {
                return ResourceManager.GetString("ENTER_FIELD", resourceCulture);
            }
        }

        public static string ENTER_NEW_PAYMENT_METHOD {
            get {
                return ResourceManager.GetString("ENTER_NEW_PAYMENT_METHOD", resourceCulture);
            }
        }

        public static string ENTER_OR_MORE_LETTERS {
            get {
                return ResourceManager.GetString("ENTER_OR_MORE_LETTERS", resourceCulture);
            }
        }

        public static string ENTER_PAYMENTS {
            get {
                return ResourceManager.GetString("ENTER_PAYMENTS", resourceCulture);
            }
        }

        public static string ENTER_THE_VALUE {
            get {
                return ResourceManager.GetString("ENTER_THE_VALUE", resourceCulture);
            }
        }

        public static string ENTER_THEN {
            get {
                return ResourceManager.GetString("ENTER_THEN", resourceCulture);
            }
        }

        public static string ENTER_UP_TO_COMMENT_CODES_IF_ANY_ARE_ON_THE_STUDENT_ISIR_THIS_DOCUMENT_WILL_BE_REQUESTED {
            get {
                return ResourceManager.GetString("ENTER_UP_TO_COMMENT_CODES_IF_ANY_ARE_ON_THE_STUDENT_ISIR_THIS_DOCUMENT_WILL_BE_REQU" +
                        "ESTED", resourceCulture);
            }
        }

        public static string ENTER_WHEN {
            get {
                return ResourceManager.GetString("ENTER_WHEN", resourceCulture);
            }
        }

        public static string ENTER_YOUR_QUESTIONS_OR_ISSUES_HERE {
            get {
                return ResourceManager.GetString("ENTER_YOUR_QUESTIONS_OR_ISSUES_HERE", resourceCulture);
            }
        }

        public static string ENTITY {
            get {
                return ResourceManager.GetString("ENTITY", resourceCulture);
            }
        }

        public static string ENTITY_NAME {
            get {
                return ResourceManager.GetString("ENTITY_NAME", resourceCulture);
            }
        }

        public static string ENTITY_TYPE {
            get {
                return ResourceManager.GetString("ENTITY_TYPE", resourceCulture);
            }
        }

        public static string ENTITYNAME {
            get {
                return ResourceManager.GetString("ENTITYNAME", resourceCulture);
            }
        }

        public static string ENTRACEINTERVIEWDATE {
            get {
                return ResourceManager.GetString("ENTRACEINTERVIEWDATE", resourceCulture);
            }
        }

        public static string ENTRANCE_EXAM_CONFIGURATION {
            get {
                return ResourceManager.GetString("ENTRANCE_EXAM_CONFIGURATION", resourceCulture);
            }
        }

        public static string ENTRANCE_EXAM_SAVED {
            get {
                return ResourceManager.GetString("ENTRANCE_EXAM_SAVED", resourceCulture);
            }
        }

        public static string ENTRANCE_EXAMS {
            get {
                return ResourceManager.GetString("ENTRANCE_EXAMS", resourceCulture);
            }
        }

        public static string ENTRANCEINTERVIEWDATE {
            get {
                return ResourceManager.GetString("ENTRANCEINTERVIEWDATE", resourceCulture);
            }
        }

        public static string ENTRY_TYPE {
            get {
                return ResourceManager.GetString("ENTRY_TYPE", resourceCulture);
            }
        }

        public static string EQUAL_PAYMENTS {
            get {
                return ResourceManager.GetString("EQUAL_PAYMENTS", resourceCulture);
            }
        }

        public static string EQUIVALENT {
            get {
                return ResourceManager.GetString("EQUIVALENT", resourceCulture);
            }
        }

        public static string EQUIVALENT_COURSE {
            get {
                return ResourceManager.GetString("EQUIVALENT_COURSE", resourceCulture);
            }
        }

        public static string EQUIVALENT_COURSE_CODE {
            get {
                return ResourceManager.GetString("EQUIVALENT_COURSE_CODE", resourceCulture);
            }
        }

        public static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }

        public static string ERROR_ADDING_CATEGORY {
            get {
                return ResourceManager.GetString("ERROR_ADDING_CATEGORY", resourceCulture);
            }
        }

        public static string ERROR_ADDING_COURSE {
            get {
                return ResourceManager.GetString("ERROR_ADDING_COURSE", resourceCulture);
            }
        }

        public static string ERROR_CORRECTION_FILE {
            get {
                return ResourceManager.GetString("ERROR_CORRECTION_FILE", resourceCulture);
            }
        }

        public static string ERROR_DELETING_ITEM {
            get {
                return ResourceManager.GetString("ERROR_DELETING_ITEM", resourceCulture);
            }
        }

        public static string ERROR_DURING_POSTING {
            get {
                return ResourceManager.GetString("ERROR_DURING_POSTING", resourceCulture);
            }
        }

        public static string ERROR_LINKING_PORTAL_USER_ACCOUNT {
            get {
                return ResourceManager.GetString("ERROR_LINKING_PORTAL_USER_ACCOUNT", resourceCulture);
            }
        }

        public static string ERROR_LOADING_THE_REQUESTED_DOCUMENT_DOCUMENT_NOT_FOUND {
            get {
                return ResourceManager.GetString("ERROR_LOADING_THE_REQUESTED_DOCUMENT_DOCUMENT_NOT_FOUND", resourceCulture);
            }
        }

        public static string ERROR_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_NAVIGATING_TO_COREQUISITE_COURSE {
            get {
                return ResourceManager.GetString("ERROR_NAVIGATING_TO_COREQUISITE_COURSE", resourceCulture);
            }
        }

        public static string ERROR_PROCESSING_THE_DATABASE_SEE_THE_LOG_FOR_MORE_INFORMATION {
            get {
                return ResourceManager.GetString("ERROR_PROCESSING_THE_DATABASE_SEE_THE_LOG_FOR_MORE_INFORMATION", resourceCulture);
            }
        }

        public static string ERROR_REMOVING_CATEGORY {
            get {
                return ResourceManager.GetString("ERROR_REMOVING_CATEGORY", resourceCulture);
            }
        }

        public static string ERROR_REMOVING_COURSE {
            get {
                return ResourceManager.GetString("ERROR_REMOVING_COURSE", resourceCulture);
            }
        }

        public static string ERROR_SAVING {
            get {
                return ResourceManager.GetString("ERROR_SAVING", resourceCulture);
            }
        }

        public static string ERROR_SAVING_ACADEMIC_CALENDAR_MAPPING {
            get {
                return ResourceManager.GetString("ERROR_SAVING_ACADEMIC_CALENDAR_MAPPING", resourceCulture);
            }
        }

        public static string ERROR_SAVING_APPLICATION {
            get {
                return ResourceManager.GetString("ERROR_SAVING_APPLICATION", resourceCulture);
            }
        }

        public static string ERROR_SAVING_CHANGES_TO_COURSE_SECTIONS_STATUS {
            get {
                return ResourceManager.GetString("ERROR_SAVING_CHANGES_TO_COURSE_SECTIONS_STATUS", resourceCulture);
            }
        }

        public static string ERROR_SAVING_COUNTIES {
            get {
                return ResourceManager.GetString("ERROR_SAVING_COUNTIES", resourceCulture);
            }
        }

        public static string ERROR_SAVING_COUNTRIES {
            get {
                return ResourceManager.GetString("ERROR_SAVING_COUNTRIES", resourceCulture);
            }
        }

        public static string ERROR_SAVING_DOCUMENT_REQUEST {
            get {
                return ResourceManager.GetString("ERROR_SAVING_DOCUMENT_REQUEST", resourceCulture);
            }
        }

        public static string ERROR_SAVING_DOCUMENT_REQUESTS {
            get {
                return ResourceManager.GetString("ERROR_SAVING_DOCUMENT_REQUESTS", resourceCulture);
            }
        }

        public static string ERROR_SAVING_MUNICIPALITIES {
            get {
                return ResourceManager.GetString("ERROR_SAVING_MUNICIPALITIES", resourceCulture);
            }
        }

        public static string ERROR_SAVING_PROGRAM_MAPPING {
            get {
                return ResourceManager.GetString("ERROR_SAVING_PROGRAM_MAPPING", resourceCulture);
            }
        }

        public static string ERROR_SAVING_REVIEW {
            get {
                return ResourceManager.GetString("ERROR_SAVING_REVIEW", resourceCulture);
            }
        }

        public static string ERROR_SAVING_SOURCE_IMPORT_DATA {
            get {
                return ResourceManager.GetString("ERROR_SAVING_SOURCE_IMPORT_DATA", resourceCulture);
            }
        }

        public static string ERROR_SAVING_STATES {
            get {
                return ResourceManager.GetString("ERROR_SAVING_STATES", resourceCulture);
            }
        }

        public static string ERROR_SAVING_ZIP_CODE {
            get {
                return ResourceManager.GetString("ERROR_SAVING_ZIP_CODE", resourceCulture);
            }
        }

        public static string ERROR_SAVING_ZIP_CODES {
            get {
                return ResourceManager.GetString("ERROR_SAVING_ZIP_CODES", resourceCulture);
            }
        }

        public static string ERROR_STUDENT_CFP {
            get {
                return ResourceManager.GetString("ERROR_STUDENT_CFP", resourceCulture);
            }
        }

        public static string ERROR_SUBMITTING_APPLICATION {
            get {
                return ResourceManager.GetString("ERROR_SUBMITTING_APPLICATION", resourceCulture);
            }
        }

        public static string ERROR_UPDATING_DOCUMENT_COMMENTS {
            get {
                return ResourceManager.GetString("ERROR_UPDATING_DOCUMENT_COMMENTS", resourceCulture);
            }
        }

        public static string ERROR_UPDATING_DOCUMENT_REQUEST_STATUS {
            get {
                return ResourceManager.GetString("ERROR_UPDATING_DOCUMENT_REQUEST_STATUS", resourceCulture);
            }
        }

        public static string ETHNICITIES {
            get {
                return ResourceManager.GetString("ETHNICITIES", resourceCulture);
            }
        }

        public static string ETHNICITY {
            get {
                return ResourceManager.GetString("ETHNICITY", resourceCulture);
            }
        }

        public static string EV_GOV_FUND_AMOUNT {
            get {
                return ResourceManager.GetString("EV_GOV_FUND_AMOUNT", resourceCulture);
            }
        }

        public static string EV_MATRICULATION {
            get {
                return ResourceManager.GetString("EV_MATRICULATION", resourceCulture);
            }
        }

        public static string EVALUATE_ACADEMIC_STANDING {
            get {
                return ResourceManager.GetString("EVALUATE_ACADEMIC_STANDING", resourceCulture);
            }
        }

        public static string EVALUATE_ACADEMIC_STANDING_BY {
            get {
                return ResourceManager.GetString("EVALUATE_ACADEMIC_STANDING_BY", resourceCulture);
            }
        }

        public static string EVALUATE_SAP {
            get {
                return ResourceManager.GetString("EVALUATE_SAP", resourceCulture);
            }
        }

        public static string EVERY_AWARD_YEAR {
            get {
                return ResourceManager.GetString("EVERY_AWARD_YEAR", resourceCulture);
            }
        }

        public static string EVERY_TERM {
            get {
                return ResourceManager.GetString("EVERY_TERM", resourceCulture);
            }
        }

        public static string EXAM {
            get {
                return ResourceManager.GetString("EXAM", resourceCulture);
            }
        }

        public static string EXAM_AREA {
            get {
                return ResourceManager.GetString("EXAM_AREA", resourceCulture);
            }
        }

        public static string EXAM_CODE {
            get {
                return ResourceManager.GetString("EXAM_CODE", resourceCulture);
            }
        }

        public static string EXAM_CODE_LENGTH {
            get {
                return ResourceManager.GetString("EXAM_CODE_LENGTH", resourceCulture);
            }
        }

        public static string EXAM_CODE_MAX_VALUE {
            get {
                return ResourceManager.GetString("EXAM_CODE_MAX_VALUE", resourceCulture);
            }
        }

        public static string EXAM_CODE_MIN_VALUE {
            get {
                return ResourceManager.GetString("EXAM_CODE_MIN_VALUE", resourceCulture);
            }
        }

        public static string EXAM_CONFIGURATION {
            get {
                return ResourceManager.GetString("EXAM_CONFIGURATION", resourceCulture);
            }
        }

        public static string EXAM_DATE {
            get {
                return ResourceManager.GetString("EXAM_DATE", resourceCulture);
            }
        }

        public static string EXAM_DETAILS {
            get {
                return ResourceManager.GetString("EXAM_DETAILS", resourceCulture);
            }
        }

        public static string EXAM_MODULES {
            get {
                return ResourceManager.GetString("EXAM_MODULES", resourceCulture);
            }
        }

        public static string EXAM_NAME {
            get {
                return ResourceManager.GetString("EXAM_NAME", resourceCulture);
            }
        }

        public static string EXAM_PASSED {
            get {
                return ResourceManager.GetString("EXAM_PASSED", resourceCulture);
            }
        }

        public static string EXAM_SCORE {
            get {
                return ResourceManager.GetString("EXAM_SCORE", resourceCulture);
            }
        }

        public static string EXAM_STATUS {
            get {
                return ResourceManager.GetString("EXAM_STATUS", resourceCulture);
            }
        }

        public static string EXAM_TOTAL_SCORE {
            get {
                return ResourceManager.GetString("EXAM_TOTAL_SCORE", resourceCulture);
            }
        }

        public static string EXAM_TYPE {
            get {
                return ResourceManager.GetString("EXAM_TYPE", resourceCulture);
            }
        }

        public static string EXAM_TYPE_CONFIGURATION {
            get {
                return ResourceManager.GetString("EXAM_TYPE_CONFIGURATION", resourceCulture);
            }
        }

        public static string EXAM_TYPE_SAVED {
            get {
                return ResourceManager.GetString("EXAM_TYPE_SAVED", resourceCulture);
            }
        }

        public static string EXAM_TYPES {
            get {
                return ResourceManager.GetString("EXAM_TYPES", resourceCulture);
            }
        }

        public static string EXAMCODES_NOT_GENERATED {
            get {
                return ResourceManager.GetString("EXAMCODES_NOT_GENERATED", resourceCulture);
            }
        }

        public static string EXAMPLE_DOMAIN_COM {
            get {
                return ResourceManager.GetString("EXAMPLE_DOMAIN_COM", resourceCulture);
            }
        }

        public static string EXAMS {
            get {
                return ResourceManager.GetString("EXAMS", resourceCulture);
            }
        }

        public static string EXAMS_SAVED {
            get {
                return ResourceManager.GetString("EXAMS_SAVED", resourceCulture);
            }
        }

        public static string EXCEPTION {
            get {
                return ResourceManager.GetString("EXCEPTION", resourceCulture);
            }
        }

        public static string EXCEPTIONS {
            get {
                return ResourceManager.GetString("EXCEPTIONS", resourceCulture);
            }
        }

        public static string EXCESS_REVENUE {
            get {
                return ResourceManager.GetString("EXCESS_REVENUE", resourceCulture);
            }
        }

        public static string EXCHANGE_VISITOR {
            get {
                return ResourceManager.GetString("EXCHANGE_VISITOR", resourceCulture);
            }
        }

        public static string EXCHANGE_VISITOR_J {
            get {
                return ResourceManager.GetString("EXCHANGE_VISITOR_J", resourceCulture);
            }
        }

        public static string EXCLUDE {
            get {
                return ResourceManager.GetString("EXCLUDE", resourceCulture);
            }
        }

        public static string EXCLUDE_ATTRIBUTES {
            get {
                return ResourceManager.GetString("EXCLUDE_ATTRIBUTES", resourceCulture);
            }
        }

        public static string EXCLUDE_FROM_RETAKE_LOGIC {
            get {
                return ResourceManager.GetString("EXCLUDE_FROM_RETAKE_LOGIC", resourceCulture);
            }
        }

        public static string EXCLUDE_PAST_TERMS {
            get {
                return ResourceManager.GetString("EXCLUDE_PAST_TERMS", resourceCulture);
            }
        }

        public static string EXCLUDE_STUDENT_ORGANIZATION_TYPES {
            get {
                return ResourceManager.GetString("EXCLUDE_STUDENT_ORGANIZATION_TYPES", resourceCulture);
            }
        }
    }
}
