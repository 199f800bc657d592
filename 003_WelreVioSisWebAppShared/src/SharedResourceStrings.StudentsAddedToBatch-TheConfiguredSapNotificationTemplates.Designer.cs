#pragma warning disable 1591

namespace WelreVio.Sis.WebApp.Shared {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class SharedResourceStrings {
        
        public static string STUDENTS_ADDED_TO_BATCH {
            get {
                return ResourceManager.GetString("STUDENTS_ADDED_TO_BATCH", resourceCulture);
            }
        }
        
        public static string STUDENTS_BY_ACTIVITY {
            get {
                return ResourceManager.GetString("STUDENTS_BY_ACTIVITY", resourceCulture);
            }
        }
        
        public static string STUDENTS_DEMOGRAPHIC_INFORMATION {
            get {
                return ResourceManager.GetString("STUDENTS_DEMOGRAPHIC_INFORMATION", resourceCulture);
            }
        }
        
        public static string STUDENTS_DOMAIN {
            get {
                return ResourceManager.GetString("STUDENTS_DOMAIN", resourceCulture);
            }
        }
        
        public static string STUDENTS_IN_GROUP {
            get {
                return ResourceManager.GetString("STUDENTS_IN_GROUP", resourceCulture);
            }
        }
        
        public static string STUDENTS_IN_THE_GROUP_WILL_BE_ADDED_TO_THE_CHARGES_BATCH_ONLY_IF_THEY_ARE_NOT_ALREADY_IN_THE_BATCH {
            get {
                return ResourceManager.GetString("STUDENTS_IN_THE_GROUP_WILL_BE_ADDED_TO_THE_CHARGES_BATCH_ONLY_IF_THEY_ARE_NOT_ALREA" +
                        "DY_IN_THE_BATCH", resourceCulture);
            }
        }
        
        public static string STUDENTS_IN_THE_GROUP_WILL_BE_ADDED_TO_THE_PAYMENTS_BATCH_ONLY_IF_THEY_ARE_NOT_ALREADY_IN_THE_BATCH {
            get {
                return ResourceManager.GetString("STUDENTS_IN_THE_GROUP_WILL_BE_ADDED_TO_THE_PAYMENTS_BATCH_ONLY_IF_THEY_ARE_NOT_ALREA" +
                        "DY_IN_THE_BATCH", resourceCulture);
            }
        }
        
        public static string STUDENTS_REGISTERED_SUCCESSFULLY {
            get {
                return ResourceManager.GetString("STUDENTS_REGISTERED_SUCCESSFULLY", resourceCulture);
            }
        }
        
        public static string STUDENTS_SELECTION {
            get {
                return ResourceManager.GetString("STUDENTS_SELECTION", resourceCulture);
            }
        }
        
        public static string STUDENTS_TAX_DATA_TOTALS {
            get {
                return ResourceManager.GetString("STUDENTS_TAX_DATA_TOTALS", resourceCulture);
            }
        }
        
        public static string STUDENTS_THAT_ARE_ACTIVE_BUT_NOT_ENROLLED_IN_ANY_CLASS_WILL_BE_CONSIDERED_AS_WITHDRAWN_UNLESS_THE_FILE_WAS_PROCESSED_DURING_THE_VACATION_TIME {
            get {
                return ResourceManager.GetString("STUDENTS_THAT_ARE_ACTIVE_BUT_NOT_ENROLLED_IN_ANY_CLASS_WILL_BE_CONSIDERED_AS_WITHDRA" +
                        "WN_UNLESS_THE_FILE_WAS_PROCESSED_DURING_THE_VACATION_TIME", resourceCulture);
            }
        }
        
        public static string STUDENTS_TO_BE_REGISTERED {
            get {
                return ResourceManager.GetString("STUDENTS_TO_BE_REGISTERED", resourceCulture);
            }
        }
        
        public static string STUDENTS_TO_EMAIL {
            get {
                return ResourceManager.GetString("STUDENTS_TO_EMAIL", resourceCulture);
            }
        }
        
        public static string STUDENTS_TO_SHOW {
            get {
                return ResourceManager.GetString("STUDENTS_TO_SHOW", resourceCulture);
            }
        }
        
