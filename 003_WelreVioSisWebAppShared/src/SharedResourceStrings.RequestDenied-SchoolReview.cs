/*
 * Exposes display text for a shared web application as static read-only string properties, each of
 * which fetches one named entry from the class's ResourceManager and passes the class-wide
 * resourceCulture. Nothing is cached or transformed here. Every read of a property performs a
 * fresh lookup, so the text follows whatever resourceCulture holds at that moment and whatever the
 * resource store contains for that key. Callers just read a property and make no setup call first.
 * Because the getters are static and use ResourceManager and resourceCulture without a qualifier,
 * those two members must themselves be static.
 */
namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {
        
        /// <summary>
        /// Every property in this class follows this pattern. The getter has no setter, passes its
        /// own name as the key and resourceCulture as the culture, and returns GetString's result
        /// unchanged, with no default text supplied if the entry is absent.
        /// </summary>
        public static  string REQUEST_DENIED {
            get {
                // resourceCulture is read at each call rather than captured. If its value changes
                // between two reads of this property, the two results can come from different
                // cultures.
                return ResourceManager.GetString("REQUEST_DENIED", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from REQUEST_DENIED, so changing one message's stored text leaves
        /// the other as it was.
        /// </summary>
        public static  string REQUEST_FAILED {
            get {
                return ResourceManager.GetString("REQUEST_FAILED", resourceCulture);
            }
        }
        
        public static  string REQUEST_NEW_DOCUMENT {
            get {
                return ResourceManager.GetString("REQUEST_NEW_DOCUMENT", resourceCulture);
            }
        }
        
        public static  string REQUEST_TO_APPLY_THE_FILE_SUBMITTED {
            get {
                return ResourceManager.GetString("REQUEST_TO_APPLY_THE_FILE_SUBMITTED", resourceCulture);
            }
        }
        
        public static  string REQUEST_TYPE {
            get {
                return ResourceManager.GetString("REQUEST_TYPE", resourceCulture);
            }
        }
        
        public static  string REQUESTED_DOCUMENT {
            get {
                return ResourceManager.GetString("REQUESTED_DOCUMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Singular and plural forms, such as REQUESTED_DOCUMENT above and this one, are separate
        /// keys. The code never derives one from the other, so each must exist in the resources on
        /// its own.
        /// </summary>
        public static  string REQUESTED_DOCUMENTS {
            get {
                return ResourceManager.GetString("REQUESTED_DOCUMENTS", resourceCulture);
            }
        }
        
        public static  string REQUIRE_PDSO_REVIEW {
            get {
                return ResourceManager.GetString("REQUIRE_PDSO_REVIEW", resourceCulture);
            }
        }
        
        public static  string REQUIRED {
            get {
                return ResourceManager.GetString("REQUIRED", resourceCulture);
            }
        }
        
        public static  string REQUIRED_ASSIGNMENTS {
            get {
                return ResourceManager.GetString("REQUIRED_ASSIGNMENTS", resourceCulture);
            }
        }
        
        public static  string REQUIRED_BEFORE_CONTINUE {
            get {
                return ResourceManager.GetString("REQUIRED_BEFORE_CONTINUE", resourceCulture);
            }
        }
        
        public static  string REQUIRED_BEFORE_SUBMIT {
            get {
                return ResourceManager.GetString("REQUIRED_BEFORE_SUBMIT", resourceCulture);
            }
        }
        
        public static  string REQUIRED_COURSE {
            get {
                return ResourceManager.GetString("REQUIRED_COURSE", resourceCulture);
            }
        }
        
        public static  string REQUIRED_DOCUMENT {
            get {
                return ResourceManager.GetString("REQUIRED_DOCUMENT", resourceCulture);
            }
        }
        
        public static  string REQUIRED_DOCUMENT_STATUS {
            get {
                return ResourceManager.GetString("REQUIRED_DOCUMENT_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        /// REQUIRED_DOCUMENT, REQUIRED_DOCUMENTS and the longer REQUIRED_DOCUMENTS_* keys are all
        /// looked up independently. A shared prefix means nothing to the lookup, which uses the
        /// whole string.
        /// </summary>
        public static  string REQUIRED_DOCUMENTS {
            get {
                return ResourceManager.GetString("REQUIRED_DOCUMENTS", resourceCulture);
            }
        }
        
        public static  string REQUIRED_DOCUMENTS_ARE_MISSING {
            get {
                return ResourceManager.GetString("REQUIRED_DOCUMENTS_ARE_MISSING", resourceCulture);
            }
        }
        
        public static  string REQUIRED_DOCUMENTS_UPLOAD {
            get {
                return ResourceManager.GetString("REQUIRED_DOCUMENTS_UPLOAD", resourceCulture);
            }
        }
        
        public static  string REQUIRED_ENTRANCE_EXAMS_ARE_MISSING {
            get {
                return ResourceManager.GetString("REQUIRED_ENTRANCE_EXAMS_ARE_MISSING", resourceCulture);
            }
        }
        
        public static  string REQUIRED_EXAM_STATUS {
            get {
                return ResourceManager.GetString("REQUIRED_EXAM_STATUS", resourceCulture);
            }
        }
        
        public static  string REQUIRED_EXAMS {
            get {
                return ResourceManager.GetString("REQUIRED_EXAMS", resourceCulture);
            }
        }
        
        public static  string REQUIRED_GPA {
            get {
                return ResourceManager.GetString("REQUIRED_GPA", resourceCulture);
            }
        }
        
        public static  string REQUIRED_NUMBER_OF_COURSES {
            get {
                return ResourceManager.GetString("REQUIRED_NUMBER_OF_COURSES", resourceCulture);
            }
        }
        
        public static  string REQUIRED_TEST {
            get {
                return ResourceManager.GetString("REQUIRED_TEST", resourceCulture);
            }
        }
        
        public static  string REQUIRED_TEST_SCORE {
            get {
                return ResourceManager.GetString("REQUIRED_TEST_SCORE", resourceCulture);
            }
        }
        
        public static  string REQUIREMENTS {
            get {
                return ResourceManager.GetString("REQUIREMENTS", resourceCulture);
            }
        }
        
        public static  string REQUIREMENTS_TO_RECEIVE_DOCUMENTATION {
            get {
                return ResourceManager.GetString("REQUIREMENTS_TO_RECEIVE_DOCUMENTATION", resourceCulture);
            }
        }
        
        public static  string REQUIRES_A_QUANTITY {
            get {
                return ResourceManager.GetString("REQUIRES_A_QUANTITY", resourceCulture);
            }
        }
        
        public static  string REQUIRES_ADVISEMENT {
            get {
                return ResourceManager.GetString("REQUIRES_ADVISEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// REQUIRES_A_QUANTITY and REQUIRES_COUNT are distinct keys with their own entries. A
        /// caller gets the text of whichever exact name it reads.
        /// </summary>
        public static  string REQUIRES_COUNT {
            get {
                return ResourceManager.GetString("REQUIRES_COUNT", resourceCulture);
            }
        }
        
        public static  string REQUIRES_STAFF_REVIEW {
            get {
                return ResourceManager.GetString("REQUIRES_STAFF_REVIEW", resourceCulture);
            }
        }
        
        public static  string RESEARCH {
            get {
                return ResourceManager.GetString("RESEARCH", resourceCulture);
            }
        }
        
        public static  string RESET {
            get {
                return ResourceManager.GetString("RESET", resourceCulture);
            }
        }
        
        public static  string RESET_THE_GRID {
            get {
                return ResourceManager.GetString("RESET_THE_GRID", resourceCulture);
            }
        }
        
        public static  string RESET_THE_VIEW {
            get {
                return ResourceManager.GetString("RESET_THE_VIEW", resourceCulture);
            }
        }
        
        public static  string RESET_THE_VIEW_TO_SYSTEM_DEFAULT {
            get {
                return ResourceManager.GetString("RESET_THE_VIEW_TO_SYSTEM_DEFAULT", resourceCulture);
            }
        }
        
        public static  string RESIZE_THE_COLUMNS {
            get {
                return ResourceManager.GetString("RESIZE_THE_COLUMNS", resourceCulture);
            }
        }
        
        public static  string RESOLVE {
            get {
                return ResourceManager.GetString("RESOLVE", resourceCulture);
            }
        }
        
        public static  string RESTRICTDISBURSED {
            get {
                return ResourceManager.GetString("RESTRICTDISBURSED", resourceCulture);
            }
        }
        
        public static  string RESUBMIT_TO_FINANCIAL_AID {
            get {
                return ResourceManager.GetString("RESUBMIT_TO_FINANCIAL_AID", resourceCulture);
            }
        }
        
        public static  string RESULT {
            get {
                return ResourceManager.GetString("RESULT", resourceCulture);
            }
        }
        
        public static  string RESULT_CODE {
            get {
                return ResourceManager.GetString("RESULT_CODE", resourceCulture);
            }
        }
        
        public static  string RESULT_MESSAGE {
            get {
                return ResourceManager.GetString("RESULT_MESSAGE", resourceCulture);
            }
        }
        
        public static  string RESULTS {
            get {
                return ResourceManager.GetString("RESULTS", resourceCulture);
            }
        }
        
        public static  string RETAKE {
            get {
                return ResourceManager.GetString("RETAKE", resourceCulture);
            }
        }
        
        public static  string RETAKE_LOGIC {
            get {
                return ResourceManager.GetString("RETAKE_LOGIC", resourceCulture);
            }
        }
        
        public static  string RETAKE_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("RETAKE_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        public static  string RETURN {
            get {
                return ResourceManager.GetString("RETURN", resourceCulture);
            }
        }
        
        public static  string RETURN_TO_ACCOUNT_SUMMARY {
            get {
                return ResourceManager.GetString("RETURN_TO_ACCOUNT_SUMMARY", resourceCulture);
            }
        }
        
        public static  string RETURN_TO_CLASS_SCHEDULE {
            get {
                return ResourceManager.GetString("RETURN_TO_CLASS_SCHEDULE", resourceCulture);
            }
        }
        
        public static  string RETURN_TO_EDIT {
            get {
                return ResourceManager.GetString("RETURN_TO_EDIT", resourceCulture);
            }
        }
        
        public static  string RETURN_TO_G_L_EXPORT {
            get {
                return ResourceManager.GetString("RETURN_TO_G_L_EXPORT", resourceCulture);
            }
        }
        
        public static  string RETURN_TO_GRADE_PROCESSING {
            get {
                return ResourceManager.GetString("RETURN_TO_GRADE_PROCESSING", resourceCulture);
            }
        }
        
        public static  string RETURN_TO_GRADES {
            get {
                return ResourceManager.GetString("RETURN_TO_GRADES", resourceCulture);
            }
        }
        
        public static  string RETURN_TO_HOME_PAGE {
            get {
                return ResourceManager.GetString("RETURN_TO_HOME_PAGE", resourceCulture);
            }
        }
        
        public static  string RETURN_TO_PORTAL {
            get {
                return ResourceManager.GetString("RETURN_TO_PORTAL", resourceCulture);
            }
        }
        
        public static  string RETURN_TO_THE_BATCH_DETAILS {
            get {
                return ResourceManager.GetString("RETURN_TO_THE_BATCH_DETAILS", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and REVENUE_EARNING_UNITS below are different strings, so they read two
        /// independent entries. Text stored under one is never returned for the other.
        /// </summary>
        public static  string REVENE_EARNING_UNITS {
            get {
                return ResourceManager.GetString("REVENE_EARNING_UNITS", resourceCulture);
            }
        }
        
        public static  string REVENUE_ADJUSTMENTS {
            get {
                return ResourceManager.GetString("REVENUE_ADJUSTMENTS", resourceCulture);
            }
        }
        
        public static  string REVENUE_BATCH_DETAILS {
            get {
                return ResourceManager.GetString("REVENUE_BATCH_DETAILS", resourceCulture);
            }
        }
        
        public static  string REVENUE_EARNING_UNITS {
            get {
                return ResourceManager.GetString("REVENUE_EARNING_UNITS", resourceCulture);
            }
        }
        
        public static  string REVENUE_EARNINGS {
            get {
                return ResourceManager.GetString("REVENUE_EARNINGS", resourceCulture);
            }
        }
        
        public static  string REVENUE_EARNINGS_FOR_TERM {
            get {
                return ResourceManager.GetString("REVENUE_EARNINGS_FOR_TERM", resourceCulture);
            }
        }
        
        public static  string REVENUE_RECOGNITION {
            get {
                return ResourceManager.GetString("REVENUE_RECOGNITION", resourceCulture);
            }
        }
        
        public static  string REVENUE_RECOGNITION_BATCH_NUMBER {
            get {
                return ResourceManager.GetString("REVENUE_RECOGNITION_BATCH_NUMBER", resourceCulture);
            }
        }
        
        public static  string REVENUE_RECOGNITION_BATCHES {
            get {
                return ResourceManager.GetString("REVENUE_RECOGNITION_BATCHES", resourceCulture);
            }
        }
        
        public static  string REVENUE_RECOGNITION_FAILED {
            get {
                return ResourceManager.GetString("REVENUE_RECOGNITION_FAILED", resourceCulture);
            }
        }
        
        public static  string REVENUE_RECOGNITION_RESULTS {
            get {
                return ResourceManager.GetString("REVENUE_RECOGNITION_RESULTS", resourceCulture);
            }
        }
        
        public static  string REVENUE_RECOGNITION_SELECTION {
            get {
                return ResourceManager.GetString("REVENUE_RECOGNITION_SELECTION", resourceCulture);
            }
        }
        
        public static  string REVENUE_UNITS_CALCULATED_AS_CALENDAR_DAYS {
            get {
                return ResourceManager.GetString("REVENUE_UNITS_CALCULATED_AS_CALENDAR_DAYS", resourceCulture);
            }
        }
        
        public static  string REVIEW_DETAILS {
            get {
                return ResourceManager.GetString("REVIEW_DETAILS", resourceCulture);
            }
        }
        
        public static  string REVIEW_LOANS_ACCEPT_OR_DECLINE {
            get {
                return ResourceManager.GetString("REVIEW_LOANS_ACCEPT_OR_DECLINE", resourceCulture);
            }
        }
        
        public static  string REVIEWED_BY {
            get {
                return ResourceManager.GetString("REVIEWED_BY", resourceCulture);
            }
        }
        
        public static  string REVIEWS {
            get {
                return ResourceManager.GetString("REVIEWS", resourceCulture);
            }
        }
        
        public static  string RIGHT_COLUMN {
            get {
                return ResourceManager.GetString("RIGHT_COLUMN", resourceCulture);
            }
        }
        
        public static  string ROLE {
            get {
                return ResourceManager.GetString("ROLE", resourceCulture);
            }
        }
        
        public static  string ROLE_ACTIONS_SAVED {
            get {
                return ResourceManager.GetString("ROLE_ACTIONS_SAVED", resourceCulture);
            }
        }
        
        public static  string ROLE_INFORMATION {
            get {
                return ResourceManager.GetString("ROLE_INFORMATION", resourceCulture);
            }
        }
        
        public static  string ROLE_SAVED {
            get {
                return ResourceManager.GetString("ROLE_SAVED", resourceCulture);
            }
        }
        
        public static  string ROLE_SAVED_NEW_ID_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("ROLE_SAVED_NEW_ID_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        public static  string ROLE_TYPE {
            get {
                return ResourceManager.GetString("ROLE_TYPE", resourceCulture);
            }
        }
        
        public static  string ROLE_TYPE_NAME {
            get {
                return ResourceManager.GetString("ROLE_TYPE_NAME", resourceCulture);
            }
        }
        
        public static  string ROLES {
            get {
                return ResourceManager.GetString("ROLES", resourceCulture);
            }
        }
        
        public static  string ROLES_AT {
            get {
                return ResourceManager.GetString("ROLES_AT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This mixed-case key is distinct from ROLE_TYPE_NAME above. The two also differ by
        /// underscores, so they stay separate entries whichever way the resource manager compares
        /// letter case.
        /// </summary>
        public static  string RoleTypeName {
            get {
                return ResourceManager.GetString("RoleTypeName", resourceCulture);
            }
        }
        
        public static  string ROOM {
            get {
                return ResourceManager.GetString("ROOM", resourceCulture);
            }
        }
        
        public static  string ROOM_ASSIGNMENT_HISTORY {
            get {
                return ResourceManager.GetString("ROOM_ASSIGNMENT_HISTORY", resourceCulture);
            }
        }
        
        public static  string ROOM_ASSIGNMENTS {
            get {
                return ResourceManager.GetString("ROOM_ASSIGNMENTS", resourceCulture);
            }
        }
        
        public static  string ROOM_CODE {
            get {
                return ResourceManager.GetString("ROOM_CODE", resourceCulture);
            }
        }
        
        public static  string ROOM_FEATURE {
            get {
                return ResourceManager.GetString("ROOM_FEATURE", resourceCulture);
            }
        }
        
        public static  string ROOM_FEATURES {
            get {
                return ResourceManager.GetString("ROOM_FEATURES", resourceCulture);
            }
        }
        
        public static  string ROOM_FEATURES_SAVED {
            get {
                return ResourceManager.GetString("ROOM_FEATURES_SAVED", resourceCulture);
            }
        }
        
        public static  string ROOM_NAME {
            get {
                return ResourceManager.GetString("ROOM_NAME", resourceCulture);
            }
        }
        
        public static  string ROOM_NUMBER {
            get {
                return ResourceManager.GetString("ROOM_NUMBER", resourceCulture);
            }
        }
        
        public static  string ROOM_SAVE_FAILED {
            get {
                return ResourceManager.GetString("ROOM_SAVE_FAILED", resourceCulture);
            }
        }
        
        public static  string ROOM_SAVED {
            get {
                return ResourceManager.GetString("ROOM_SAVED", resourceCulture);
            }
        }
        
        public static  string ROOM_TYPE {
            get {
                return ResourceManager.GetString("ROOM_TYPE", resourceCulture);
            }
        }
        
        public static  string ROOM_TYPE_CONFIGURATION {
            get {
                return ResourceManager.GetString("ROOM_TYPE_CONFIGURATION", resourceCulture);
            }
        }
        
        public static  string ROOM_TYPE_SAVED {
            get {
                return ResourceManager.GetString("ROOM_TYPE_SAVED", resourceCulture);
            }
        }
        
        public static  string ROOM_TYPES {
            get {
                return ResourceManager.GetString("ROOM_TYPES", resourceCulture);
            }
        }
        
        public static  string ROOM_USAGE_NAME {
            get {
                return ResourceManager.GetString("ROOM_USAGE_NAME", resourceCulture);
            }
        }
        
        public static  string ROOMS {
            get {
                return ResourceManager.GetString("ROOMS", resourceCulture);
            }
        }
        
        public static  string ROSTER_FILE {
            get {
                return ResourceManager.GetString("ROSTER_FILE", resourceCulture);
            }
        }
        
        public static  string ROUTING_NUMBER {
            get {
                return ResourceManager.GetString("ROUTING_NUMBER", resourceCulture);
            }
        }
        
        public static  string ROWS_TO_EXCEL {
            get {
                return ResourceManager.GetString("ROWS_TO_EXCEL", resourceCulture);
            }
        }
        
        public static  string RUBRIC_EDITOR {
            get {
                return ResourceManager.GetString("RUBRIC_EDITOR", resourceCulture);
            }
        }
        
        public static  string RUBRIC_GRID {
            get {
                return ResourceManager.GetString("RUBRIC_GRID", resourceCulture);
            }
        }
        
        public static  string RUBRIC_SCORING {
            get {
                return ResourceManager.GetString("RUBRIC_SCORING", resourceCulture);
            }
        }
        
        public static  string RULES {
            get {
                return ResourceManager.GetString("RULES", resourceCulture);
            }
        }
        
        public static  string RULES_OF_PROCESSING {
            get {
                return ResourceManager.GetString("RULES_OF_PROCESSING", resourceCulture);
            }
        }
        
        public static  string SALARY {
            get {
                return ResourceManager.GetString("SALARY", resourceCulture);
            }
        }
        
        public static  string SALARY_AMOUNT {
            get {
                return ResourceManager.GetString("SALARY_AMOUNT", resourceCulture);
            }
        }
        
        public static  string SALARY_FREQUENCY_DAYS {
            get {
                return ResourceManager.GetString("SALARY_FREQUENCY_DAYS", resourceCulture);
            }
        }
        
        public static  string SALARY_TYPE {
            get {
                return ResourceManager.GetString("SALARY_TYPE", resourceCulture);
            }
        }
        
        public static  string SAMPLE_DATA {
            get {
                return ResourceManager.GetString("SAMPLE_DATA", resourceCulture);
            }
        }
        
        public static  string SAP_BASIS {
            get {
                return ResourceManager.GetString("SAP_BASIS", resourceCulture);
            }
        }
        
        public static  string SAP_BATCH_CANCELED {
            get {
                return ResourceManager.GetString("SAP_BATCH_CANCELED", resourceCulture);
            }
        }
        
        public static  string SAP_BATCH_POSTED {
            get {
                return ResourceManager.GetString("SAP_BATCH_POSTED", resourceCulture);
            }
        }
        
        public static  string SAP_EVALUATION {
            get {
                return ResourceManager.GetString("SAP_EVALUATION", resourceCulture);
            }
        }
        
        public static  string SAP_EVALUATION_BATCH {
            get {
                return ResourceManager.GetString("SAP_EVALUATION_BATCH", resourceCulture);
            }
        }
        
        public static  string SAP_EVALUATIONS {
            get {
                return ResourceManager.GetString("SAP_EVALUATIONS", resourceCulture);
            }
        }
        
        public static  string SAP_POLICIES {
            get {
                return ResourceManager.GetString("SAP_POLICIES", resourceCulture);
            }
        }
        
        public static  string SAP_POLICY {
            get {
                return ResourceManager.GetString("SAP_POLICY", resourceCulture);
            }
        }
        
        public static  string SAP_REEVALUATION_REQUEST_SUBMITTED {
            get {
                return ResourceManager.GetString("SAP_REEVALUATION_REQUEST_SUBMITTED", resourceCulture);
            }
        }
        
        public static  string SAP_STATUS {
            get {
                return ResourceManager.GetString("SAP_STATUS", resourceCulture);
            }
        }
        
        public static  string SAP_STATUS_CODE {
            get {
                return ResourceManager.GetString("SAP_STATUS_CODE", resourceCulture);
            }
        }
        
        public static  string SAP_STATUS_CODES {
            get {
                return ResourceManager.GetString("SAP_STATUS_CODES", resourceCulture);
            }
        }
        
        public static  string SAP_STATUS_CONFIGURATION {
            get {
                return ResourceManager.GetString("SAP_STATUS_CONFIGURATION", resourceCulture);
            }
        }
        
        public static  string SAP_STATUS_SAVED {
            get {
                return ResourceManager.GetString("SAP_STATUS_SAVED", resourceCulture);
            }
        }
        
        public static  string SAP_STATUS_TYPE_NAME {
            get {
                return ResourceManager.GetString("SAP_STATUS_TYPE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys without underscores, such as this one and SAPNOTMET, SAPPROBATION and SAPWARNING,
        /// are passed exactly as written. Their resource entries must use the same unbroken names.
        /// </summary>
        public static  string SAPMET {
            get {
                return ResourceManager.GetString("SAPMET", resourceCulture);
            }
        }
        
        public static  string SAPNOTMET {
            get {
                return ResourceManager.GetString("SAPNOTMET", resourceCulture);
            }
        }
        
        public static  string SAPPROBATION {
            get {
                return ResourceManager.GetString("SAPPROBATION", resourceCulture);
            }
        }
        
        public static  string SAPWARNING {
            get {
                return ResourceManager.GetString("SAPWARNING", resourceCulture);
            }
        }
        
        public static  string SAT {
            get {
                return ResourceManager.GetString("SAT", resourceCulture);
            }
        }
        
        public static  string SATISFACTORY_PROGRESS_POLICIES {
            get {
                return ResourceManager.GetString("SATISFACTORY_PROGRESS_POLICIES", resourceCulture);
            }
        }
        
        public static  string SATISFACTORY_PROGRESS_POLICY {
            get {
                return ResourceManager.GetString("SATISFACTORY_PROGRESS_POLICY", resourceCulture);
            }
        }
        
        public static  string SATISFACTORY_PROGRESS_POLICY_CONFIGURATION {
            get {
                return ResourceManager.GetString("SATISFACTORY_PROGRESS_POLICY_CONFIGURATION", resourceCulture);
            }
        }
        
        public static  string SATURDAY {
            get {
                return ResourceManager.GetString("SATURDAY", resourceCulture);
            }
        }
        
        public static  string SAVE {
            get {
                return ResourceManager.GetString("SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// SAVE_AMP_SIGN_OUT and SAVE_SIGN_OUT are two keys with two entries. Changing the text
        /// under one does not affect the other.
        /// </summary>
        public static  string SAVE_AMP_SIGN_OUT {
            get {
                return ResourceManager.GetString("SAVE_AMP_SIGN_OUT", resourceCulture);
            }
        }
        
        public static  string SAVE_AND_EXIT {
            get {
                return ResourceManager.GetString("SAVE_AND_EXIT", resourceCulture);
            }
        }
        
        public static  string SAVE_AS_GROUP {
            get {
                return ResourceManager.GetString("SAVE_AS_GROUP", resourceCulture);
            }
        }
        
        public static  string SAVE_AS_STUDENT_GROUP {
            get {
                return ResourceManager.GetString("SAVE_AS_STUDENT_GROUP", resourceCulture);
            }
        }
        
        public static  string SAVE_AS_TEMPLATE {
            get {
                return ResourceManager.GetString("SAVE_AS_TEMPLATE", resourceCulture);
            }
        }
        
        public static  string SAVE_BATCH_FAILED {
            get {
                return ResourceManager.GetString("SAVE_BATCH_FAILED", resourceCulture);
            }
        }
        
        public static  string SAVE_CHANGES {
            get {
                return ResourceManager.GetString("SAVE_CHANGES", resourceCulture);
            }
        }
        
        public static  string SAVE_COMMENTS {
            get {
                return ResourceManager.GetString("SAVE_COMMENTS", resourceCulture);
            }
        }
        
        public static  string SAVE_COURSE {
            get {
                return ResourceManager.GetString("SAVE_COURSE", resourceCulture);
            }
        }
        
        public static  string SAVE_FAILED {
            get {
                return ResourceManager.GetString("SAVE_FAILED", resourceCulture);
            }
        }
        
        public static  string SAVE_FAILED_INVALID_CONTACTS {
            get {
                return ResourceManager.GetString("SAVE_FAILED_INVALID_CONTACTS", resourceCulture);
            }
        }
        
        public static  string SAVE_GPA_CALCULATION {
            get {
                return ResourceManager.GetString("SAVE_GPA_CALCULATION", resourceCulture);
            }
        }
        
        public static  string SAVE_GROUP_AS {
            get {
                return ResourceManager.GetString("SAVE_GROUP_AS", resourceCulture);
            }
        }
        
        public static  string SAVE_GROUP_AS_TEMPLATE {
            get {
                return ResourceManager.GetString("SAVE_GROUP_AS_TEMPLATE", resourceCulture);
            }
        }
        
        public static  string SAVE_INSTITUTIONS {
            get {
                return ResourceManager.GetString("SAVE_INSTITUTIONS", resourceCulture);
            }
        }
        
        public static  string SAVE_MAPPING {
            get {
                return ResourceManager.GetString("SAVE_MAPPING", resourceCulture);
            }
        }
        
        public static  string SAVE_PAYMENT_METHOD {
            get {
                return ResourceManager.GetString("SAVE_PAYMENT_METHOD", resourceCulture);
            }
        }
        
        public static  string SAVE_SELECTED_STUDENTS {
            get {
                return ResourceManager.GetString("SAVE_SELECTED_STUDENTS", resourceCulture);
            }
        }
        
        public static  string SAVE_SIGN_OUT {
            get {
                return ResourceManager.GetString("SAVE_SIGN_OUT", resourceCulture);
            }
        }
        
        public static  string SAVE_THE_CURRENT_VIEW {
            get {
                return ResourceManager.GetString("SAVE_THE_CURRENT_VIEW", resourceCulture);
            }
        }
        
        public static  string SAVE_THIS_STUDENT_AS_INTERNATIONAL_BEFORE_ADDING_DEPENDENTS {
            get {
                return ResourceManager.GetString("SAVE_THIS_STUDENT_AS_INTERNATIONAL_BEFORE_ADDING_DEPENDENTS", resourceCulture);
            }
        }
        
        public static  string SAVE_TO_CONTINUE_LATER {
            get {
                return ResourceManager.GetString("SAVE_TO_CONTINUE_LATER", resourceCulture);
            }
        }
        
        public static  string SAVE_UPDATE {
            get {
                return ResourceManager.GetString("SAVE_UPDATE", resourceCulture);
            }
        }
        
        public static  string SAVED {
            get {
                return ResourceManager.GetString("SAVED", resourceCulture);
            }
        }
        
        public static  string SAVED_PAYMENT_METHOD {
            get {
                return ResourceManager.GetString("SAVED_PAYMENT_METHOD", resourceCulture);
            }
        }
        
        public static  string SAVED_PAYMENT_METHODS {
            get {
                return ResourceManager.GetString("SAVED_PAYMENT_METHODS", resourceCulture);
            }
        }
        
        public static  string SAVED_VIEW {
            get {
                return ResourceManager.GetString("SAVED_VIEW", resourceCulture);
            }
        }
        
        public static  string SAVING {
            get {
                return ResourceManager.GetString("SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        /// SAVING_P reads its own entry, separate from SAVING just above. Nothing in the getter
        /// builds one from the other.
        /// </summary>
        public static  string SAVING_P {
            get {
                return ResourceManager.GetString("SAVING_P", resourceCulture);
            }
        }
        
        public static  string SAVING_YOUR_OWN_USER_RECORD_WILL_RESULT_IN_A_PAGE_RELOAD {
            get {
                return ResourceManager.GetString("SAVING_YOUR_OWN_USER_RECORD_WILL_RESULT_IN_A_PAGE_RELOAD", resourceCulture);
            }
        }
        
        public static  string SCHEDULE {
            get {
                return ResourceManager.GetString("SCHEDULE", resourceCulture);
            }
        }
        
        public static  string SCHEDULE_EVENT {
            get {
                return ResourceManager.GetString("SCHEDULE_EVENT", resourceCulture);
            }
        }
        
        public static  string SCHEDULE_NAME {
            get {
                return ResourceManager.GetString("SCHEDULE_NAME", resourceCulture);
            }
        }
        
        public static  string SCHEDULE_TEMPLATE {
            get {
                return ResourceManager.GetString("SCHEDULE_TEMPLATE", resourceCulture);
            }
        }
        
        public static  string SCHEDULE_TEMPLATE_OPTIONAL {
            get {
                return ResourceManager.GetString("SCHEDULE_TEMPLATE_OPTIONAL", resourceCulture);
            }
        }
        
        public static  string SCHEDULE_TIMES {
            get {
                return ResourceManager.GetString("SCHEDULE_TIMES", resourceCulture);
            }
        }
        
        public static  string SCHEDULED {
            get {
                return ResourceManager.GetString("SCHEDULED", resourceCulture);
            }
        }
        
        public static  string SCHEDULED_AND_PLANNED_TERMS {
            get {
                return ResourceManager.GetString("SCHEDULED_AND_PLANNED_TERMS", resourceCulture);
            }
        }
        
        public static  string SCHEDULED_COURSE_SECTIONS {
            get {
                return ResourceManager.GetString("SCHEDULED_COURSE_SECTIONS", resourceCulture);
            }
        }
        
        public static  string SCHEDULED_DATE {
            get {
                return ResourceManager.GetString("SCHEDULED_DATE", resourceCulture);
            }
        }
        
        public static  string SCHEDULED_DISBURSEMENT_STUDENT_PAYMENT_PLAN {
            get {
                return ResourceManager.GetString("SCHEDULED_DISBURSEMENT_STUDENT_PAYMENT_PLAN", resourceCulture);
            }
        }
        
        public static  string SCHEDULED_DISBURSEMENTS {
            get {
                return ResourceManager.GetString("SCHEDULED_DISBURSEMENTS", resourceCulture);
            }
        }
        
        public static  string SCHEDULED_FALL {
            get {
                return ResourceManager.GetString("SCHEDULED_FALL", resourceCulture);
            }
        }
        
        public static  string SCHEDULED_FUNDS_OVERDUE {
            get {
                return ResourceManager.GetString("SCHEDULED_FUNDS_OVERDUE", resourceCulture);
            }
        }
        
        public static  string SCHEDULED_FUNDS_OVERDUE_DETAILS {
            get {
                return ResourceManager.GetString("SCHEDULED_FUNDS_OVERDUE_DETAILS", resourceCulture);
            }
        }
        
        public static  string SCHEDULED_REFUNDS {
            get {
                return ResourceManager.GetString("SCHEDULED_REFUNDS", resourceCulture);
            }
        }
        
        /// <summary>
        /// SCHEDULEDDATE and SCHEDULED_DATE differ only by an underscore but are different key
        /// strings, so each resolves to its own entry.
        /// </summary>
        public static  string SCHEDULEDDATE {
            get {
                return ResourceManager.GetString("SCHEDULEDDATE", resourceCulture);
            }
        }
        
        public static  string SCHEDULING {
            get {
                return ResourceManager.GetString("SCHEDULING", resourceCulture);
            }
        }
        
        public static  string SCHEDULING_TEMPLATE {
            get {
                return ResourceManager.GetString("SCHEDULING_TEMPLATE", resourceCulture);
            }
        }
        
        public static  string SCHEDULING_TEMPLATES {
            get {
                return ResourceManager.GetString("SCHEDULING_TEMPLATES", resourceCulture);
            }
        }
        
        public static  string SCHOOL {
            get {
                return ResourceManager.GetString("SCHOOL", resourceCulture);
            }
        }
        
        public static  string SCHOOL_CODE {
            get {
                return ResourceManager.GetString("SCHOOL_CODE", resourceCulture);
            }
        }
        
        public static  string SCHOOL_COLLEGE {
            get {
                return ResourceManager.GetString("SCHOOL_COLLEGE", resourceCulture);
            }
        }
        
        public static  string SCHOOL_CONFIGURATION {
            get {
                return ResourceManager.GetString("SCHOOL_CONFIGURATION", resourceCulture);
            }
        }
        
        public static  string SCHOOL_EMAIL {
            get {
                return ResourceManager.GetString("SCHOOL_EMAIL", resourceCulture);
            }
        }
        
        public static  string SCHOOL_EMAIL_ADDRESS {
            get {
                return ResourceManager.GetString("SCHOOL_EMAIL_ADDRESS", resourceCulture);
            }
        }
        
        public static  string SCHOOL_EMPLOYEMENT_FUND {
            get {
                return ResourceManager.GetString("SCHOOL_EMPLOYEMENT_FUND", resourceCulture);
            }
        }
        
        public static  string SCHOOL_FUND_TYPE {
            get {
                return ResourceManager.GetString("SCHOOL_FUND_TYPE", resourceCulture);
            }
        }
        
        public static  string SCHOOL_NAME {
            get {
                return ResourceManager.GetString("SCHOOL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last entry in this part of the class. A key added after it in alphabetical
        /// order would follow it here, with its own property name and matching literal.
        /// </summary>
        public static  string SCHOOL_REVIEW {
            get {
                return ResourceManager.GetString("SCHOOL_REVIEW", resourceCulture);
            }
        }
    }
}
