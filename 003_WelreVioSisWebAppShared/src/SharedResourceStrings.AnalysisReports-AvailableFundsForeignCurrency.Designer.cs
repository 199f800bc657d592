namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {
        
        public static string ANALYSIS_REPORTS {
            get {
                return ResourceManager.GetString("ANALYSIS_REPORTS", resourceCulture);
            }
        }
        
        public static string AND {
            get {
                return ResourceManager.GetString("AND", resourceCulture);
            }
        }
        
        public static string AND_IS_UNDER_REVIEW {
            get {
                return ResourceManager.GetString("AND_IS_UNDER_REVIEW", resourceCulture);
            }
        }
        
        public static string ANNOUNCEMENT {
            get {
                return ResourceManager.GetString("ANNOUNCEMENT", resourceCulture);
            }
        }
        
        public static string ANNOUNCEMENT_SAVED {
            get {
                return ResourceManager.GetString("ANNOUNCEMENT_SAVED", resourceCulture);
            }
        }
        
        public static string ANNOUNCEMENTS {
            get {
                return ResourceManager.GetString("ANNOUNCEMENTS", resourceCulture);
            }
        }
        
        public static string ANTECIPATED_GRADUATION_DATE {
            get {
                return ResourceManager.GetString("ANTECIPATED_GRADUATION_DATE", resourceCulture);
            }
        }
        
        public static string ANY_OF_THE_FOLLOWING_CONDITIONS {
            get {
                return ResourceManager.GetString("ANY_OF_THE_FOLLOWING_CONDITIONS", resourceCulture);
            }
        }
        
        public static string APARTMENT_UNIT_SUITE_OR_FLOOR {
            get {
                return ResourceManager.GetString("APARTMENT_UNIT_SUITE_OR_FLOOR", resourceCulture);
            }
        }
        
        public static string API_AUTHENTICATION {
            get {
                return ResourceManager.GetString("API_AUTHENTICATION", resourceCulture);
            }
        }
        
        public static string API_CONNECTION_FAILED {
            get {
                return ResourceManager.GetString("API_CONNECTION_FAILED", resourceCulture);
            }
        }
        
        public static string API_INTEGRATION {
            get {
                return ResourceManager.GetString("API_INTEGRATION", resourceCulture);
            }
        }
        
        public static string API_KEY {
            get {
                return ResourceManager.GetString("API_KEY", resourceCulture);
            }
        }
        
        public static string API_KEY_1 {
            get {
                return ResourceManager.GetString("API_KEY_1", resourceCulture);
            }
        }
        
        public static string API_KEY_2 {
            get {
                return ResourceManager.GetString("API_KEY_2", resourceCulture);
            }
        }
        
        public static string API_KEY2 {
            get {
                return ResourceManager.GetString("API_KEY2", resourceCulture);
            }
        }
        
        public static string API_USER {
            get {
                return ResourceManager.GetString("API_USER", resourceCulture);
            }
        }
        
        public static string APP_DATE {
            get {
                return ResourceManager.GetString("APP_DATE", resourceCulture);
            }
        }
        
        public static string APP_STARTED_EMAIL {
            get {
                return ResourceManager.GetString("APP_STARTED_EMAIL", resourceCulture);
            }
        }
        
        public static string APP_SUBMITTED_EMAIL {
            get {
                return ResourceManager.GetString("APP_SUBMITTED_EMAIL", resourceCulture);
            }
        }
        
        public static string APP_SUBMITTED_EMAIL_TEMPLATE {
            get {
                return ResourceManager.GetString("APP_SUBMITTED_EMAIL_TEMPLATE", resourceCulture);
            }
        }
        
        public static string APPEND_TO_GROUP {
            get {
                return ResourceManager.GetString("APPEND_TO_GROUP", resourceCulture);
            }
        }
        
        public static string APPLE_PAY {
            get {
                return ResourceManager.GetString("APPLE_PAY", resourceCulture);
            }
        }
        
        public static string APPLICANT {
            get {
                return ResourceManager.GetString("APPLICANT", resourceCulture);
            }
        }
        
        public static string APPLICANT_ACCEPTED {
            get {
                return ResourceManager.GetString("APPLICANT_ACCEPTED", resourceCulture);
            }
        }
        
        public static string APPLICANT_COUNT {
            get {
                return ResourceManager.GetString("APPLICANT_COUNT", resourceCulture);
            }
        }
        
        public static string APPLICANT_COURSES_DETAILS {
            get {
                return ResourceManager.GetString("APPLICANT_COURSES_DETAILS", resourceCulture);
            }
        }
        
        public static string APPLICANT_COURSES_SAVED {
            get {
                return ResourceManager.GetString("APPLICANT_COURSES_SAVED", resourceCulture);
            }
        }
        
        public static string APPLICANT_CUSTOM_VALUES {
            get {
                return ResourceManager.GetString("APPLICANT_CUSTOM_VALUES", resourceCulture);
            }
        }
        
        public static string APPLICANT_DEPOSITS_AGING {
            get {
                return ResourceManager.GetString("APPLICANT_DEPOSITS_AGING", resourceCulture);
            }
        }
        
        public static string APPLICANT_DETAILS {
            get {
                return ResourceManager.GetString("APPLICANT_DETAILS", resourceCulture);
            }
        }
        
        public static string APPLICANT_DOES_NOT_HAVE_ANY_NOTE {
            get {
                return ResourceManager.GetString("APPLICANT_DOES_NOT_HAVE_ANY_NOTE", resourceCulture);
            }
        }
        
        public static string APPLICANT_EDUCATION {
            get {
                return ResourceManager.GetString("APPLICANT_EDUCATION", resourceCulture);
            }
        }
        
        public static string APPLICANT_EDUCATION_SAVED {
            get {
                return ResourceManager.GetString("APPLICANT_EDUCATION_SAVED", resourceCulture);
            }
        }
        
        public static string APPLICANT_GROUP {
            get {
                return ResourceManager.GetString("APPLICANT_GROUP", resourceCulture);
            }
        }
        
        public static string APPLICANT_GROUPS {
            get {
                return ResourceManager.GetString("APPLICANT_GROUPS", resourceCulture);
            }
        }
        
        public static string APPLICANT_HAS_NOTE_S {
            get {
                return ResourceManager.GetString("APPLICANT_HAS_NOTE_S", resourceCulture);
            }
        }
        
        public static string APPLICANT_INSTITUTIONS {
            get {
                return ResourceManager.GetString("APPLICANT_INSTITUTIONS", resourceCulture);
            }
        }
        
        public static string APPLICANT_NAME {
            get {
                return ResourceManager.GetString("APPLICANT_NAME", resourceCulture);
            }
        }
        
        public static string APPLICANT_NOTE_DETAILS {
            get {
                return ResourceManager.GetString("APPLICANT_NOTE_DETAILS", resourceCulture);
            }
        }
        
        public static string APPLICANT_NOTE_SAVED {
            get {
                return ResourceManager.GetString("APPLICANT_NOTE_SAVED", resourceCulture);
            }
        }
        
        public static string APPLICANT_NOTE_STATUSES {
            get {
                return ResourceManager.GetString("APPLICANT_NOTE_STATUSES", resourceCulture);
            }
        }
        
        public static string APPLICANT_NOTES {
            get {
                return ResourceManager.GetString("APPLICANT_NOTES", resourceCulture);
            }
        }
        
        public static string APPLICANT_PORTAL {
            get {
                return ResourceManager.GetString("APPLICANT_PORTAL", resourceCulture);
            }
        }
        
        public static string APPLICANT_PORTAL_SETTINGS {
            get {
                return ResourceManager.GetString("APPLICANT_PORTAL_SETTINGS", resourceCulture);
            }
        }
        
        public static string APPLICANT_PORTAL_SETTINGS_SAVED {
            get {
                return ResourceManager.GetString("APPLICANT_PORTAL_SETTINGS_SAVED", resourceCulture);
            }
        }
        
        public static string APPLICANT_PORTAL_URL {
            get {
                return ResourceManager.GetString("APPLICANT_PORTAL_URL", resourceCulture);
            }
        }
        
        public static string APPLICANT_PROSPECT {
            get {
                return ResourceManager.GetString("APPLICANT_PROSPECT", resourceCulture);
            }
        }
        
        public static string APPLICANT_SAVED {
            get {
                return ResourceManager.GetString("APPLICANT_SAVED", resourceCulture);
            }
        }
        
        public static string APPLICANT_STATUS {
            get {
                return ResourceManager.GetString("APPLICANT_STATUS", resourceCulture);
            }
        }
        
        public static string APPLICANT_STATUS_CHANGES {
            get {
                return ResourceManager.GetString("APPLICANT_STATUS_CHANGES", resourceCulture);
            }
        }
        
        public static string APPLICANT_STATUS_CONFIGURATION {
            get {
                return ResourceManager.GetString("APPLICANT_STATUS_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string APPLICANT_STATUSES {
            get {
                return ResourceManager.GetString("APPLICANT_STATUSES", resourceCulture);
            }
        }
        
        public static string APPLICANT_TRANSFER_COURSE {
            get {
                return ResourceManager.GetString("APPLICANT_TRANSFER_COURSE", resourceCulture);
            }
        }
        
        public static string APPLICANT_TRANSFER_COURSE_DETAILS {
            get {
                return ResourceManager.GetString("APPLICANT_TRANSFER_COURSE_DETAILS", resourceCulture);
            }
        }
        
        public static string APPLICANT_TYPE {
            get {
                return ResourceManager.GetString("APPLICANT_TYPE", resourceCulture);
            }
        }
        
        public static string APPLICANT_TYPES {
            get {
                return ResourceManager.GetString("APPLICANT_TYPES", resourceCulture);
            }
        }
        
        public static string APPLICANT_VALUES_SAVED {
            get {
                return ResourceManager.GetString("APPLICANT_VALUES_SAVED", resourceCulture);
            }
        }
        
        public static string APPLICANTS {
            get {
                return ResourceManager.GetString("APPLICANTS", resourceCulture);
            }
        }
        
        public static string APPLICANTS_BY_STATUS {
            get {
                return ResourceManager.GetString("APPLICANTS_BY_STATUS", resourceCulture);
            }
        }
        
        public static string APPLICATION {
            get {
                return ResourceManager.GetString("APPLICATION", resourceCulture);
            }
        }
        
        public static string APPLICATION_ACCEPTANCE_FAILED {
            get {
                return ResourceManager.GetString("APPLICATION_ACCEPTANCE_FAILED", resourceCulture);
            }
        }
        
        public static string APPLICATION_CONFIGURATION {
            get {
                return ResourceManager.GetString("APPLICATION_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string APPLICATION_DATE {
            get {
                return ResourceManager.GetString("APPLICATION_DATE", resourceCulture);
            }
        }
        
        public static string APPLICATION_DEFINITION_SAVED {
            get {
                return ResourceManager.GetString("APPLICATION_DEFINITION_SAVED", resourceCulture);
            }
        }
        
        public static string APPLICATION_EXCEPTION {
            get {
                return ResourceManager.GetString("APPLICATION_EXCEPTION", resourceCulture);
            }
        }
        
        public static string APPLICATION_FEE_AMOUNT {
            get {
                return ResourceManager.GetString("APPLICATION_FEE_AMOUNT", resourceCulture);
            }
        }
        
        public static string APPLICATION_FEE_REQUIRED {
            get {
                return ResourceManager.GetString("APPLICATION_FEE_REQUIRED", resourceCulture);
            }
        }
        
        public static string APPLICATION_FEE_TRANSACTION {
            get {
                return ResourceManager.GetString("APPLICATION_FEE_TRANSACTION", resourceCulture);
            }
        }
        
        public static string APPLICATION_FIELD_DETAILS {
            get {
                return ResourceManager.GetString("APPLICATION_FIELD_DETAILS", resourceCulture);
            }
        }
        
        public static string APPLICATION_FIELDS {
            get {
                return ResourceManager.GetString("APPLICATION_FIELDS", resourceCulture);
            }
        }
        
        public static string APPLICATION_FOR_ADMISSION {
            get {
                return ResourceManager.GetString("APPLICATION_FOR_ADMISSION", resourceCulture);
            }
        }
        
        public static string APPLICATION_FOR_ADMISSIONS {
            get {
                return ResourceManager.GetString("APPLICATION_FOR_ADMISSIONS", resourceCulture);
            }
        }
        
        public static string APPLICATION_INSTRUCTIONS {
            get {
                return ResourceManager.GetString("APPLICATION_INSTRUCTIONS", resourceCulture);
            }
        }
        
        public static string APPLICATION_MODULES_AMP_INSTITUTIONS {
            get {
                return ResourceManager.GetString("APPLICATION_MODULES_AMP_INSTITUTIONS", resourceCulture);
            }
        }
        
        public static string APPLICATION_MODULES_INSTITUTIONS {
            get {
                return ResourceManager.GetString("APPLICATION_MODULES_INSTITUTIONS", resourceCulture);
            }
        }
        
        public static string APPLICATION_PAGE_DETAILS {
            get {
                return ResourceManager.GetString("APPLICATION_PAGE_DETAILS", resourceCulture);
            }
        }
        
        public static string APPLICATION_PAGE_SAVED {
            get {
                return ResourceManager.GetString("APPLICATION_PAGE_SAVED", resourceCulture);
            }
        }
        
        public static string APPLICATION_PAGES {
            get {
                return ResourceManager.GetString("APPLICATION_PAGES", resourceCulture);
            }
        }
        
        public static string APPLICATION_PAYMENTS {
            get {
                return ResourceManager.GetString("APPLICATION_PAYMENTS", resourceCulture);
            }
        }
        
        public static string APPLICATION_PORTAL_INTEGRATION {
            get {
                return ResourceManager.GetString("APPLICATION_PORTAL_INTEGRATION", resourceCulture);
            }
        }
        
        public static string APPLICATION_READY {
            get {
                return ResourceManager.GetString("APPLICATION_READY", resourceCulture);
            }
        }
        
        public static string APPLICATION_REVIEW {
            get {
                return ResourceManager.GetString("APPLICATION_REVIEW", resourceCulture);
            }
        }
        
        public static string APPLICATION_SAVED {
            get {
                return ResourceManager.GetString("APPLICATION_SAVED", resourceCulture);
            }
        }
        
        public static string APPLICATION_SENT_TO_FINANCIAL_AID {
            get {
                return ResourceManager.GetString("APPLICATION_SENT_TO_FINANCIAL_AID", resourceCulture);
            }
        }
        
        public static string APPLICATION_STARTED_DATE {
            get {
                return ResourceManager.GetString("APPLICATION_STARTED_DATE", resourceCulture);
            }
        }
        
        public static string APPLICATION_STATUS_CHANGE_FAILED {
            get {
                return ResourceManager.GetString("APPLICATION_STATUS_CHANGE_FAILED", resourceCulture);
            }
        }
        
        public static string APPLICATION_STATUS_CHANGED_TO_REJECTED {
            get {
                return ResourceManager.GetString("APPLICATION_STATUS_CHANGED_TO_REJECTED", resourceCulture);
            }
        }
        
        public static string APPLICATION_SUBMIT_DEFAULT_STATUS {
            get {
                return ResourceManager.GetString("APPLICATION_SUBMIT_DEFAULT_STATUS", resourceCulture);
            }
        }
        
        public static string APPLICATION_SUBMITTED {
            get {
                return ResourceManager.GetString("APPLICATION_SUBMITTED", resourceCulture);
            }
        }
        
        public static string APPLICATION_USERS_DOMAIN {
            get {
                return ResourceManager.GetString("APPLICATION_USERS_DOMAIN", resourceCulture);
            }
        }
        
        public static string APPLICATIONS {
            get {
                return ResourceManager.GetString("APPLICATIONS", resourceCulture);
            }
        }
        
        public static string APPLIES_TO {
            get {
                return ResourceManager.GetString("APPLIES_TO", resourceCulture);
            }
        }
        
        public static string APPLY {
            get {
                return ResourceManager.GetString("APPLY", resourceCulture);
            }
        }
        
        public static string APPLY_AMP_IMPORT {
            get {
                return ResourceManager.GetString("APPLY_AMP_IMPORT", resourceCulture);
            }
        }
        
        public static string APPLY_HOLD {
            get {
                return ResourceManager.GetString("APPLY_HOLD", resourceCulture);
            }
        }
        
        public static string APPLY_IMPORT {
            get {
                return ResourceManager.GetString("APPLY_IMPORT", resourceCulture);
            }
        }
        
        public static string APPLY_PENDING_CHANGES {
            get {
                return ResourceManager.GetString("APPLY_PENDING_CHANGES", resourceCulture);
            }
        }
        
        public static string APPLY_TEMPLATE {
            get {
                return ResourceManager.GetString("APPLY_TEMPLATE", resourceCulture);
            }
        }
        
        public static string APPLY_TO {
            get {
                return ResourceManager.GetString("APPLY_TO", resourceCulture);
            }
        }
        
        public static string APPROVE {
            get {
                return ResourceManager.GetString("APPROVE", resourceCulture);
            }
        }
        
        public static string APPROVE_DOCUMENT {
            get {
                return ResourceManager.GetString("APPROVE_DOCUMENT", resourceCulture);
            }
        }
        
        public static string APPROVED {
            get {
                return ResourceManager.GetString("APPROVED", resourceCulture);
            }
        }
        
        public static string APPROVED_PENDING_NEW_START {
            get {
                return ResourceManager.GetString("APPROVED_PENDING_NEW_START", resourceCulture);
            }
        }
        
        public static string APPROVED_PRIOR_TO_AWARD_YEAR_UPDATES {
            get {
                return ResourceManager.GetString("APPROVED_PRIOR_TO_AWARD_YEAR_UPDATES", resourceCulture);
            }
        }
        
        public static string APPROVED_PRIOR_TO_DAYS {
            get {
                return ResourceManager.GetString("APPROVED_PRIOR_TO_DAYS", resourceCulture);
            }
        }
        
        public static string APPROVED_READY_TO_BE_ORIGINATED {
            get {
                return ResourceManager.GetString("APPROVED_READY_TO_BE_ORIGINATED", resourceCulture);
            }
        }
        
        public static string APPROVED_READY_TO_BE_ORIGINIATED {
            get {
                return ResourceManager.GetString("APPROVED_READY_TO_BE_ORIGINIATED", resourceCulture);
            }
        }
        
        public static string ARE_ELIGIBLE_TO_BE_SENT_TO_THE_STUDENT {
            get {
                return ResourceManager.GetString("ARE_ELIGIBLE_TO_BE_SENT_TO_THE_STUDENT", resourceCulture);
            }
        }
        
        public static string ARE_LOANS_EXPECTED {
            get {
                return ResourceManager.GetString("ARE_LOANS_EXPECTED", resourceCulture);
            }
        }
        
        public static string ARE_LOANS_TO_BE_AWARDED {
            get {
                return ResourceManager.GetString("ARE_LOANS_TO_BE_AWARDED", resourceCulture);
            }
        }
        
        public static string ARE_YOU_SURE {
            get {
                return ResourceManager.GetString("ARE_YOU_SURE", resourceCulture);
            }
        }
        
        public static string ARE_YOU_SURE__ {
            get {
                return ResourceManager.GetString("ARE_YOU_SURE_?", resourceCulture);
            }
        }
        
        public static string ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_FILE {
            get {
                return ResourceManager.GetString("ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_FILE", resourceCulture);
            }
        }
        
        public static string ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_DASHBOARD {
            get {
                return ResourceManager.GetString("ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_DASHBOARD", resourceCulture);
            }
        }
        
        public static string ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_ITEM {
            get {
                return ResourceManager.GetString("ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_ITEM", resourceCulture);
            }
        }
        
        public static string ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PROCESS {
            get {
                return ResourceManager.GetString("ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PROCESS", resourceCulture);
            }
        }
        
        public static string ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_RECORD {
            get {
                return ResourceManager.GetString("ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_RECORD", resourceCulture);
            }
        }
        
        public static string ARE_YOU_SURE_YOU_WANT_TO_END_THIS_PROCESS {
            get {
                return ResourceManager.GetString("ARE_YOU_SURE_YOU_WANT_TO_END_THIS_PROCESS", resourceCulture);
            }
        }
        
        public static string ARE_YOU_SURE_YOU_WANT_TO_PROCESS_THIS_DATABASE_THIS_ACTION_CANNOT_BE_REVERSED {
            get {
                return ResourceManager.GetString("ARE_YOU_SURE_YOU_WANT_TO_PROCESS_THIS_DATABASE_THIS_ACTION_CANNOT_BE_REVERSED", resourceCulture);
            }
        }
        
        public static string ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THIS_GRADE {
            get {
                return ResourceManager.GetString("ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THIS_GRADE", resourceCulture);
            }
        }
        
        public static string AREA {
            get {
                return ResourceManager.GetString("AREA", resourceCulture);
            }
        }
        
        public static string AREA_NAME {
            get {
                return ResourceManager.GetString("AREA_NAME", resourceCulture);
            }
        }
        
        public static string AS_OF {
            get {
                return ResourceManager.GetString("AS_OF", resourceCulture);
            }
        }
        
        public static string AS_OF_DATE {
            get {
                return ResourceManager.GetString("AS_OF_DATE", resourceCulture);
            }
        }
        
        public static string ASIAN {
            get {
                return ResourceManager.GetString("ASIAN", resourceCulture);
            }
        }
        
        public static string ASSIGN {
            get {
                return ResourceManager.GetString("ASSIGN", resourceCulture);
            }
        }
        
        public static string ASSIGN_ADVISOR {
            get {
                return ResourceManager.GetString("ASSIGN_ADVISOR", resourceCulture);
            }
        }
        
        public static string ASSIGN_APPLICANT_S_ADVISOR {
            get {
                return ResourceManager.GetString("ASSIGN_APPLICANT_S_ADVISOR", resourceCulture);
            }
        }
        
        public static string ASSIGNED_COURSES {
            get {
                return ResourceManager.GetString("ASSIGNED_COURSES", resourceCulture);
            }
        }
        
        public static string ASSIGNED_DESIGNATIONS_AND_HONORS {
            get {
                return ResourceManager.GetString("ASSIGNED_DESIGNATIONS_AND_HONORS", resourceCulture);
            }
        }
        
        public static string ASSIGNING_DESIGNATION_WILL_INCLUDE_A_DEGREE {
            get {
                return ResourceManager.GetString("ASSIGNING_DESIGNATION_WILL_INCLUDE_A_DEGREE", resourceCulture);
            }
        }
        
        public static string ASSIGNMENT_DUE_TODAY {
            get {
                return ResourceManager.GetString("ASSIGNMENT_DUE_TODAY", resourceCulture);
            }
        }
        
        public static string ASSIGNMENT_GRADES {
            get {
                return ResourceManager.GetString("ASSIGNMENT_GRADES", resourceCulture);
            }
        }
        
        public static string ASSIGNMENTS {
            get {
                return ResourceManager.GetString("ASSIGNMENTS", resourceCulture);
            }
        }
        
        public static string ASSOCIATE_S_DEGREE {
            get {
                return ResourceManager.GetString("ASSOCIATE_S_DEGREE", resourceCulture);
            }
        }
        
        public static string ASSOCIATED_COURSE {
            get {
                return ResourceManager.GetString("ASSOCIATED_COURSE", resourceCulture);
            }
        }
        
        public static string ASSOCIATED_PROGRAMS {
            get {
                return ResourceManager.GetString("ASSOCIATED_PROGRAMS", resourceCulture);
            }
        }
        
        public static string ASSOCIATED_STATUSES {
            get {
                return ResourceManager.GetString("ASSOCIATED_STATUSES", resourceCulture);
            }
        }
        
        public static string ASYNCHRONOUS_ONLINE {
            get {
                return ResourceManager.GetString("ASYNCHRONOUS_ONLINE", resourceCulture);
            }
        }
        
        public static string AT_HOME {
            get {
                return ResourceManager.GetString("AT_HOME", resourceCulture);
            }
        }
        
        public static string AT_LEAST_ONE_STUDENT_MUST_BE_SELECTED {
            get {
                return ResourceManager.GetString("AT_LEAST_ONE_STUDENT_MUST_BE_SELECTED", resourceCulture);
            }
        }
        
        public static string AT_STATUS {
            get {
                return ResourceManager.GetString("AT_STATUS", resourceCulture);
            }
        }
        
        public static string AT_WHICH_POINT_IN_THE_PROCESS_IS_THIS_DOCUMENT_REQUIRED {
            get {
                return ResourceManager.GetString("AT_WHICH_POINT_IN_THE_PROCESS_IS_THIS_DOCUMENT_REQUIRED", resourceCulture);
            }
        }
        
        public static string ATM_CARD {
            get {
                return ResourceManager.GetString("ATM_CARD", resourceCulture);
            }
        }
        
        public static string ATTACH_THIS_PDF {
            get {
                return ResourceManager.GetString("ATTACH_THIS_PDF", resourceCulture);
            }
        }
        
        public static string ATTEMPT_NUMBER {
            get {
                return ResourceManager.GetString("ATTEMPT_NUMBER", resourceCulture);
            }
        }
        
        public static string ATTEMPTED {
            get {
                return ResourceManager.GetString("ATTEMPTED", resourceCulture);
            }
        }
        
        public static string ATTEMPTS_ALLOWED {
            get {
                return ResourceManager.GetString("ATTEMPTS_ALLOWED", resourceCulture);
            }
        }
        
        public static string ATTENDANCE {
            get {
                return ResourceManager.GetString("ATTENDANCE", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_DATE {
            get {
                return ResourceManager.GetString("ATTENDANCE_DATE", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_DATE_TIME {
            get {
                return ResourceManager.GetString("ATTENDANCE_DATE_TIME", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_DETAIL {
            get {
                return ResourceManager.GetString("ATTENDANCE_DETAIL", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_DETAILS {
            get {
                return ResourceManager.GetString("ATTENDANCE_DETAILS", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_ENTRY {
            get {
                return ResourceManager.GetString("ATTENDANCE_ENTRY", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_FAILED_MESSAGE {
            get {
                return ResourceManager.GetString("ATTENDANCE_FAILED_MESSAGE", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_HOURS {
            get {
                return ResourceManager.GetString("ATTENDANCE_HOURS", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_NOT_POSTED {
            get {
                return ResourceManager.GetString("ATTENDANCE_NOT_POSTED", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_PARTIALLY_POSTED {
            get {
                return ResourceManager.GetString("ATTENDANCE_PARTIALLY_POSTED", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_POSTED {
            get {
                return ResourceManager.GetString("ATTENDANCE_POSTED", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_POSTED_LABEL {
            get {
                return ResourceManager.GetString("ATTENDANCE_POSTED_LABEL", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_RECORDING {
            get {
                return ResourceManager.GetString("ATTENDANCE_RECORDING", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_ROSTER {
            get {
                return ResourceManager.GetString("ATTENDANCE_ROSTER", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_ROSTER_ATTENDANCEROSTER {
            get {
                return ResourceManager.GetString("ATTENDANCE_ROSTER_ATTENDANCEROSTER", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_SAVED {
            get {
                return ResourceManager.GetString("ATTENDANCE_SAVED", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_STATUS {
            get {
                return ResourceManager.GetString("ATTENDANCE_STATUS", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_SUMMARY {
            get {
                return ResourceManager.GetString("ATTENDANCE_SUMMARY", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_TRACKING {
            get {
                return ResourceManager.GetString("ATTENDANCE_TRACKING", resourceCulture);
            }
        }
        
        public static string ATTENDANCE_TRACKING_ATTENDANCE {
            get {
                return ResourceManager.GetString("ATTENDANCE_TRACKING_ATTENDANCE", resourceCulture);
            }
        }
        
        public static string ATTENDANCEDATE {
            get {
                return ResourceManager.GetString("ATTENDANCEDATE", resourceCulture);
            }
        }
        
        public static string ATTENDANCEMODIFIEDSAVED {
            get {
                return ResourceManager.GetString("ATTENDANCEMODIFIEDSAVED", resourceCulture);
            }
        }
        
        public static string ATTENDANCES_POSTED_MESSAGE {
            get {
                return ResourceManager.GetString("ATTENDANCES_POSTED_MESSAGE", resourceCulture);
            }
        }
        
        public static string ATTENDED {
            get {
                return ResourceManager.GetString("ATTENDED", resourceCulture);
            }
        }
        
        public static string ATTRIBUTE_SAVED {
            get {
                return ResourceManager.GetString("ATTRIBUTE_SAVED", resourceCulture);
            }
        }
        
        public static string ATTRIBUTES {
            get {
                return ResourceManager.GetString("ATTRIBUTES", resourceCulture);
            }
        }
        
        public static string AUDIT {
            get {
                return ResourceManager.GetString("AUDIT", resourceCulture);
            }
        }
        
        public static string AUTO_ASSIGN_ADMISSIONS_ADVISOR {
            get {
                return ResourceManager.GetString("AUTO_ASSIGN_ADMISSIONS_ADVISOR", resourceCulture);
            }
        }
        
        public static string AUTO_ASSOCIATED {
            get {
                return ResourceManager.GetString("AUTO_ASSOCIATED", resourceCulture);
            }
        }
        
        public static string AUTO_CANCEL_ON_DROP_WITHDRAWN {
            get {
                return ResourceManager.GetString("AUTO_CANCEL_ON_DROP_WITHDRAWN", resourceCulture);
            }
        }
        
        public static string AUTOMATE_THE_EXPORTING_OF_TRANSACTIONS_TO_THE_GENERAL_LEDGER {
            get {
                return ResourceManager.GetString("AUTOMATE_THE_EXPORTING_OF_TRANSACTIONS_TO_THE_GENERAL_LEDGER", resourceCulture);
            }
        }
        
        public static string AUTOMATED_PROCESS_FOR_POSTING_NEW_TRANSACTIONS_FOR_COURSE_REGISTRATION {
            get {
                return ResourceManager.GetString("AUTOMATED_PROCESS_FOR_POSTING_NEW_TRANSACTIONS_FOR_COURSE_REGISTRATION", resourceCulture);
            }
        }
        
        public static string AUTOMATED_PROCESS_FREQUENCY {
            get {
                return ResourceManager.GetString("AUTOMATED_PROCESS_FREQUENCY", resourceCulture);
            }
        }
        
        public static string AVAILABILITY {
            get {
                return ResourceManager.GetString("AVAILABILITY", resourceCulture);
            }
        }
        
        public static string AVAILABLE {
            get {
                return ResourceManager.GetString("AVAILABLE", resourceCulture);
            }
        }
        
        public static string AVAILABLE_ACTIONS {
            get {
                return ResourceManager.GetString("AVAILABLE_ACTIONS", resourceCulture);
            }
        }
        
        public static string AVAILABLE_FUNDS_FOREIGN_CURRENCY {
            get {
                return ResourceManager.GetString("AVAILABLE_FUNDS_FOREIGN_CURRENCY", resourceCulture);
            }
        }
    }
}