        public static string STUDENTS_TOTAL_RECORDS {
            get {
                return ResourceManager.GetString("STUDENTS_TOTAL_RECORDS", resourceCulture);
            }
        }
        
        public static string STUDENTS_WITH_TRANSCRIPT_HOLDS_WILL_NOT_HAVE_THEIR_OFFICIAL_TRANSCRIPTS_GENERATED {
            get {
                return ResourceManager.GetString("STUDENTS_WITH_TRANSCRIPT_HOLDS_WILL_NOT_HAVE_THEIR_OFFICIAL_TRANSCRIPTS_GENERATED", resourceCulture);
            }
        }
        
        public static string STUDMERG_DIR_INVALID {
            get {
                return ResourceManager.GetString("STUDMERG_DIR_INVALID", resourceCulture);
            }
        }
        
        public static string STUDMERG_SCOPE_INVALID {
            get {
                return ResourceManager.GetString("STUDMERG_SCOPE_INVALID", resourceCulture);
            }
        }
        
        public static string STUDMERG_SRC_INVALID {
            get {
                return ResourceManager.GetString("STUDMERG_SRC_INVALID", resourceCulture);
            }
        }
        
        public static string STUDMERG_TRGT_INVALID {
            get {
                return ResourceManager.GetString("STUDMERG_TRGT_INVALID", resourceCulture);
            }
        }
        
        public static string STUDMERGE_MISSING_PARAMS {
            get {
                return ResourceManager.GetString("STUDMERGE_MISSING_PARAMS", resourceCulture);
            }
        }
        
        public static string STUDY_TIME {
            get {
                return ResourceManager.GetString("STUDY_TIME", resourceCulture);
            }
        }
        
        public static string STUDY_TIME_HOURS_PER_WEEK {
            get {
                return ResourceManager.GetString("STUDY_TIME_HOURS_PER_WEEK", resourceCulture);
            }
        }
        
        public static string STUORG_ERROR_DATE_INVALID {
            get {
                return ResourceManager.GetString("STUORG_ERROR_DATE_INVALID", resourceCulture);
            }
        }
        
        public static string SUB_AVERAGE {
            get {
                return ResourceManager.GetString("SUB_AVERAGE", resourceCulture);
            }
        }
        
        public static string SUB_TERMS {
            get {
                return ResourceManager.GetString("SUB_TERMS", resourceCulture);
            }
        }
        
        public static string SUB_TOTAL {
            get {
                return ResourceManager.GetString("SUB_TOTAL", resourceCulture);
            }
        }
        
        public static string SUBJECT {
            get {
                return ResourceManager.GetString("SUBJECT", resourceCulture);
            }
        }
        
        public static string SUBJECT_AREA {
            get {
                return ResourceManager.GetString("SUBJECT_AREA", resourceCulture);
            }
        }
        
        public static string SUBJECT_AREA_NAME {
            get {
                return ResourceManager.GetString("SUBJECT_AREA_NAME", resourceCulture);
            }
        }
        
        public static string SUBJECT_AREA_SAVED {
            get {
                return ResourceManager.GetString("SUBJECT_AREA_SAVED", resourceCulture);
            }
        }
        
        public static string SUBJECT_AREAS {
            get {
                return ResourceManager.GetString("SUBJECT_AREAS", resourceCulture);
            }
        }
        
        public static string SUBJECT_FIELD_REMARKS {
            get {
                return ResourceManager.GetString("SUBJECT_FIELD_REMARKS", resourceCulture);
            }
        }
        
        public static string SUBJECT_LINE {
            get {
                return ResourceManager.GetString("SUBJECT_LINE", resourceCulture);
            }
        }
        
        public static string SUBMISSION_START {
            get {
                return ResourceManager.GetString("SUBMISSION_START", resourceCulture);
            }
        }
        
        public static string SUBMISSION_START_DATE {
            get {
                return ResourceManager.GetString("SUBMISSION_START_DATE", resourceCulture);
            }
        }
        
        public static string SUBMISSION_TYPE {
            get {
                return ResourceManager.GetString("SUBMISSION_TYPE", resourceCulture);
            }
        }
        
