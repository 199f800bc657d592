namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings
    {
        public static string ADD_NEW_APPLICANT_NOTE {
            get {
                return ResourceManager.GetString("ADD_NEW_APPLICANT_NOTE", resourceCulture);
            }
        }

        public static string ADD_NEW_COUNTY {
            get {
                return ResourceManager.GetString("ADD_NEW_COUNTY", resourceCulture);
            }
        }
        
        public static string ADD_NEW_COURSE {
            get {
                return ResourceManager.GetString("ADD_NEW_COURSE", resourceCulture);
            }
        }
        
        public static string ADD_NEW_DASHBOARD {
            get {
                return ResourceManager.GetString("ADD_NEW_DASHBOARD", resourceCulture);
            }
        }
        
        public static string ADD_NEW_ENROLLMENT {
            get {
                return ResourceManager.GetString("ADD_NEW_ENROLLMENT", resourceCulture);
            }
        }
        
        public static string ADD_NEW_ENROLLMENT_FAILED {
            get {
                return ResourceManager.GetString("ADD_NEW_ENROLLMENT_FAILED", resourceCulture);
            }
        }
        
        public static string ADD_NEW_HOLD {
            get {
                return ResourceManager.GetString("ADD_NEW_HOLD", resourceCulture);
            }
        }
        
        public static string ADD_NEW_LOCATION {
            get {
                return ResourceManager.GetString("ADD_NEW_LOCATION", resourceCulture);
            }
        }
        
        public static string ADD_NEW_MUNICIPALITY {
            get {
                return ResourceManager.GetString("ADD_NEW_MUNICIPALITY", resourceCulture);
            }
        }
        
        public static string ADD_NEW_NOTE {
            get {
                return ResourceManager.GetString("ADD_NEW_NOTE", resourceCulture);
            }
        }
        
        public static string ADD_NEW_PAYMENT_PLAN {
            get {
                return ResourceManager.GetString("ADD_NEW_PAYMENT_PLAN", resourceCulture);
            }
        }
        
        public static string ADD_NEW_PAYMENT_PLAN_TEMPLATE {
            get {
                return ResourceManager.GetString("ADD_NEW_PAYMENT_PLAN_TEMPLATE", resourceCulture);
            }
        }
        
        public static string ADD_NEW_PROSPECT {
            get {
                return ResourceManager.GetString("ADD_NEW_PROSPECT", resourceCulture);
            }
        }
        
        public static string ADD_NEW_RECORD {
            get {
                return ResourceManager.GetString("ADD_NEW_RECORD", resourceCulture);
            }
        }
        
        public static string ADD_NEW_REPORT_CARD_PROCESS {
            get {
                return ResourceManager.GetString("ADD_NEW_REPORT_CARD_PROCESS", resourceCulture);
            }
        }
        
        public static string ADD_NEW_REPORT_TO_DASHBOARD {
            get {
                return ResourceManager.GetString("ADD_NEW_REPORT_TO_DASHBOARD", resourceCulture);
            }
        }
        
        public static string ADD_NEW_STATE_BOARD_ATTENDANCE_REPORT {
            get {
                return ResourceManager.GetString("ADD_NEW_STATE_BOARD_ATTENDANCE_REPORT", resourceCulture);
            }
        }
        
        public static string ADD_NEW_STUDENT {
            get {
                return ResourceManager.GetString("ADD_NEW_STUDENT", resourceCulture);
            }
        }
        
        public static string ADD_NEW_TRANSACTION {
            get {
                return ResourceManager.GetString("ADD_NEW_TRANSACTION", resourceCulture);
            }
        }

        public static string ADD_NEW_TRANSACTION_CODE {
            get {
                return ResourceManager.GetString("ADD_NEW_TRANSACTION_CODE", resourceCulture);
            }
        }

        public static string ADD_OBJECTS {
            get {
                return ResourceManager.GetString("ADD_OBJECTS", resourceCulture);
            }
        }

        public static string ADD_PAYMENT {
            get {
                return ResourceManager.GetString("ADD_PAYMENT", resourceCulture);
            }
        }
        
        public static string ADD_PAYMENTS {
            get {
                return ResourceManager.GetString("ADD_PAYMENTS", resourceCulture);
            }
        }
        
        public static string ADD_PERIOD_ENDS {
            get {
                return ResourceManager.GetString("ADD_PERIOD_ENDS", resourceCulture);
            }
        }
        
        public static string ADD_PREVIOUS_GRADE {
            get {
                return ResourceManager.GetString("ADD_PREVIOUS_GRADE", resourceCulture);
            }
        }
        
        public static string ADD_PROSPECT {
            get {
                return ResourceManager.GetString("ADD_PROSPECT", resourceCulture);
            }
        }
        
        public static string ADD_REPORT {
            get {
                return ResourceManager.GetString("ADD_REPORT", resourceCulture);
            }
        }
        
        public static string ADD_REVIEW {
            get {
                return ResourceManager.GetString("ADD_REVIEW", resourceCulture);
            }
        }
        
        public static string ADD_ROOM {
            get {
                return ResourceManager.GetString("ADD_ROOM", resourceCulture);
            }
        }
        
        public static string ADD_RULE {
            get {
                return ResourceManager.GetString("ADD_RULE", resourceCulture);
            }
        }
        
        public static string ADD_SEARCH_CRITERION {
            get {
                return ResourceManager.GetString("ADD_SEARCH_CRITERION", resourceCulture);
            }
        }
        
        public static string ADD_STUDENT {
            get {
                return ResourceManager.GetString("ADD_STUDENT", resourceCulture);
            }
        }
        
        public static string ADD_STUDENT_GROUP {
            get {
                return ResourceManager.GetString("ADD_STUDENT_GROUP", resourceCulture);
            }
        }
        
        public static string ADD_STUDENT_GROUP_FAILED {
            get {
                return ResourceManager.GetString("ADD_STUDENT_GROUP_FAILED", resourceCulture);
            }
        }
        
        public static string ADD_STUDENT_PERSONAL_TIME {
            get {
                return ResourceManager.GetString("ADD_STUDENT_PERSONAL_TIME", resourceCulture);
            }
        }
        
        public static string ADD_THIS_CATEGORY {
            get {
                return ResourceManager.GetString("ADD_THIS_CATEGORY", resourceCulture);
            }
        }
        
        public static string ADD_THIS_COURSE {
            get {
                return ResourceManager.GetString("ADD_THIS_COURSE", resourceCulture);
            }
        }
        
        public static string ADD_TO_BATCH {
            get {
                return ResourceManager.GetString("ADD_TO_BATCH", resourceCulture);
            }
        }
        
        public static string ADD_TO_CALENDAR {
            get {
                return ResourceManager.GetString("ADD_TO_CALENDAR", resourceCulture);
            }
        }
        
        public static string ADD_TO_GROUP {
            get {
                return ResourceManager.GetString("ADD_TO_GROUP", resourceCulture);
            }
        }
        
        public static string ADD_TO_REG_BILL {
            get {
                return ResourceManager.GetString("ADD_TO_REG_BILL", resourceCulture);
            }
        }
        
        public static string ADD_UPDATE_HOLD {
            get {
                return ResourceManager.GetString("ADD_UPDATE_HOLD", resourceCulture);
            }
        }
        
        public static string ADD_USER_DEFINED_FIELD {
            get {
                return ResourceManager.GetString("ADD_USER_DEFINED_FIELD", resourceCulture);
            }
        }
        
        public static string ADDED {
            get {
                return ResourceManager.GetString("ADDED", resourceCulture);
            }
        }
        
        public static string ADDING_COMMENT {
            get {
                return ResourceManager.GetString("ADDING_COMMENT", resourceCulture);
            }
        }
        
        public static string ADDITIONAL_LAST_NAME {
            get {
                return ResourceManager.GetString("ADDITIONAL_LAST_NAME", resourceCulture);
            }
        }
        
        public static string ADDITIONAL_SEARCH_CRITERIA {
            get {
                return ResourceManager.GetString("ADDITIONAL_SEARCH_CRITERIA", resourceCulture);
            }
        }
        
        public static string ADDITIONAL_SELECTION_OPTIONAL {
            get {
                return ResourceManager.GetString("ADDITIONAL_SELECTION_OPTIONAL", resourceCulture);
            }
        }
        
        public static string ADDNEW {
            get {
                return ResourceManager.GetString("ADDNEW", resourceCulture);
            }
        }
        
        public static string ADDRESS {
            get {
                return ResourceManager.GetString("ADDRESS", resourceCulture);
            }
        }
        
        public static string ADDRESS_EFFECTIVE_DATE {
            get {
                return ResourceManager.GetString("ADDRESS_EFFECTIVE_DATE", resourceCulture);
            }
        }
        
        public static string ADDRESS_INFO {
            get {
                return ResourceManager.GetString("ADDRESS_INFO", resourceCulture);
            }
        }
        
        public static string ADDRESS_LINE {
            get {
                return ResourceManager.GetString("ADDRESS_LINE", resourceCulture);
            }
        }
        
        public static string ADDRESS_LINE_1 {
            get {
                return ResourceManager.GetString("ADDRESS_LINE_1", resourceCulture);
            }
        }
        
        public static string ADDRESS_LINE_2 {
            get {
                return ResourceManager.GetString("ADDRESS_LINE_2", resourceCulture);
            }
        }
        
        public static string ADDRESS_LINE2 {
            get {
                return ResourceManager.GetString("ADDRESS_LINE2", resourceCulture);
            }
        }
        
        public static string ADDRESS_TYPE {
            get {
                return ResourceManager.GetString("ADDRESS_TYPE", resourceCulture);
            }
        }
        
        public static string ADDRESS_TYPES {
            get {
                return ResourceManager.GetString("ADDRESS_TYPES", resourceCulture);
            }
        }
        
        public static string ADDRESS2 {
            get {
                return ResourceManager.GetString("ADDRESS2", resourceCulture);
            }
        }
        
        public static string ADDRESSES {
            get {
                return ResourceManager.GetString("ADDRESSES", resourceCulture);
            }
        }
        
        public static string ADJUNCT_OR_FULL_TIME {
            get {
                return ResourceManager.GetString("ADJUNCT_OR_FULL_TIME", resourceCulture);
            }
        }
        
        public static string AdjunctOrFullTime {
            get {
                return ResourceManager.GetString("AdjunctOrFullTime", resourceCulture);
            }
        }
        
        public static string ADJUST_AMOUNT {
            get {
                return ResourceManager.GetString("ADJUST_AMOUNT", resourceCulture);
            }
        }
        
        public static string ADJUST_THE_PAGE_SIZE {
            get {
                return ResourceManager.GetString("ADJUST_THE_PAGE_SIZE", resourceCulture);
            }
        }
        
        public static string ADJUSTMENT {
            get {
                return ResourceManager.GetString("ADJUSTMENT", resourceCulture);
            }
        }
        
        public static string ADJUSTMENTS {
            get {
                return ResourceManager.GetString("ADJUSTMENTS", resourceCulture);
            }
        }
        
        public static string ADMIN_PORTAL_LOGO {
            get {
                return ResourceManager.GetString("ADMIN_PORTAL_LOGO", resourceCulture);
            }
        }
        
        public static string ADMINISTRATOR {
            get {
                return ResourceManager.GetString("ADMINISTRATOR", resourceCulture);
            }
        }
        
        public static string ADMINISTRATOR_EMAIL {
            get {
                return ResourceManager.GetString("ADMINISTRATOR_EMAIL", resourceCulture);
            }
        }
        
        public static string ADMINISTRATOR_USER_SAVED {
            get {
                return ResourceManager.GetString("ADMINISTRATOR_USER_SAVED", resourceCulture);
            }
        }
        
        public static string ADMISSION_TYPE {
            get {
                return ResourceManager.GetString("ADMISSION_TYPE", resourceCulture);
            }
        }
        
        public static string ADMISSIONS {
            get {
                return ResourceManager.GetString("ADMISSIONS", resourceCulture);
            }
        }
        
        public static string ADMISSIONS_ADVISOR {
            get {
                return ResourceManager.GetString("ADMISSIONS_ADVISOR", resourceCulture);
            }
        }
        
        public static string ADMISSIONS_APPLICATION_REPORT {
            get {
                return ResourceManager.GetString("ADMISSIONS_APPLICATION_REPORT", resourceCulture);
            }
        }
        
        public static string ADMISSIONS_CUSTOM_FIELDS {
            get {
                return ResourceManager.GetString("ADMISSIONS_CUSTOM_FIELDS", resourceCulture);
            }
        }
        
        public static string ADMISSIONS_NUMBER {
            get {
                return ResourceManager.GetString("ADMISSIONS_NUMBER", resourceCulture);
            }
        }
        
        public static string ADMISSIONS_NUMBER_FROM_I {
            get {
                return ResourceManager.GetString("ADMISSIONS_NUMBER_FROM_I", resourceCulture);
            }
        }
        
        public static string ADMISSIONS_SETTINGS {
            get {
                return ResourceManager.GetString("ADMISSIONS_SETTINGS", resourceCulture);
            }
        }
        
        public static string ADMISSIONS_SETTINGS_FAILED_TO_SAVE {
            get {
                return ResourceManager.GetString("ADMISSIONS_SETTINGS_FAILED_TO_SAVE", resourceCulture);
            }
        }
        
        public static string ADMISSIONS_SETTINGS_SAVED {
            get {
                return ResourceManager.GetString("ADMISSIONS_SETTINGS_SAVED", resourceCulture);
            }
        }
        
        public static string ADMISSIONS_SUMMARY {
            get {
                return ResourceManager.GetString("ADMISSIONS_SUMMARY", resourceCulture);
            }
        }
        
        public static string ADMISSIONS_TYPES {
            get {
                return ResourceManager.GetString("ADMISSIONS_TYPES", resourceCulture);
            }
        }
        
        public static string ADVISEMENT {
            get {
                return ResourceManager.GetString("ADVISEMENT", resourceCulture);
            }
        }
        
        public static string ADVISEMENT_AREA {
            get {
                return ResourceManager.GetString("ADVISEMENT_AREA", resourceCulture);
            }
        }
        
        public static string ADVISEMENT_AREAS {
            get {
                return ResourceManager.GetString("ADVISEMENT_AREAS", resourceCulture);
            }
        }
        
        public static string ADVISING {
            get {
                return ResourceManager.GetString("ADVISING", resourceCulture);
            }
        }
        
        public static string ADVISOR {
            get {
                return ResourceManager.GetString("ADVISOR", resourceCulture);
            }
        }
        
        public static string ADVISOR_ASSIGNMENT_IS_PENDING_PLEASE_CHECK_BACK_LATER {
            get {
                return ResourceManager.GetString("ADVISOR_ASSIGNMENT_IS_PENDING_PLEASE_CHECK_BACK_LATER", resourceCulture);
            }
        }
        
        public static string ADVISOR_DETAILS {
            get {
                return ResourceManager.GetString("ADVISOR_DETAILS", resourceCulture);
            }
        }
        
        public static string ADVISOR_NAME {
            get {
                return ResourceManager.GetString("ADVISOR_NAME", resourceCulture);
            }
        }
        
        public static string ADVISOR_NOTIFICATION_EMAIL_DEFINITION {
            get {
                return ResourceManager.GetString("ADVISOR_NOTIFICATION_EMAIL_DEFINITION", resourceCulture);
            }
        }
        
        public static string ADVISOR_REMOVED {
            get {
                return ResourceManager.GetString("ADVISOR_REMOVED", resourceCulture);
            }
        }
        
        public static string ADVISOR_SAVED {
            get {
                return ResourceManager.GetString("ADVISOR_SAVED", resourceCulture);
            }
        }
        
        public static string ADVISOR_TYPE_SMS_REPLY {
            get {
                return ResourceManager.GetString("ADVISOR_TYPE_SMS_REPLY", resourceCulture);
            }
        }
        
        public static string ADVISOR_UNASSIGNED {
            get {
                return ResourceManager.GetString("ADVISOR_UNASSIGNED", resourceCulture);
            }
        }
        
        public static string ADVISOR_UNKNOWN {
            get {
                return ResourceManager.GetString("ADVISOR_UNKNOWN", resourceCulture);
            }
        }
        
        public static string ADVISORID {
            get {
                return ResourceManager.GetString("ADVISORID", resourceCulture);
            }
        }
        
        public static string ADVISORS {
            get {
                return ResourceManager.GetString("ADVISORS", resourceCulture);
            }
        }
        
        public static string AFTER_ADDING_THE_ORGANIZATION_AND_ADMIN_USER_CLICK_CONTINUE_TO_RELOAD_THE_APP_THEN_ADD_INSTITUTION_S {
            get {
                return ResourceManager.GetString("AFTER_ADDING_THE_ORGANIZATION_AND_ADMIN_USER_CLICK_CONTINUE_TO_RELOAD_THE_APP_THEN_ADD_INSTITUTION_S", resourceCulture);
            }
        }
        
        public static string AFTER_SETTING_YOUR_PASSWORD_YOU_CAN_CONTINUE_YOUR_APPLICATION {
            get {
                return ResourceManager.GetString("AFTER_SETTING_YOUR_PASSWORD_YOU_CAN_CONTINUE_YOUR_APPLICATION", resourceCulture);
            }
        }
        
        public static string AFTER_THIS_DATE_THIS_CONSENT_FORM_WILL_NO_LONGER_BE_REQUIRED_LEAVE_EMPTY_TO_NEVER_EXPIRE {
            get {
                return ResourceManager.GetString("AFTER_THIS_DATE_THIS_CONSENT_FORM_WILL_NO_LONGER_BE_REQUIRED_LEAVE_EMPTY_TO_NEVER_EXPIRE", resourceCulture);
            }
        }
        
        public static string AGE {
            get {
                return ResourceManager.GetString("AGE", resourceCulture);
            }
        }
        
        public static string AGE_RANGE {
            get {
                return ResourceManager.GetString("AGE_RANGE", resourceCulture);
            }
        }
        
        public static string AGENCY_SPONSOR {
            get {
                return ResourceManager.GetString("AGENCY_SPONSOR", resourceCulture);
            }
        }
        
        public static string AGING_ACCOUNT_DATE {
            get {
                return ResourceManager.GetString("AGING_ACCOUNT_DATE", resourceCulture);
            }
        }
        
        public static string AGING_ACCOUNT_DATE_RANGE {
            get {
                return ResourceManager.GetString("AGING_ACCOUNT_DATE_RANGE", resourceCulture);
            }
        }
        
        public static string AID_PROPERTIES {
            get {
                return ResourceManager.GetString("AID_PROPERTIES", resourceCulture);
            }
        }
        
        public static string AID_TRACKING {
            get {
                return ResourceManager.GetString("AID_TRACKING", resourceCulture);
            }
        }
        
        public static string AID_TRACKING_INTEGRATION {
            get {
                return ResourceManager.GetString("AID_TRACKING_INTEGRATION", resourceCulture);
            }
        }
        
        public static string AID_TRACKING_SETTINGS {
            get {
                return ResourceManager.GetString("AID_TRACKING_SETTINGS", resourceCulture);
            }
        }
        
        public static string AID_TYPE {
            get {
                return ResourceManager.GetString("AID_TYPE", resourceCulture);
            }
        }
        
        public static string AID_TYPES {
            get {
                return ResourceManager.GetString("AID_TYPES", resourceCulture);
            }
        }
        
        public static string AID_YEAR {
            get {
                return ResourceManager.GetString("AID_YEAR", resourceCulture);
            }
        }

        public static string AID_YEAR_CONFIGURATION {
            get {
                return ResourceManager.GetString("AID_YEAR_CONFIGURATION", resourceCulture);
            }
        }

        public static string AIDYEAR {
            get {
                return ResourceManager.GetString("AIDYEAR", resourceCulture);
            }
        }
        
        public static string AIDYEARID {
            get {
                return ResourceManager.GetString("AIDYEARID", resourceCulture);
            }
        }
        
        public static string AIDYEARID2 {
            get {
                return ResourceManager.GetString("AIDYEARID2", resourceCulture);
            }
        }
        
        public static string ALERT_CODE {
            get {
                return ResourceManager.GetString("ALERT_CODE", resourceCulture);
            }
        }
        
        public static string ALERT_TYPE {
            get {
                return ResourceManager.GetString("ALERT_TYPE", resourceCulture);
            }
        }
        
        public static string ALERTS {
            get {
                return ResourceManager.GetString("ALERTS", resourceCulture);
            }
        }

        public static string ALERTS_AND_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("ALERTS_AND_NOTIFICATIONS", resourceCulture);
            }
        }

        public static string ALL {
            get {
                return ResourceManager.GetString("ALL", resourceCulture);
            }
        }

        public static string ALL_COMPLETERS {
            get {
                return ResourceManager.GetString("ALL_COMPLETERS", resourceCulture);
            }
        }
        
        public static string ALL_COURSES {
            get {
                return ResourceManager.GetString("ALL_COURSES", resourceCulture);
            }
        }
        
        public static string ALL_DAY {
            get {
                return ResourceManager.GetString("ALL_DAY", resourceCulture);
            }
        }
        
        public static string ALL_GRADES {
            get {
                return ResourceManager.GetString("ALL_GRADES", resourceCulture);
            }
        }
        
        public static string ALL_OF_THE_FOLLOWING_CONDITIONS {
            get {
                return ResourceManager.GetString("ALL_OF_THE_FOLLOWING_CONDITIONS", resourceCulture);
            }
        }
        
        public static string ALL_PERCENTAGES_MUST_ADD_UP_TO_100 {
            get {
                return ResourceManager.GetString("ALL_PERCENTAGES_MUST_ADD_UP_TO_100", resourceCulture);
            }
        }
        
        public static string ALL_SECTIONS_MUST_BE_ASSIGNED {
            get {
                return ResourceManager.GetString("ALL_SECTIONS_MUST_BE_ASSIGNED", resourceCulture);
            }
        }
        
        public static string ALL_SELECTED_APPLICANTS_WERE_ADMITTED {
            get {
                return ResourceManager.GetString("ALL_SELECTED_APPLICANTS_WERE_ADMITTED", resourceCulture);
            }
        }
        
        public static string ALL_SELECTED_STUDENTS_STATUSES_WERE_CHANGED {
            get {
                return ResourceManager.GetString("ALL_SELECTED_STUDENTS_STATUSES_WERE_CHANGED", resourceCulture);
            }
        }
        
        public static string ALL_TAX_SLIP_DATA_GENERATED_WILL_BE_ACCESSIBLE_IN_STEP_TAX_SLIP_DATA {
            get {
                return ResourceManager.GetString("ALL_TAX_SLIP_DATA_GENERATED_WILL_BE_ACCESSIBLE_IN_STEP_TAX_SLIP_DATA", resourceCulture);
            }
        }
        
        public static string ALL_TAX_SLIPS_WITH_VALIDATED_REPORTS_WILL_BE_SENT_TO_STUDENTS {
            get {
                return ResourceManager.GetString("ALL_TAX_SLIPS_WITH_VALIDATED_REPORTS_WILL_BE_SENT_TO_STUDENTS", resourceCulture);
            }
        }
        
        public static string ALL_TERMS_MUST_BE_ASSIGNED {
            get {
                return ResourceManager.GetString("ALL_TERMS_MUST_BE_ASSIGNED", resourceCulture);
            }
        }
        
        public static string ALL_THE_SCHEDULED_DISBURSEMENT_FIELDS_MUST_BE_COMPLETED {
            get {
                return ResourceManager.GetString("ALL_THE_SCHEDULED_DISBURSEMENT_FIELDS_MUST_BE_COMPLETED", resourceCulture);
            }
        }
        
        public static string ALL_THE_SCHEDULED_REFUND_FIELDS_MUST_BE_COMPLETED {
            get {
                return ResourceManager.GetString("ALL_THE_SCHEDULED_REFUND_FIELDS_MUST_BE_COMPLETED", resourceCulture);
            }
        }
        
        public static string ALL_THE_SELECTED_STUDENT_S_INFORMATION_WILL_BE_UPDATED_WITH_THIS_LEAD_S_DETAILS_EXCEPT_THEIR_ENROLLMENT_INFORMATION_IF_THEY_ARE_AN_ACTIVE_ENROLLED_OR_GRADUATED_STUDENT_AFTER_LINKING_THE_LEAD_INFORMATION_WILL_REMAIN_HERE_AS_A_REFERENCE_ONLY {
            get {
                return ResourceManager.GetString("ALL_THE_SELECTED_STUDENT_S_INFORMATION_WILL_BE_UPDATED_WITH_THIS_LEAD_S_DETAILS_EXCEPT" +
                        "_THEIR_ENROLLMENT_INFORMATION_IF_THEY_ARE_AN_ACTIVE_ENROLLED_OR_GRADUATED_STUDEN" +
                        "T_AFTER_LINKING_THE_LEAD_INFORMATION_WILL_REMAIN_HERE_AS_A_REFERENCE_ONLY", resourceCulture);
            }
        }
        
        public static string ALLOW_ALL {
            get {
                return ResourceManager.GetString("ALLOW_ALL", resourceCulture);
            }
        }
        
        public static string ALLOW_AUDIT_INSTRUCTIONAL_METHOD {
            get {
                return ResourceManager.GetString("ALLOW_AUDIT_INSTRUCTIONAL_METHOD", resourceCulture);
            }
        }
        
        public static string ALLOW_CONCURRENT {
            get {
                return ResourceManager.GetString("ALLOW_CONCURRENT", resourceCulture);
            }
        }
        
        public static string ALLOW_EDITING_FASERVICER_AWARD {
            get {
                return ResourceManager.GetString("ALLOW_EDITING_FASERVICER_AWARD", resourceCulture);
            }
        }
        
        public static string ALLOW_EDITING_OF_FULL_NAME {
            get {
                return ResourceManager.GetString("ALLOW_EDITING_OF_FULL_NAME", resourceCulture);
            }
        }
        
        public static string ALLOW_IN_PROGRESS {
            get {
                return ResourceManager.GetString("ALLOW_IN_PROGRESS", resourceCulture);
            }
        }
        
        public static string ALLOW_NON_TERM_SCHEDULING {
            get {
                return ResourceManager.GetString("ALLOW_NON_TERM_SCHEDULING", resourceCulture);
            }
        }
        
        public static string ALLOW_PORTAL_LOGIN {
            get {
                return ResourceManager.GetString("ALLOW_PORTAL_LOGIN", resourceCulture);
            }
        }
        
        public static string ALLOW_REGHOLD_OVERRIDE {
            get {
                return ResourceManager.GetString("ALLOW_REGHOLD_OVERRIDE", resourceCulture);
            }
        }
        
        public static string ALLOW_REQUISITE_OVERRIDE {
            get {
                return ResourceManager.GetString("ALLOW_REQUISITE_OVERRIDE", resourceCulture);
            }
        }
        
        public static string ALLOW_STUDENT_IMPERSONATION {
            get {
                return ResourceManager.GetString("ALLOW_STUDENT_IMPERSONATION", resourceCulture);
            }
        }
        
        public static string ALLOW_STUDENT_PORTAL_PAYMENTS {
            get {
                return ResourceManager.GetString("ALLOW_STUDENT_PORTAL_PAYMENTS", resourceCulture);
            }
        }
        
        public static string ALLOW_STUDENT_REGISTRATION {
            get {
                return ResourceManager.GetString("ALLOW_STUDENT_REGISTRATION", resourceCulture);
            }
        }
        
        public static string ALLOW_STUDENT_TO_CONTACT_ADVISOR {
            get {
                return ResourceManager.GetString("ALLOW_STUDENT_TO_CONTACT_ADVISOR", resourceCulture);
            }
        }
        
        public static string ALLOW_STUDENT_TO_UPLOAD_PHOTO {
            get {
                return ResourceManager.GetString("ALLOW_STUDENT_TO_UPLOAD_PHOTO", resourceCulture);
            }
        }
        
        public static string ALLOW_TEXT_MESSAGES {
            get {
                return ResourceManager.GetString("ALLOW_TEXT_MESSAGES", resourceCulture);
            }
        }
        
        public static string ALLOW_THE_SYSTEM_TO_AUTOMATICALLY_GATHER_THE_QUALIFYING_STUDENTS_AND_GENERATE_THEIR_TAX_SLIP_DATA {
            get {
                return ResourceManager.GetString("ALLOW_THE_SYSTEM_TO_AUTOMATICALLY_GATHER_THE_QUALIFYING_STUDENTS_AND_GENERATE_THEIR_" +
                        "TAX_SLIP_DATA", resourceCulture);
            }
        }
        
        public static string ALLOWABLE_EXTENSIONS_FOR_DOCUMENT_UPLOAD {
            get {
                return ResourceManager.GetString("ALLOWABLE_EXTENSIONS_FOR_DOCUMENT_UPLOAD", resourceCulture);
            }
        }
        
        public static string ALLOWED {
            get {
                return ResourceManager.GetString("ALLOWED", resourceCulture);
            }
        }
        
        public static string ALLOWED_EXTENSIONS {
            get {
                return ResourceManager.GetString("ALLOWED_EXTENSIONS", resourceCulture);
            }
        }
        
        public static string ALLOWS_THE_USER_TO_OVERRIDE_FASERVICER_AWARD_DATA {
            get {
                return ResourceManager.GetString("ALLOWS_THE_USER_TO_OVERRIDE_FASERVICER_AWARD_DATA", resourceCulture);
            }
        }
        
        public static string ALLOWS_THE_USER_TO_OVERRIDE_REGISTRATION_HOLDS {
            get {
                return ResourceManager.GetString("ALLOWS_THE_USER_TO_OVERRIDE_REGISTRATION_HOLDS", resourceCulture);
            }
        }
        
        public static string ALLOWS_THE_USER_TO_OVERRIDE_REGISTRATION_REQUISITES {
            get {
                return ResourceManager.GetString("ALLOWS_THE_USER_TO_OVERRIDE_REGISTRATION_REQUISITES", resourceCulture);
            }
        }
        
        public static string ALLOWS_THE_USER_TO_VIEW_PORTAL_AS_STUDENT {
            get {
                return ResourceManager.GetString("ALLOWS_THE_USER_TO_VIEW_PORTAL_AS_STUDENT", resourceCulture);
            }
        }
        
        public static string ALREADY_ADDED {
            get {
                return ResourceManager.GetString("ALREADY_ADDED", resourceCulture);
            }
        }
        
        public static string AMAZON_PAY {
            get {
                return ResourceManager.GetString("AMAZON_PAY", resourceCulture);
            }
        }
        
        public static string AMERICAN_CITIZENSHIP {
            get {
                return ResourceManager.GetString("AMERICAN_CITIZENSHIP", resourceCulture);
            }
        }
        
        public static string AMERICAN_INDIAN_ALASKAN_NATIVE {
            get {
                return ResourceManager.GetString("AMERICAN_INDIAN_ALASKAN_NATIVE", resourceCulture);
            }
        }
        
        public static string AMOUNT {
            get {
                return ResourceManager.GetString("AMOUNT", resourceCulture);
            }
        }
        
        public static string AMOUNT_DUE {
            get {
                return ResourceManager.GetString("AMOUNT_DUE", resourceCulture);
            }
        }
        
        public static string AMOUNT_EDITED {
            get {
                return ResourceManager.GetString("AMOUNT_EDITED", resourceCulture);
            }
        }
        
        public static string AMOUNT_HAS_TO_BE_MORE_THAN {
            get {
                return ResourceManager.GetString("AMOUNT_HAS_TO_BE_MORE_THAN", resourceCulture);
            }
        }
        
        public static string AMOUNT_TO_REFUND {
            get {
                return ResourceManager.GetString("AMOUNT_TO_REFUND", resourceCulture);
            }
        }
        
        public static string AN_ERROR_OCCURED_WHILE_LOADING_THE_DATA {
            get {
                return ResourceManager.GetString("AN_ERROR_OCCURED_WHILE_LOADING_THE_DATA", resourceCulture);
            }
        }
        
        public static string AN_UNEXPECTED_ERROR_OCCURRED_WHILE_PROCESSING_YOUR_INFORMATION_OUR_TEAM_IS_WORKING_TO_FIX_THIS_AS_SOON_AS_POSSIBLE_PLEASE_TRY_AGAIN_LATER {
            get {
                return ResourceManager.GetString("AN_UNEXPECTED_ERROR_OCCURRED_WHILE_PROCESSING_YOUR_INFORMATION_OUR_TEAM_IS_WORKING_T" +
                        "O_FIX_THIS_AS_SOON_AS_POSSIBLE_PLEASE_TRY_AGAIN_LATER", resourceCulture);
            }
        }
        
        public static string ANALYSIS_AMP_REPORTS {
            get {
                return ResourceManager.GetString("ANALYSIS_AMP_REPORTS", resourceCulture);
            }
        }
    }
}
