namespace WelreVio.Sis.WebApp.Shared
{
    public partial class SharedResourceStrings
    {
        
        /// <summary>
        ///   Looks up a localized string similar to Sending Email to &quot;{0}&quot;....
        /// </summary>
        public static string SENDING_EMAIL_S {
            // The text holds a {0} placeholder, so callers pass it through string.Format with one
            // argument (the recipient); formatting it with no argument throws FormatException.
            // Every getter here calls ResourceManager.GetString on each read, with no caching in
            // this class, and returns null when the key is in no resource set along the culture
            // fallback chain.
            get {
                // The key string must match the entry name in the .resx file exactly, including
                // case; the property name alone does not drive the lookup.
                return ResourceManager.GetString("SENDING_EMAIL_S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sent to.
        /// </summary>
        public static string SENT_TO {
            get {
                return ResourceManager.GetString("SENT_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sent to &quot;{0}&quot;.
        /// </summary>
        public static string SENT_TO_EMAIL_ADDRESS {
            // The text holds a {0} placeholder for the address, so string.Format needs at least
            // one argument here.
            get {
                return ResourceManager.GetString("SENT_TO_EMAIL_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email sent to &quot;{0}&quot; and SMS sent to &quot;{1}&quot;.
        /// </summary>
        public static string SENT_TO_EMAIL_ADDRESS_SMS_NUMBER {
            // The text holds {0} for the email address and {1} for the SMS number, in that order,
            // so string.Format needs two arguments; with only one it throws FormatException
            // because {1} has nothing to bind to.
            get {
                // Translations must keep both {0} and {1}, even if they reorder them, or one of
                // the two recipients drops out of the message.
                return ResourceManager.GetString("SENT_TO_EMAIL_ADDRESS_SMS_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sent to.
        /// </summary>
        public static string SENT_TO_STUDENT {
            // This key shows the same default text as SENT_TO but is a separate entry, so each can
            // be translated or changed on its own.
            get {
                return ResourceManager.GetString("SENT_TO_STUDENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEOG Matched.
        /// </summary>
        public static string SEOGMATCH {
            get {
                return ResourceManager.GetString("SEOGMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seq.
        /// </summary>
        public static string SEQ {
            get {
                return ResourceManager.GetString("SEQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence.
        /// </summary>
        public static string SEQUENCE {
            get {
                return ResourceManager.GetString("SEQUENCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The activity&apos;s sequence has no steps, therefore it couldn&apos;t be applied..
        /// </summary>
        public static string SEQUENCE_HAS_NO_STEPS_THEREFORE_IT_COULDN_T_BE_APPLIED {
            // The &apos; in the doc comment is XML escaping; the stored text itself holds a plain
            // apostrophe.
            get {
                return ResourceManager.GetString("SEQUENCE_HAS_NO_STEPS_THEREFORE_IT_COULDN_T_BE_APPLIED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence Steps.
        /// </summary>
        public static string SEQUENCE_STEPS {
            get {
                return ResourceManager.GetString("SEQUENCE_STEPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Unavailable.
        /// </summary>
        public static string SERVICE_UNAVAILABLE {
            get {
                return ResourceManager.GetString("SERVICE_UNAVAILABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servicer Enrollment ID.
        /// </summary>
        public static string SERVICER_ENROLLMENT_ID {
            get {
                return ResourceManager.GetString("SERVICER_ENROLLMENT_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servicer&apos;s Information.
        /// </summary>
        public static string SERVICER_INFORMATION {
            get {
                return ResourceManager.GetString("SERVICER_INFORMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servicer Integration.
        /// </summary>
        public static string SERVICER_INTEGRATION {
            get {
                return ResourceManager.GetString("SERVICER_INTEGRATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servicer Student ID.
        /// </summary>
        public static string SERVICER_STUDENT_ID {
            get {
                return ResourceManager.GetString("SERVICER_STUDENT_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set a date taken to enable editing modules.
        /// </summary>
        public static string SET_A_DATE_TAKEN_TO_ENABLE_EDITING_MODULES {
            get {
                return ResourceManager.GetString("SET_A_DATE_TAKEN_TO_ENABLE_EDITING_MODULES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set current enrollment record status to.
        /// </summary>
        public static string SET_CURRENT_ENROLLMENT_RECORD_STATUS_TO {
            // This text ends without its object, so callers append the status name after it;
            // translations need a word order where the status can follow.
            get {
                return ResourceManager.GetString("SET_CURRENT_ENROLLMENT_RECORD_STATUS_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set enabled visiblity.
        /// </summary>
        public static string SET_ENABLED_VISIBLITY {
            // The key is spelled as it stands in the resource file, so the property name and key
            // must change together with the .resx entry, or the lookup returns null.
            get {
                return ResourceManager.GetString("SET_ENABLED_VISIBLITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set End Date.
        /// </summary>
        public static string SET_END_DATE {
            get {
                return ResourceManager.GetString("SET_END_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set new enrollment record status to.
        /// </summary>
        public static string SET_NEW_ENROLLMENT_RECORD_STATUS_TO {
            // Like SET_CURRENT_ENROLLMENT_RECORD_STATUS_TO, this text expects the status to be
            // appended after it.
            get {
                return ResourceManager.GetString("SET_NEW_ENROLLMENT_RECORD_STATUS_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting Default Institution.
        /// </summary>
        public static string SETTING_DEFAULT_INSTITUTION {
            get {
                return ResourceManager.GetString("SETTING_DEFAULT_INSTITUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        public static string SETTINGS {
            get {
                return ResourceManager.GetString("SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings and Overrides.
        /// </summary>
        public static string SETTINGS_AND_OVERRIDES {
            get {
                return ResourceManager.GetString("SETTINGS_AND_OVERRIDES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings failed to save..
        /// </summary>
        public static string SETTINGS_FAILED_TO_SAVE {
            get {
                return ResourceManager.GetString("SETTINGS_FAILED_TO_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings are no longer valid.
        /// </summary>
        public static string SETTINGS_INVALID {
            get {
                return ResourceManager.GetString("SETTINGS_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting saved..
        /// </summary>
        public static string SETTINGS_SAVED {
            get {
                return ResourceManager.GetString("SETTINGS_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings are valid.
        /// </summary>
        public static string SETTINGS_VALID {
            get {
                return ResourceManager.GetString("SETTINGS_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set up Fee.
        /// </summary>
        public static string SETUP_FEE {
            get {
                return ResourceManager.GetString("SETUP_FEE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS.
        /// </summary>
        public static string SEVIS {
            get {
                return ResourceManager.GetString("SEVIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS Batch History.
        /// </summary>
        public static string SEVIS_BATCH_HISTORY {
            get {
                return ResourceManager.GetString("SEVIS_BATCH_HISTORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS Configurations.
        /// </summary>
        public static string SEVIS_CONFIGURATIONS {
            get {
                return ResourceManager.GetString("SEVIS_CONFIGURATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS Configutations.
        /// </summary>
        public static string SEVIS_CONFIGUTATIONS {
            // This key is a separate entry from SEVIS_CONFIGURATIONS; renaming either one breaks
            // any caller or .resx entry that still uses the old name.
            get {
                return ResourceManager.GetString("SEVIS_CONFIGUTATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS Create Student and Exchange Visitor Report.
        /// </summary>
        public static string SEVIS_CREATE_STUDENT_AND_EXCHANGE_VISITOR_REPORT {
            get {
                return ResourceManager.GetString("SEVIS_CREATE_STUDENT_AND_EXCHANGE_VISITOR_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS ID.
        /// </summary>
        public static string SEVIS_ID {
            get {
                return ResourceManager.GetString("SEVIS_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS ID(S) of Users in Student Records.
        /// </summary>
        public static string SEVIS_ID_OF_USER_IN_STUDENT_RECORD {
            get {
                return ResourceManager.GetString("SEVIS_ID_OF_USER_IN_STUDENT_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS ID of User Submitting Batch.
        /// </summary>
        public static string SEVIS_ID_OF_USER_SUBMITTING_BATCH {
            get {
                return ResourceManager.GetString("SEVIS_ID_OF_USER_SUBMITTING_BATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS Number.
        /// </summary>
        public static string SEVIS_NUMBER {
            get {
                return ResourceManager.GetString("SEVIS_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDSO SEVIS Configuration.
        /// </summary>
        public static string SEVIS_PDSO_CONFIGURATION {
            get {
                return ResourceManager.GetString("SEVIS_PDSO_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS Report Processing.
        /// </summary>
        public static string SEVIS_REPORT_PROCESSING {
            get {
                return ResourceManager.GetString("SEVIS_REPORT_PROCESSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS Reports and Processing.
        /// </summary>
        public static string SEVIS_REPORTS_AND_PROCESSING {
            get {
                return ResourceManager.GetString("SEVIS_REPORTS_AND_PROCESSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS requires certain values to be passed in a certain format.
        /// </summary>
        public static string SEVIS_REQUIRES_CERTAIN_VALUES_TO_BE_PASSED_IN_A_CERTAIN_FORMAT {
            get {
                return ResourceManager.GetString("SEVIS_REQUIRES_CERTAIN_VALUES_TO_BE_PASSED_IN_A_CERTAIN_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS School Code.
        /// </summary>
        public static string SEVIS_SCHOOL_CODE {
            get {
                return ResourceManager.GetString("SEVIS_SCHOOL_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS School Configuration.
        /// </summary>
        public static string SEVIS_SCHOOL_CONFIGURATION {
            get {
                return ResourceManager.GetString("SEVIS_SCHOOL_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start New SEVIS Batch.
        /// </summary>
        public static string SEVIS_START_NEW_BATCH {
            get {
                return ResourceManager.GetString("SEVIS_START_NEW_BATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEVIS Value Mapping.
        /// </summary>
        public static string SEVIS_VALUE_MAPPING {
            get {
                return ResourceManager.GetString("SEVIS_VALUE_MAPPING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sex.
        /// </summary>
        public static string SEX {
            get {
                return ResourceManager.GetString("SEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sex &amp; Gender.
        /// </summary>
        public static string SEX_CITIZENSHIP {
            // The property name and the text differ, but the lookup goes only by the key string,
            // so the displayed text comes from the SEX_CITIZENSHIP entry whatever its wording.
            get {
                return ResourceManager.GetString("SEX_CITIZENSHIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sex for Reporting.
        /// </summary>
        public static string SEX_FOR_REPORTING {
            get {
                return ResourceManager.GetString("SEX_FOR_REPORTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Share.
        /// </summary>
        public static string SHARE {
            get {
                return ResourceManager.GetString("SHARE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shared.
        /// </summary>
        public static string SHARED {
            get {
                return ResourceManager.GetString("SHARED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shared By.
        /// </summary>
        public static string SHARED_BY {
            get {
                return ResourceManager.GetString("SHARED_BY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shared Campuses.
        /// </summary>
        public static string SHARED_CAMPUSES {
            get {
                return ResourceManager.GetString("SHARED_CAMPUSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift.
        /// </summary>
        public static string SHIFT {
            get {
                return ResourceManager.GetString("SHIFT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift Code.
        /// </summary>
        public static string SHIFT_CODE {
            get {
                return ResourceManager.GetString("SHIFT_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift Configuration.
        /// </summary>
        public static string SHIFT_CONFIGURATION {
            get {
                return ResourceManager.GetString("SHIFT_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift Name.
        /// </summary>
        public static string SHIFT_NAME {
            get {
                return ResourceManager.GetString("SHIFT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift saved.
        /// </summary>
        public static string SHIFT_SAVED {
            get {
                return ResourceManager.GetString("SHIFT_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift selection is required.
        /// </summary>
        public static string SHIFT_SELECTION_IS_REQUIRED {
            get {
                return ResourceManager.GetString("SHIFT_SELECTION_IS_REQUIRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shifts.
        /// </summary>
        public static string SHIFTS {
            get {
                return ResourceManager.GetString("SHIFTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show.
        /// </summary>
        public static string SHOW {
            get {
                return ResourceManager.GetString("SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show All.
        /// </summary>
        public static string SHOW_ALL {
            get {
                return ResourceManager.GetString("SHOW_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Applicant in a New Tab.
        /// </summary>
        public static string SHOW_APPLICANT_IN_NEW_TAB {
            get {
                return ResourceManager.GetString("SHOW_APPLICANT_IN_NEW_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Budget in a New Tab.
        /// </summary>
        public static string SHOW_BUDGET_IN_NEW_TAB {
            get {
                return ResourceManager.GetString("SHOW_BUDGET_IN_NEW_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show change log.
        /// </summary>
        public static string SHOW_CHANGE_LOG {
            get {
                return ResourceManager.GetString("SHOW_CHANGE_LOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show current enrollment transactions.
        /// </summary>
        public static string SHOW_CURRENT_ENROLLMENT_TRANSACTIONS {
            get {
                return ResourceManager.GetString("SHOW_CURRENT_ENROLLMENT_TRANSACTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Degree Planning.
        /// </summary>
        public static string SHOW_DEGREE_PLANNING {
            get {
                return ResourceManager.GetString("SHOW_DEGREE_PLANNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Employer in a New Tab.
        /// </summary>
        public static string SHOW_EMPLOYER_IN_NEW_TAB {
            get {
                return ResourceManager.GetString("SHOW_EMPLOYER_IN_NEW_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show help text.
        /// </summary>
        public static string SHOW_HELP_TEXT {
            get {
                return ResourceManager.GetString("SHOW_HELP_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show in New tab.
        /// </summary>
        public static string SHOW_IN_NEW_TAB {
            get {
                return ResourceManager.GetString("SHOW_IN_NEW_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show in student portal.
        /// </summary>
        public static string SHOW_IN_STUDENT_PORTAL {
            get {
                return ResourceManager.GetString("SHOW_IN_STUDENT_PORTAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show ISIR in a New Tab.
        /// </summary>
        public static string SHOW_ISIR_IN_NEW_TAB {
            get {
                return ResourceManager.GetString("SHOW_ISIR_IN_NEW_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More....
        /// </summary>
        public static string SHOW_MORE {
            // The key reads SHOW_MORE while the default text is "More...", so pages that render
            // this get the shorter label.
            get {
                return ResourceManager.GetString("SHOW_MORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show on student portal.
        /// </summary>
        public static string SHOW_ON_STUDENT_PORTAL {
            get {
                return ResourceManager.GetString("SHOW_ON_STUDENT_PORTAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show only available rooms.
        /// </summary>
        public static string SHOW_ONLY_AVAILABLE_ROOMS {
            get {
                return ResourceManager.GetString("SHOW_ONLY_AVAILABLE_ROOMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Only Selected.
        /// </summary>
        public static string SHOW_ONLY_SELECTED {
            get {
                return ResourceManager.GetString("SHOW_ONLY_SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Only Students Not Yet Assigned.
        /// </summary>
        public static string SHOW_ONLY_STUDENTS_NOT_YET_ASSIGNED {
            get {
                return ResourceManager.GetString("SHOW_ONLY_STUDENTS_NOT_YET_ASSIGNED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show pending.
        /// </summary>
        public static string SHOW_PENDING {
            get {
                return ResourceManager.GetString("SHOW_PENDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show receipt in a New Tab.
        /// </summary>
        public static string SHOW_RECEIPT_IN_NEW_TAB {
            get {
                return ResourceManager.GetString("SHOW_RECEIPT_IN_NEW_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Student in a New Tab.
        /// </summary>
        public static string SHOW_STUDENT_IN_NEW_TAB {
            get {
                return ResourceManager.GetString("SHOW_STUDENT_IN_NEW_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Student&apos;s Profile in a New Tab.
        /// </summary>
        public static string SHOW_STUDENT_S_PROFILE_IN_A_NEW_TAB {
            get {
                return ResourceManager.GetString("SHOW_STUDENT_S_PROFILE_IN_A_NEW_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show transactions from all enrollments.
        /// </summary>
        public static string SHOW_TRANSACTIONS_FROM_ALL_ENROLLMENTS {
            get {
                return ResourceManager.GetString("SHOW_TRANSACTIONS_FROM_ALL_ENROLLMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Value.
        /// </summary>
        public static string SHOW_VALUE {
            get {
                return ResourceManager.GetString("SHOW_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Showing a total of.
        /// </summary>
        public static string SHOWING_A_TOTAL_OF {
            // The text stops before the number, so callers append the count after it.
            get {
                return ResourceManager.GetString("SHOWING_A_TOTAL_OF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Showing count of scheduled meeting times.
        /// </summary>
        public static string SHOWING_COUNT_OF_SCHEDULED_MEETING_TIMES {
            get {
                return ResourceManager.GetString("SHOWING_COUNT_OF_SCHEDULED_MEETING_TIMES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shown each tab corresponds to the stage for the tax slip.
        /// </summary>
        public static string SHOWN_EACH_TAB_CORRESPONDS_TO_THE_STAGE_FOR_THE_TAX_SLIP {
            get {
                return ResourceManager.GetString("SHOWN_EACH_TAB_CORRESPONDS_TO_THE_STAGE_FOR_THE_TAX_SLIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shown each tab corresponds to the stage of the tax slip.
        /// </summary>
        public static string SHOWN_EACH_TAB_CORRESPONDS_TO_THE_STAGE_OF_THE_TAX_SLIP {
            get {
                return ResourceManager.GetString("SHOWN_EACH_TAB_CORRESPONDS_TO_THE_STAGE_OF_THE_TAX_SLIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show On Degree Progress.
        /// </summary>
        public static string SHOWONDEGREEPROGRESS {
            get {
                return ResourceManager.GetString("SHOWONDEGREEPROGRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show On Report Card.
        /// </summary>
        public static string SHOWONREPORTCARD {
            get {
                return ResourceManager.GetString("SHOWONREPORTCARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show On Transcript.
        /// </summary>
        public static string SHOWONTRANSCRIPT {
            get {
                return ResourceManager.GetString("SHOWONTRANSCRIPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign In.
        /// </summary>
        public static string SIGN_IN {
            get {
                return ResourceManager.GetString("SIGN_IN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign Out.
        /// </summary>
        public static string SIGN_OUT {
            get {
                return ResourceManager.GetString("SIGN_OUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign Up.
        /// </summary>
        public static string SIGN_UP {
            get {
                return ResourceManager.GetString("SIGN_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have been signed out.
        /// </summary>
        public static string SIGNED_OUT {
            get {
                return ResourceManager.GetString("SIGNED_OUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign Up Instructions.
        /// </summary>
        public static string SIGNUP_INSTRUCTIONS {
            get {
                return ResourceManager.GetString("SIGNUP_INSTRUCTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign Up Instructions must be under {0} characters long.
        /// </summary>
        public static string SIGNUP_INSTRUCTIONS_MUST_BE_UNDER_CHARACTERS_LONG {
            // The text holds {0} for the character limit, so callers format it with the limit
            // value; for a limit of 500 it reads "Sign Up Instructions must be under 500
            // characters long".
            get {
                return ResourceManager.GetString("SIGNUP_INSTRUCTIONS_MUST_BE_UNDER_CHARACTERS_LONG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social Insurance Number.
        /// </summary>
        public static string SIN_DEFAULT_NUMBER {
            // This entry has the same default text as SOCIAL_INSURANCE_NUMBER but is a distinct
            // key, so translations can diverge between the two.
            get {
                return ResourceManager.GetString("SIN_DEFAULT_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single Student.
        /// </summary>
        public static string SINGLE_STUDENT {
            get {
                return ResourceManager.GetString("SINGLE_STUDENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIS Migration.
        /// </summary>
        public static string SIS_MIGRATION {
            get {
                return ResourceManager.GetString("SIS_MIGRATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Site Name.
        /// </summary>
        public static string SITE_NAME {
            get {
                return ResourceManager.GetString("SITE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Site of Activity.
        /// </summary>
        public static string SITE_OF_ACTIVITY {
            get {
                return ResourceManager.GetString("SITE_OF_ACTIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skip if Exists.
        /// </summary>
        public static string SKIP_IF_EXISTS {
            get {
                return ResourceManager.GetString("SKIP_IF_EXISTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sku.
        /// </summary>
        public static string SKU {
            get {
                return ResourceManager.GetString("SKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS.
        /// </summary>
        public static string SMS {
            get {
                return ResourceManager.GetString("SMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS Content.
        /// </summary>
        public static string SMS_CONTENT {
            get {
                return ResourceManager.GetString("SMS_CONTENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS data missing.
        /// </summary>
        public static string SMS_DATA_MISSING {
            get {
                return ResourceManager.GetString("SMS_DATA_MISSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS Phone ID is required.
        /// </summary>
        public static string SMS_PHONE_ID_REQUIRED {
            get {
                return ResourceManager.GetString("SMS_PHONE_ID_REQUIRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sms Texting.
        /// </summary>
        public static string SMS_TEXTING {
            get {
                return ResourceManager.GetString("SMS_TEXTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Settings are bad, check host name, port, username, and password..
        /// </summary>
        public static string SMTP_SETTINGS_BAD {
            get {
                return ResourceManager.GetString("SMTP_SETTINGS_BAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Settings tested ok.
        /// </summary>
        public static string SMTP_SETTINGS_OK {
            get {
                return ResourceManager.GetString("SMTP_SETTINGS_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snapshot as of.
        /// </summary>
        public static string SNAPSHOT_AS_OF {
            get {
                return ResourceManager.GetString("SNAPSHOT_AS_OF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social Insurance Number.
        /// </summary>
        public static string SOCIAL_INSURANCE_NUMBER {
            get {
                return ResourceManager.GetString("SOCIAL_INSURANCE_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social Security Number.
        /// </summary>
        public static string Social_Security_Number {
            // The key string holds spaces ("Social Security Number") rather than the upper-case
            // underscore form used elsewhere, and the property name keeps mixed case; the .resx
            // entry must carry this exact name, spaces included.
            get {
                // Because the key differs from the property name, a rename tool that only updates
                // identifiers will not touch this key string.
                return ResourceManager.GetString("Social Security Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some applicants couldn&apos;t be admitted..
        /// </summary>
        public static string SOME_APPLICANTS_COULDN_T_BE_ADMITTED {
            get {
                return ResourceManager.GetString("SOME_APPLICANTS_COULDN_T_BE_ADMITTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some College.
        /// </summary>
        public static string SOME_COLLEGE {
            get {
                return ResourceManager.GetString("SOME_COLLEGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some of the accounts generated don&apos;t exist in the Chart of Accounts. Would you like to Add them to the Chart?.
        /// </summary>
        public static string SOME_OF_THE_ACCOUNTS_GENERATED_DON_T_EXIST_IN_THE_CHART_OF_ACCOUNTS_WOULD_YOU_LIKE_TO_ADD_THEM_TO_THE_CHART {
            // The question is shown as one string, so callers present it as a confirmation prompt
            // and act on the user's answer; a translation must stay a yes or no question.
            get {
                return ResourceManager.GetString("SOME_OF_THE_ACCOUNTS_GENERATED_DON_T_EXIST_IN_THE_CHART_OF_ACCOUNTS_WOULD_YOU_LIKE_TO_ADD_THEM_TO_THE_CHART", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some status changes failed.
        /// </summary>
        public static string SOME_STATUS_CHANGES_FAILED {
            get {
                return ResourceManager.GetString("SOME_STATUS_CHANGES_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some values have been pre-selected for you -- make any changes you feel are necessary..
        /// </summary>
        public static string SOME_VALUES_HAVE_BEEN_PRE_SELECTED_FOR_YOU__MAKE_ANY_CHANGES_YOU_FEEL_ARE_NECESSARY {
            // The lookup key contains a period after PRE_SELECTED_FOR_YOU while the property name
            // uses a double underscore there, so the two cannot be derived from each other; the
            // .resx entry must be named with the period.
            get {
                // The text contains a double hyphen, which is literal text here, not a placeholder
                // or escape.
                return ResourceManager.GetString("SOME_VALUES_HAVE_BEEN_PRE_SELECTED_FOR_YOU._MAKE_ANY_CHANGES_YOU_FEEL_ARE_NECESSARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort the data by clicking on column headers.
        /// </summary>
        public static string SORT_THE_DATA_BY_CLICKING_ON_COLUMN_HEADERS {
            get {
                return ResourceManager.GetString("SORT_THE_DATA_BY_CLICKING_ON_COLUMN_HEADERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Category.
        /// </summary>
        public static string SOURCE_CATEGORY {
            get {
                return ResourceManager.GetString("SOURCE_CATEGORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Import.
        /// </summary>
        public static string SOURCE_IMPORT {
            get {
                return ResourceManager.GetString("SOURCE_IMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The source import was saved successfully..
        /// </summary>
        public static string SOURCE_IMPORT_SAVED {
            get {
                return ResourceManager.GetString("SOURCE_IMPORT_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Mapping.
        /// </summary>
        public static string SOURCE_MAPPING {
            get {
                return ResourceManager.GetString("SOURCE_MAPPING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source of Funds.
        /// </summary>
        public static string SOURCE_OF_FUNDS {
            get {
                return ResourceManager.GetString("SOURCE_OF_FUNDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source System Record ID.
        /// </summary>
        public static string SOURCE_SYSTEM_RECORD_ID {
            get {
                return ResourceManager.GetString("SOURCE_SYSTEM_RECORD_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SourceSystemRecordID.
        /// </summary>
        public static string SOURCESYSTEMRECORDID {
            // This entry and SOURCE_SYSTEM_RECORD_ID are separate keys; the default text here has
            // no spaces, matching a field name rather than a label.
            get {
                return ResourceManager.GetString("SOURCESYSTEMRECORDID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special Program Indicator.
        /// </summary>
        public static string SPECIAL_PROGRAM_INDICATOR {
            get {
                return ResourceManager.GetString("SPECIAL_PROGRAM_INDICATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specific ISIR Verfication Results.
        /// </summary>
        public static string SPECIFIC_ISIR_VERFICATION_RESULTS {
            get {
                return ResourceManager.GetString("SPECIFIC_ISIR_VERFICATION_RESULTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify Other Costs.
        /// </summary>
        public static string SPECIFY_OTHER_COSTS {
            get {
                return ResourceManager.GetString("SPECIFY_OTHER_COSTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsor.
        /// </summary>
        public static string SPONSOR {
            get {
                return ResourceManager.GetString("SPONSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsor Catalogs.
        /// </summary>
        public static string SPONSOR_CATALOGS {
            get {
                return ResourceManager.GetString("SPONSOR_CATALOGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsor Configuration.
        /// </summary>
        public static string SPONSOR_CONFIGURATION {
            get {
                return ResourceManager.GetString("SPONSOR_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsor Contacts.
        /// </summary>
        public static string SPONSOR_CONTACTS {
            get {
                return ResourceManager.GetString("SPONSOR_CONTACTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsor Details.
        /// </summary>
        public static string SPONSOR_DETAILS {
            get {
                return ResourceManager.GetString("SPONSOR_DETAILS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsor Discount.
        /// </summary>
        public static string SPONSOR_DISCOUNT {
            get {
                return ResourceManager.GetString("SPONSOR_DISCOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsor Name.
        /// </summary>
        public static string SPONSOR_NAME {
            get {
                return ResourceManager.GetString("SPONSOR_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsor(s).
        /// </summary>
        public static string SPONSOR_S {
            get {
                return ResourceManager.GetString("SPONSOR_S", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsor saved.
        /// </summary>
        public static string SPONSOR_SAVED {
            get {
                return ResourceManager.GetString("SPONSOR_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsor Type.
        /// </summary>
        public static string SPONSOR_TYPE {
            get {
                return ResourceManager.GetString("SPONSOR_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsor Type Name.
        /// </summary>
        public static string SPONSOR_TYPE_NAME {
            get {
                return ResourceManager.GetString("SPONSOR_TYPE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sponsors.
        /// </summary>
        public static string SPONSORS {
            get {
                return ResourceManager.GetString("SPONSORS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SponsorTypeName.
        /// </summary>
        public static string SPONSORTYPENAME {
            // This entry is separate from SPONSOR_TYPE_NAME; its default text has no spaces, like
            // SOURCESYSTEMRECORDID.
            get {
                return ResourceManager.GetString("SPONSORTYPENAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spouse.
        /// </summary>
        public static string SPOUSE {
            get {
                return ResourceManager.GetString("SPOUSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSCR Configuration.
        /// </summary>
        public static string SSCR_CONFIGURATION {
            get {
                return ResourceManager.GetString("SSCR_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSCR Configurations.
        /// </summary>
        public static string SSCR_CONFIGURATIONS {
            get {
                return ResourceManager.GetString("SSCR_CONFIGURATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSCR Configutations.
        /// </summary>
        public static string SSCR_CONFIGUTATIONS {
            // This key is a separate entry from SSCR_CONFIGURATIONS, so both names must keep
            // existing as long as any caller or .resx entry uses them.
            get {
                return ResourceManager.GetString("SSCR_CONFIGUTATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSCR Processes.
        /// </summary>
        public static string SSCR_PROCESSES {
            get {
                return ResourceManager.GetString("SSCR_PROCESSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSN.
        /// </summary>
        public static string SSN {
            get {
                return ResourceManager.GetString("SSN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSN is Needed before ISIR(s) can be located. Please provide a SSN on the identification page..
        /// </summary>
        public static string SSN_IS_NEEDED_BEFORE_ISIR_S_CAN_BE_LOCATED_PLEASE_PROVIDE_A_SSN_ON_THE_IDENTIFICATION_PAGE {
            get {
                // The key is split across two literals joined with +; the compiler folds them into
                // one constant, so the lookup uses the full name ending in "PAGE". Splitting or
                // joining the literals changes nothing, but any edit must keep the joined text
                // equal to the .resx entry name.
                return ResourceManager.GetString("SSN_IS_NEEDED_BEFORE_ISIR_S_CAN_BE_LOCATED_PLEASE_PROVIDE_A_SSN_ON_THE_IDENTIFICATION_PAG" +
                        "E", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Staff.
        /// </summary>
        public static string STAFF {
            get {
                return ResourceManager.GetString("STAFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Staff Members.
        /// </summary>
        public static string STAFF_MEMBERS {
            get {
                return ResourceManager.GetString("STAFF_MEMBERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Staff members saved.
        /// </summary>
        public static string STAFF_MEMBERS_SAVED {
            get {
                return ResourceManager.GetString("STAFF_MEMBERS_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Staff Name.
        /// </summary>
        public static string STAFF_NAME {
            get {
                return ResourceManager.GetString("STAFF_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Staff Person ID.
        /// </summary>
        public static string STAFF_PERSON_ID {
            get {
                return ResourceManager.GetString("STAFF_PERSON_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Report.
        /// </summary>
        public static string STANDARD_REPORT {
            get {
                return ResourceManager.GetString("STANDARD_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard Reports.
        /// </summary>
        public static string STANDARD_REPORTS {
            get {
                return ResourceManager.GetString("STANDARD_REPORTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        public static string START {
            get {
                return ResourceManager.GetString("START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start a New Process.
        /// </summary>
        public static string START_A_NEW_PROCESS {
            get {
                return ResourceManager.GetString("START_A_NEW_PROCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date.
        /// </summary>
        public static string START_DATE {
            get {
                return ResourceManager.GetString("START_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Now.
        /// </summary>
        public static string START_NOW {
            get {
                return ResourceManager.GetString("START_NOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Sequence.
        /// </summary>
        public static string START_SEQUENCE {
            get {
                return ResourceManager.GetString("START_SEQUENCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Term.
        /// </summary>
        public static string START_TERM {
            get {
                return ResourceManager.GetString("START_TERM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Term Code.
        /// </summary>
        public static string START_TERM_CODE {
            get {
                return ResourceManager.GetString("START_TERM_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start term selection is required.
        /// </summary>
        public static string START_TERM_SELECTION_IS_REQUIRED {
            get {
                return ResourceManager.GetString("START_TERM_SELECTION_IS_REQUIRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Time.
        /// </summary>
        public static string START_TIME {
            get {
                return ResourceManager.GetString("START_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Year - Month.
        /// </summary>
        public static string START_YEAR_MONTH {
            get {
                return ResourceManager.GetString("START_YEAR_MONTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startdate.
        /// </summary>
        public static string STARTDATE {
            // This entry is separate from START_DATE, so the two can show different text.
            get {
                return ResourceManager.GetString("STARTDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Started by.
        /// </summary>
        public static string STARTED_BY {
            get {
                return ResourceManager.GetString("STARTED_BY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starts.
        /// </summary>
        public static string STARTS {
            get {
                return ResourceManager.GetString("STARTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        public static string STATE {
            get {
                return ResourceManager.GetString("STATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State Board Attendance.
        /// </summary>
        public static string STATE_BOARD_ATTENDANCE {
            get {
                return ResourceManager.GetString("STATE_BOARD_ATTENDANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State Board Attendance Report.
        /// </summary>
        public static string STATE_BOARD_ATTENDANCE_REPORT {
            get {
                return ResourceManager.GetString("STATE_BOARD_ATTENDANCE_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State Name.
        /// </summary>
        public static string STATE_NAME {
            get {
                return ResourceManager.GetString("STATE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State or Province.
        /// </summary>
        public static string STATE_OR_PROVINCE {
            get {
                return ResourceManager.GetString("STATE_OR_PROVINCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State / Province.
        /// </summary>
        public static string STATE_PROVINCE {
            get {
                return ResourceManager.GetString("STATE_PROVINCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement.
        /// </summary>
        public static string STATEMENT {
            get {
                return ResourceManager.GetString("STATEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement Processing.
        /// </summary>
        public static string STATEMENT_PROCESSING {
            get {
                return ResourceManager.GetString("STATEMENT_PROCESSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement Selection.
        /// </summary>
        public static string STATEMENT_SELECTION {
            get {
                return ResourceManager.GetString("STATEMENT_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to States / Regions.
        /// </summary>
        public static string STATES_REGIONS {
            get {
                return ResourceManager.GetString("STATES_REGIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to States / Provinces saved.
        /// </summary>
        public static string STATES_SAVED {
            // The key reads STATES_SAVED while the text names both states and provinces; the
            // lookup goes only by the key.
            get {
                return ResourceManager.GetString("STATES_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string STATUS {
            // This is the general status label; the STATUS_CHANGE_* entries below are separate
            // keys and do not fall back to it when missing.
            get {
                return ResourceManager.GetString("STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status change date.
        /// </summary>
        public static string STATUS_CHANGE_DATE {
            get {
                return ResourceManager.GetString("STATUS_CHANGE_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status change details.
        /// </summary>
        public static string STATUS_CHANGE_DETAILS {
            get {
                return ResourceManager.GetString("STATUS_CHANGE_DETAILS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status change failed.
        /// </summary>
        public static string STATUS_CHANGE_FAILED {
            get {
                return ResourceManager.GetString("STATUS_CHANGE_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status change posted.
        /// </summary>
        public static string STATUS_CHANGE_POSTED {
            get {
                return ResourceManager.GetString("STATUS_CHANGE_POSTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status Change Reason.
        /// </summary>
        public static string STATUS_CHANGE_REASON {
            get {
                return ResourceManager.GetString("STATUS_CHANGE_REASON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status Change Reasons.
        /// </summary>
        public static string STATUS_CHANGE_REASONS {
            get {
                return ResourceManager.GetString("STATUS_CHANGE_REASONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status change saved.
        /// </summary>
        public static string STATUS_CHANGE_SAVED {
            get {
                return ResourceManager.GetString("STATUS_CHANGE_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status change undone.
        /// </summary>
        public static string STATUS_CHANGE_UNDONE {
            get {
                return ResourceManager.GetString("STATUS_CHANGE_UNDONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status Changes.
        /// </summary>
        public static string STATUS_CHANGES {
            get {
                return ResourceManager.GetString("STATUS_CHANGES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status Code.
        /// </summary>
        public static string STATUS_CODE {
            get {
                return ResourceManager.GetString("STATUS_CODE", resourceCulture);
            }
        }
    }
}