        public static string SUBMIT {
            get {
                return ResourceManager.GetString("SUBMIT", resourceCulture);
            }
        }
        
        public static string SUBMIT_A_TICKET_TO_OUR_CUSTOMER_SUPPORT_TEAM {
            get {
                return ResourceManager.GetString("SUBMIT_A_TICKET_TO_OUR_CUSTOMER_SUPPORT_TEAM", resourceCulture);
            }
        }
        
        public static string SUBMIT_APPLICATION {
            get {
                return ResourceManager.GetString("SUBMIT_APPLICATION", resourceCulture);
            }
        }
        
        public static string SUBMIT_FAILED {
            get {
                return ResourceManager.GetString("SUBMIT_FAILED", resourceCulture);
            }
        }
        
        public static string SUBMIT_FILE_FOR_PROCESSING {
            get {
                return ResourceManager.GetString("SUBMIT_FILE_FOR_PROCESSING", resourceCulture);
            }
        }
        
        public static string SUBMIT_FOR_APPROVAL {
            get {
                return ResourceManager.GetString("SUBMIT_FOR_APPROVAL", resourceCulture);
            }
        }
        
        public static string SUBMIT_FOR_IMPORT_PROCESSING {
            get {
                return ResourceManager.GetString("SUBMIT_FOR_IMPORT_PROCESSING", resourceCulture);
            }
        }
        
        public static string SUBMIT_TICKET {
            get {
                return ResourceManager.GetString("SUBMIT_TICKET", resourceCulture);
            }
        }
        
        public static string SUBMIT_YOUR_ISSUE_TO_OUR_CUSTOMER_SUPPORT_TEAM {
            get {
                return ResourceManager.GetString("SUBMIT_YOUR_ISSUE_TO_OUR_CUSTOMER_SUPPORT_TEAM", resourceCulture);
            }
        }
        
        public static string SUBMIT_YOUR_TICKET_TO_OUR_CUSTOMER_SUPPORT_TEAM {
            get {
                return ResourceManager.GetString("SUBMIT_YOUR_TICKET_TO_OUR_CUSTOMER_SUPPORT_TEAM", resourceCulture);
            }
        }
        
        public static string SUBMITTED_DATE {
            get {
                return ResourceManager.GetString("SUBMITTED_DATE", resourceCulture);
            }
        }
        
        public static string SUBMITTING_BATCH {
            get {
                return ResourceManager.GetString("SUBMITTING_BATCH", resourceCulture);
            }
        }
        
        public static string SUCCESS {
            get {
                return ResourceManager.GetString("SUCCESS", resourceCulture);
            }
        }
        
        public static string SUCCESSFULLY_DELETED {
            get {
                return ResourceManager.GetString("SUCCESSFULLY_DELETED", resourceCulture);
            }
        }
        
        public static string SUFFIX {
            get {
                return ResourceManager.GetString("SUFFIX", resourceCulture);
            }
        }
        
        public static string SUGGESTED_MAP {
            get {
                return ResourceManager.GetString("SUGGESTED_MAP", resourceCulture);
            }
        }
        
        public static string SUMMARY {
            get {
                return ResourceManager.GetString("SUMMARY", resourceCulture);
            }
        }
        
        public static string SUMMARY_VIEW {
            get {
                return ResourceManager.GetString("SUMMARY_VIEW", resourceCulture);
            }
        }
        
        public static string SUN {
            get {
                return ResourceManager.GetString("SUN", resourceCulture);
            }
        }
        
        public static string SUNDAY {
            get {
                return ResourceManager.GetString("SUNDAY", resourceCulture);
            }
        }
        
        public static string SUPERVISOR {
            get {
                return ResourceManager.GetString("SUPERVISOR", resourceCulture);
            }
        }
        
        public static string SUPPORT {
            get {
                return ResourceManager.GetString("SUPPORT", resourceCulture);
            }
        }
        
        public static string SWAGGER_DOCUMENTATION_IS_AVAIALBLE_FOR_EACH_AREA_OF_THE_APPLICATION {
            get {
                return ResourceManager.GetString("SWAGGER_DOCUMENTATION_IS_AVAIALBLE_FOR_EACH_AREA_OF_THE_APPLICATION", resourceCulture);
            }
        }
        
        public static string SWITCH_INSTITUTION {
            get {
                return ResourceManager.GetString("SWITCH_INSTITUTION", resourceCulture);
            }
        }
        
        public static string SYNC {
            get {
                return ResourceManager.GetString("SYNC", resourceCulture);
            }
        }
        
        public static string SYNCHRONOUS_ONLINE {
            get {
                return ResourceManager.GetString("SYNCHRONOUS_ONLINE", resourceCulture);
            }
        }
        
        public static string SYNCRONIZE_ENROLLMENTS_FASERVICER {
            get {
                return ResourceManager.GetString("SYNCRONIZE_ENROLLMENTS_FASERVICER", resourceCulture);
            }
        }
        
        public static string SYSTEM {
            get {
                return ResourceManager.GetString("SYSTEM", resourceCulture);
            }
        }
        
        public static string SYSTEM_ADMINISTRATOR {
            get {
                return ResourceManager.GetString("SYSTEM_ADMINISTRATOR", resourceCulture);
            }
        }
        
        public static string SYSTEM_ADMINISTRATOR_SETUP {
            get {
                return ResourceManager.GetString("SYSTEM_ADMINISTRATOR_SETUP", resourceCulture);
            }
        }
        
        public static string SYSTEM_ADMINS_HAVE_FULL_ACCESS_TO_ENTIRE_SYSTEM {
            get {
                return ResourceManager.GetString("SYSTEM_ADMINS_HAVE_FULL_ACCESS_TO_ENTIRE_SYSTEM", resourceCulture);
            }
        }
        
        public static string SYSTEM_CONFIGURATION {
            get {
                return ResourceManager.GetString("SYSTEM_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string SYSTEM_MODULE {
            get {
                return ResourceManager.GetString("SYSTEM_MODULE", resourceCulture);
            }
        }
        
        public static string SYSTEM_NOTIFICATION_EXCEPTION {
            get {
                return ResourceManager.GetString("SYSTEM_NOTIFICATION_EXCEPTION", resourceCulture);
            }
        }
        
        public static string SYSTEM_PROCESSES_ARE_DEPENDENT_ON_THIS_ITEM_CODE_CANNOT_BE_MODIFIED {
            get {
                return ResourceManager.GetString("SYSTEM_PROCESSES_ARE_DEPENDENT_ON_THIS_ITEM_CODE_CANNOT_BE_MODIFIED", resourceCulture);
            }
        }
        
        public static string T_A_PROCESSING {
            get {
                return ResourceManager.GetString("T_A_PROCESSING", resourceCulture);
            }
        }
        
        public static string T_FORM_PREVIEW {
            get {
                return ResourceManager.GetString("T_FORM_PREVIEW", resourceCulture);
            }
        }
        
        public static string T_FORMS {
            get {
                return ResourceManager.GetString("T_FORMS", resourceCulture);
            }
        }
        
        public static string T_FORMS_GENERATION_AND_DISTRIBUTION {
            get {
                return ResourceManager.GetString("T_FORMS_GENERATION_AND_DISTRIBUTION", resourceCulture);
            }
        }
        
        public static string T_PROCESSING {
            get {
                return ResourceManager.GetString("T_PROCESSING", resourceCulture);
            }
        }
        
        public static string T_PROCESSING_1098 {
            get {
                return ResourceManager.GetString("T_PROCESSING_1098", resourceCulture);
            }
        }
        
        public static string T_PROCESSING_2202 {
            get {
                return ResourceManager.GetString("T_PROCESSING_2202", resourceCulture);
            }
        }
        
        public static string T_REPORTING {
            get {
                return ResourceManager.GetString("T_REPORTING", resourceCulture);
            }
        }
        
        public static string TABS_EXPLANATION {
            get {
                return ResourceManager.GetString("TABS_EXPLANATION", resourceCulture);
            }
        }
        
        public static string TAG {
            get {
                return ResourceManager.GetString("TAG", resourceCulture);
            }
        }
        
        public static string TAKEN {
            get {
                return ResourceManager.GetString("TAKEN", resourceCulture);
            }
        }
        
        public static string TAKEN_THIS_ENROLLMENT {
            get {
                return ResourceManager.GetString("TAKEN_THIS_ENROLLMENT", resourceCulture);
            }
        }
        
        public static string TAKING {
            get {
                return ResourceManager.GetString("TAKING", resourceCulture);
            }
        }
        
        public static string TAKING_THIS_ENROLLMENT {
            get {
                return ResourceManager.GetString("TAKING_THIS_ENROLLMENT", resourceCulture);
            }
        }
        
        public static string TAX_ID {
            get {
                return ResourceManager.GetString("TAX_ID", resourceCulture);
            }
        }
        
        public static string TAX_PAYER_ID {
            get {
                return ResourceManager.GetString("TAX_PAYER_ID", resourceCulture);
            }
        }
        
        public static string TAX_SLIP_DATA {
            get {
                return ResourceManager.GetString("TAX_SLIP_DATA", resourceCulture);
            }
        }
        
        public static string TAX_SLIP_REPORTS {
            get {
                return ResourceManager.GetString("TAX_SLIP_REPORTS", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_BEING_SENT {
            get {
                return ResourceManager.GetString("TAX_SLIPS_BEING_SENT", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_SENT {
            get {
                return ResourceManager.GetString("TAX_SLIPS_SENT", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_WITH_DATA_BEING_PROCESSED {
            get {
                return ResourceManager.GetString("TAX_SLIPS_WITH_DATA_BEING_PROCESSED", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_WITH_ERROR_INCOMPLETE_DATA {
            get {
                return ResourceManager.GetString("TAX_SLIPS_WITH_ERROR_INCOMPLETE_DATA", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_WITH_ERROR_INCOMPLETE_REPORTS {
            get {
                return ResourceManager.GetString("TAX_SLIPS_WITH_ERROR_INCOMPLETE_REPORTS", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_WITH_PENDING_DATA {
            get {
                return ResourceManager.GetString("TAX_SLIPS_WITH_PENDING_DATA", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_WITH_PENDING_REPORTS {
            get {
                return ResourceManager.GetString("TAX_SLIPS_WITH_PENDING_REPORTS", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_WITH_REPORTS_BEING_PROCESSED {
            get {
                return ResourceManager.GetString("TAX_SLIPS_WITH_REPORTS_BEING_PROCESSED", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_WITH_VALID_APPROVED_DATA {
            get {
                return ResourceManager.GetString("TAX_SLIPS_WITH_VALID_APPROVED_DATA", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_WITH_VALID_APPROVED_REPORTS {
            get {
                return ResourceManager.GetString("TAX_SLIPS_WITH_VALID_APPROVED_REPORTS", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_WITH_VALID_REPORTS {
            get {
                return ResourceManager.GetString("TAX_SLIPS_WITH_VALID_REPORTS", resourceCulture);
            }
        }
        
        public static string TAX_SLIPS_WITH_VALIDATED_DATA {
            get {
                return ResourceManager.GetString("TAX_SLIPS_WITH_VALIDATED_DATA", resourceCulture);
            }
        }
        
        public static string TAX_YEAR {
            get {
                return ResourceManager.GetString("TAX_YEAR", resourceCulture);
            }
        }
        
        public static string TAXATION_YEAR {
            get {
                return ResourceManager.GetString("TAXATION_YEAR", resourceCulture);
            }
        }
        
        public static string TAXPAYER_ID {
            get {
                return ResourceManager.GetString("TAXPAYER_ID", resourceCulture);
            }
        }
        
        public static string TCC_NUMBER {
            get {
                return ResourceManager.GetString("TCC_NUMBER", resourceCulture);
            }
        }
        
        public static string TEMPLATE {
            get {
                return ResourceManager.GetString("TEMPLATE", resourceCulture);
            }
        }
        
        public static string TEMPLATE_CONFIGURATION {
            get {
                return ResourceManager.GetString("TEMPLATE_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string TEMPLATE_NAME {
            get {
                return ResourceManager.GetString("TEMPLATE_NAME", resourceCulture);
            }
        }
        
        public static string TEMPLATE_REGISTRATION {
            get {
                return ResourceManager.GetString("TEMPLATE_REGISTRATION", resourceCulture);
            }
        }
        
        public static string TEMPLATE_REGISTRATION_LOADING_MSG {
            get {
                return ResourceManager.GetString("TEMPLATE_REGISTRATION_LOADING_MSG", resourceCulture);
            }
        }
        
        public static string TEMPLATE_SAVED {
            get {
                return ResourceManager.GetString("TEMPLATE_SAVED", resourceCulture);
            }
        }
        
        public static string TEMPLATES {
            get {
                return ResourceManager.GetString("TEMPLATES", resourceCulture);
            }
        }
        
        public static string TERM {
            get {
                return ResourceManager.GetString("TERM", resourceCulture);
            }
        }
        
        public static string TERM_ACADEMIC_STANDING_POLICY {
            get {
                return ResourceManager.GetString("TERM_ACADEMIC_STANDING_POLICY", resourceCulture);
            }
        }
        
        public static string TERM_BALANCES {
            get {
                return ResourceManager.GetString("TERM_BALANCES", resourceCulture);
            }
        }
        
        public static string TERM_BEGIN_DATE {
            get {
                return ResourceManager.GetString("TERM_BEGIN_DATE", resourceCulture);
            }
        }
        
        public static string TERM_CODE {
            get {
                return ResourceManager.GetString("TERM_CODE", resourceCulture);
            }
        }
        
        public static string TERM_COPIED {
            get {
                return ResourceManager.GetString("TERM_COPIED", resourceCulture);
            }
        }
        
        public static string TERM_COST_SCHEDULE {
            get {
                return ResourceManager.GetString("TERM_COST_SCHEDULE", resourceCulture);
            }
        }
        
        public static string TERM_CUMULATIVE_GPA {
            get {
                return ResourceManager.GetString("TERM_CUMULATIVE_GPA", resourceCulture);
            }
        }
        
        public static string TERM_CUMULATIVE_GRADE_POINTS {
            get {
                return ResourceManager.GetString("TERM_CUMULATIVE_GRADE_POINTS", resourceCulture);
            }
        }
        
        public static string TERM_CUMULATIVE_NUMERIC_GRADE {
            get {
                return ResourceManager.GetString("TERM_CUMULATIVE_NUMERIC_GRADE", resourceCulture);
            }
        }
        
        public static string TERM_DEFINITION {
            get {
                return ResourceManager.GetString("TERM_DEFINITION", resourceCulture);
            }
        }
        
        public static string TERM_DELETED {
            get {
                return ResourceManager.GetString("TERM_DELETED", resourceCulture);
            }
        }
        
        public static string TERM_DESIGNATIONS_AND_HONORS {
            get {
                return ResourceManager.GetString("TERM_DESIGNATIONS_AND_HONORS", resourceCulture);
            }
        }
        
        public static string TERM_END {
            get {
                return ResourceManager.GetString("TERM_END", resourceCulture);
            }
        }
        
        public static string TERM_ENROLLMENT_LEVELS {
            get {
                return ResourceManager.GetString("TERM_ENROLLMENT_LEVELS", resourceCulture);
            }
        }
        
        public static string TERM_EXAM_CODES {
            get {
                return ResourceManager.GetString("TERM_EXAM_CODES", resourceCulture);
            }
        }
        
        public static string TERM_GPA {
            get {
                return ResourceManager.GetString("TERM_GPA", resourceCulture);
            }
        }
        
        public static string TERM_GRADE_REPORTS {
            get {
                return ResourceManager.GetString("TERM_GRADE_REPORTS", resourceCulture);
            }
        }
        
        public static string TERM_INFORMATION {
            get {
                return ResourceManager.GetString("TERM_INFORMATION", resourceCulture);
            }
        }
        
        public static string TERM_IS_NOT_REQUIRED_FOR_THIS_DOCUMENT_TYPE {
            get {
                return ResourceManager.GetString("TERM_IS_NOT_REQUIRED_FOR_THIS_DOCUMENT_TYPE", resourceCulture);
            }
        }
        
        public static string TERM_NAME {
            get {
                return ResourceManager.GetString("TERM_NAME", resourceCulture);
            }
        }
        
        public static string TERM_NUMERIC_GRADE {
            get {
                return ResourceManager.GetString("TERM_NUMERIC_GRADE", resourceCulture);
            }
        }
        
        public static string TERM_OF_USE_SAVED {
            get {
                return ResourceManager.GetString("TERM_OF_USE_SAVED", resourceCulture);
            }
        }
        
        public static string TERM_OPTION {
            get {
                return ResourceManager.GetString("TERM_OPTION", resourceCulture);
            }
        }
        
        public static string TERM_ORDER {
            get {
                return ResourceManager.GetString("TERM_ORDER", resourceCulture);
            }
        }
        
        public static string TERM_PERIODS {
            get {
                return ResourceManager.GetString("TERM_PERIODS", resourceCulture);
            }
        }
        
        public static string TERM_REGISTRATION_REQUIRED {
            get {
                return ResourceManager.GetString("TERM_REGISTRATION_REQUIRED", resourceCulture);
            }
        }
        
        public static string TERM_SAVED {
            get {
                return ResourceManager.GetString("TERM_SAVED", resourceCulture);
            }
        }
        
        public static string TERM_SELECTION_IS_REQUIRED_FOR_THIS_DOCUMENT {
            get {
                return ResourceManager.GetString("TERM_SELECTION_IS_REQUIRED_FOR_THIS_DOCUMENT", resourceCulture);
            }
        }
        
        public static string TERM_START {
            get {
                return ResourceManager.GetString("TERM_START", resourceCulture);
            }
        }
        
        public static string TERM_START_DATE {
            get {
                return ResourceManager.GetString("TERM_START_DATE", resourceCulture);
            }
        }
        
        public static string TERM_SUMMARIES {
            get {
                return ResourceManager.GetString("TERM_SUMMARIES", resourceCulture);
            }
        }
        
        public static string TERM_SUMMARY {
            get {
                return ResourceManager.GetString("TERM_SUMMARY", resourceCulture);
            }
        }
        
        public static string TERM_TYPE {
            get {
                return ResourceManager.GetString("TERM_TYPE", resourceCulture);
            }
        }
        
        public static string TERMID {
            get {
                return ResourceManager.GetString("TERMID", resourceCulture);
            }
        }
        
        public static string TERMNAME {
            get {
                return ResourceManager.GetString("TERMNAME", resourceCulture);
            }
        }
        
        public static string TERMS {
            get {
                return ResourceManager.GetString("TERMS", resourceCulture);
            }
        }
        
        public static string TERMS_CAN_BE_MANAGED_AFTER_THE_STUDENT_IS_ENROLLED {
            get {
                return ResourceManager.GetString("TERMS_CAN_BE_MANAGED_AFTER_THE_STUDENT_IS_ENROLLED", resourceCulture);
            }
        }
        
        public static string TERMS_IN_ACADEMIC_YEAR {
            get {
                return ResourceManager.GetString("TERMS_IN_ACADEMIC_YEAR", resourceCulture);
            }
        }
        
        public static string TERMS_SELECTION {
            get {
                return ResourceManager.GetString("TERMS_SELECTION", resourceCulture);
            }
        }
        
        public static string TERMSINACADEMICYEAR {
            get {
                return ResourceManager.GetString("TERMSINACADEMICYEAR", resourceCulture);
            }
        }
        
        public static string TEST_CONNECTION {
            get {
                return ResourceManager.GetString("TEST_CONNECTION", resourceCulture);
            }
        }
        
        public static string TEST_SCORES {
            get {
                return ResourceManager.GetString("TEST_SCORES", resourceCulture);
            }
        }
        
        public static string TEXT {
            get {
                return ResourceManager.GetString("TEXT", resourceCulture);
            }
        }
        
        public static string TEXT_MESSAGE {
            get {
                return ResourceManager.GetString("TEXT_MESSAGE", resourceCulture);
            }
        }
        
        public static string TEXTMESSAGE {
            get {
                return ResourceManager.GetString("TEXTMESSAGE", resourceCulture);
            }
        }
        
        public static string THANK_YOU_FOR_SUBMITTING_YOUR_INFORMATION_WE_LL_REVIEW_YOUR_INFORMATION_AND_CONTACT_YOU_SHORTLY {
            get {
                return ResourceManager.GetString("THANK_YOU_FOR_SUBMITTING_YOUR_INFORMATION_WE_LL_REVIEW_YOUR_INFORMATION_AND_CONTACT_Y" +
                        "OU_SHORTLY", resourceCulture);
            }
        }
        
        public static string THANK_YOU_FOR_YOUR_PAYMENT {
            get {
                return ResourceManager.GetString("THANK_YOU_FOR_YOUR_PAYMENT", resourceCulture);
            }
        }
        
        public static string THANKS_FOR_YOUR_INTEREST {
            get {
                return ResourceManager.GetString("THANKS_FOR_YOUR_INTEREST", resourceCulture);
            }
        }
        
        public static string THE_ABILITY_TO_GENERATE_THE_FINAL_TAX_SLIP_WITH_THE_PDF_REPORT_WILL_BE_AVAILABLE {
            get {
                return ResourceManager.GetString("THE_ABILITY_TO_GENERATE_THE_FINAL_TAX_SLIP_WITH_THE_PDF_REPORT_WILL_BE_AVAILABLE", resourceCulture);
            }
        }
        
        public static string THE_ADDRESS_IT_SHOULD_BE_USED_FOR_THE_STUDENTS {
            get {
                return ResourceManager.GetString("THE_ADDRESS_IT_SHOULD_BE_USED_FOR_THE_STUDENTS", resourceCulture);
            }
        }
        
        public static string THE_BATCH_AND_ALL_DETAIL_EARNINGS_TRANSACTIONS_WILL_BE_CANCELED {
            get {
                return ResourceManager.GetString("THE_BATCH_AND_ALL_DETAIL_EARNINGS_TRANSACTIONS_WILL_BE_CANCELED", resourceCulture);
            }
        }
        
        public static string THE_BATCH_AND_ALL_DETAIL_TRANSACTIONS_WILL_BE_CANCELED {
            get {
                return ResourceManager.GetString("THE_BATCH_AND_ALL_DETAIL_TRANSACTIONS_WILL_BE_CANCELED", resourceCulture);
            }
        }
        
        public static string THE_BATCH_AND_ALL_ITS_DETAILS_WILL_BE_CANCELED {
            get {
                return ResourceManager.GetString("THE_BATCH_AND_ALL_ITS_DETAILS_WILL_BE_CANCELED", resourceCulture);
            }
        }
        
        public static string THE_BATCH_WILL_BE_CANCELED {
            get {
                return ResourceManager.GetString("THE_BATCH_WILL_BE_CANCELED", resourceCulture);
            }
        }
        
        public static string THE_CHARACTERS_LIMIT_HAS_BEEN_EXCEEDED {
            get {
                return ResourceManager.GetString("THE_CHARACTERS_LIMIT_HAS_BEEN_EXCEEDED", resourceCulture);
            }
        }
        
        public static string THE_CONFIGURED_ACADEMIC_STANDING_NOTIFICATION_TEMPLATES_WILL_BE_USED_TO_NOTIFY_THE_STUDENTS {
            get {
                return ResourceManager.GetString("THE_CONFIGURED_ACADEMIC_STANDING_NOTIFICATION_TEMPLATES_WILL_BE_USED_TO_NOTIFY_THE_ST" +
                        "UDENTS", resourceCulture);
            }
        }
        
        public static string THE_CONFIGURED_GRADUATION_PROCESSING_NOTIFICATION_TEMPLATES_WILL_BE_USED_TO_NOTIFY_THE_STUDENTS {
            get {
                return ResourceManager.GetString("THE_CONFIGURED_GRADUATION_PROCESSING_NOTIFICATION_TEMPLATES_WILL_BE_USED_TO_NOTIFY_TH" +
                        "E_STUDENTS", resourceCulture);
            }
        }
        
        public static string THE_CONFIGURED_SAP_NOTIFICATION_TEMPLATES_WILL_BE_USED_TO_NOTIFY_THE_STUDENTS {
            get {
                return ResourceManager.GetString("THE_CONFIGURED_SAP_NOTIFICATION_TEMPLATES_WILL_BE_USED_TO_NOTIFY_THE_STUDENTS", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
