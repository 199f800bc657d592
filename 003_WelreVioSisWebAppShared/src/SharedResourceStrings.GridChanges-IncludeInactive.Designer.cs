namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {
        
        public static string GRID_CHANGES_WILL_BE_SAVED_AUTOMATICALLY {
            get {
                return ResourceManager.GetString("GRID_CHANGES_WILL_BE_SAVED_AUTOMATICALLY", resourceCulture);
            }
        }
        
        public static string GRID_REPORTS {
            get {
                return ResourceManager.GetString("GRID_REPORTS", resourceCulture);
            }
        }
        
        public static string GRID_SETTINGS {
            get {
                return ResourceManager.GetString("GRID_SETTINGS", resourceCulture);
            }
        }
        
        public static string GRID_TOOLS {
            get {
                return ResourceManager.GetString("GRID_TOOLS", resourceCulture);
            }
        }
        
        public static string GROSS {
            get {
                return ResourceManager.GetString("GROSS", resourceCulture);
            }
        }
        
        public static string GROSS_AMOUNT {
            get {
                return ResourceManager.GetString("GROSS_AMOUNT", resourceCulture);
            }
        }
        
        public static string GROUP {
            get {
                return ResourceManager.GetString("GROUP", resourceCulture);
            }
        }
        
        public static string GROUP_INFORMATION {
            get {
                return ResourceManager.GetString("GROUP_INFORMATION", resourceCulture);
            }
        }
        
        public static string GROUP_MEMBERS {
            get {
                return ResourceManager.GetString("GROUP_MEMBERS", resourceCulture);
            }
        }
        
        public static string GROUP_NAME {
            get {
                return ResourceManager.GetString("GROUP_NAME", resourceCulture);
            }
        }
        
        public static string GROUP_THE_RESULTS_BY_DRAGGING_COLUMN_HEADERS_TO_THE_GROUP_AREA {
            get {
                return ResourceManager.GetString("GROUP_THE_RESULTS_BY_DRAGGING_COLUMN_HEADERS_TO_THE_GROUP_AREA", resourceCulture);
            }
        }
        
        public static string GROUP_WILL_BE_SAVED_AS_STATIC_FOR_DYNAMIC_ALL_SEARCH_RESULTS_MUST_BE_SELECTED_WITHOUT_ANY_FILTERS {
            get {
                return ResourceManager.GetString("GROUP_WILL_BE_SAVED_AS_STATIC_FOR_DYNAMIC_ALL_SEARCH_RESULTS_MUST_BE_SELECTED_WITHOUT_ANY_" +
                        "FILTERS", resourceCulture);
            }
        }
        
        public static string GROUP_WILL_BE_SAVED_AS_STATIC_FOR_DYNAMIC_ALL_STUDENTS_MUST_BE_SELECTED {
            get {
                return ResourceManager.GetString("GROUP_WILL_BE_SAVED_AS_STATIC_FOR_DYNAMIC_ALL_STUDENTS_MUST_BE_SELECTED", resourceCulture);
            }
        }
        
        public static string GROUP_WILL_BE_SAVED_AS_STATIC_FOR_DYNAMIC_ALL_STUDENTS_MUST_BE_SELECTED_WITHOUT_ANY_FILTERS {
            get {
                return ResourceManager.GetString("GROUP_WILL_BE_SAVED_AS_STATIC_FOR_DYNAMIC_ALL_STUDENTS_MUST_BE_SELECTED_WITHOUT_ANY_FILTER" +
                        "S", resourceCulture);
            }
        }
        
        public static string GROUPS {
            get {
                return ResourceManager.GetString("GROUPS", resourceCulture);
            }
        }
        
        public static string GROUPS_LIST {
            get {
                return ResourceManager.GetString("GROUPS_LIST", resourceCulture);
            }
        }
        
        public static string HALF_TIME {
            get {
                return ResourceManager.GetString("HALF_TIME", resourceCulture);
            }
        }
        
        public static string HAS_DATA_BEEN_UPDATED {
            get {
                return ResourceManager.GetString("HAS_DATA_BEEN_UPDATED", resourceCulture);
            }
        }
        
        public static string HAS_MAKE_UP_UNITS_CANNOT_EDIT {
            get {
                return ResourceManager.GetString("HAS_MAKE_UP_UNITS_CANNOT_EDIT", resourceCulture);
            }
        }
        
        public static string HEADER_TEXT {
            get {
                return ResourceManager.GetString("HEADER_TEXT", resourceCulture);
            }
        }
        
        public static string HEALTH_INSURANCE {
            get {
                return ResourceManager.GetString("HEALTH_INSURANCE", resourceCulture);
            }
        }
        
        public static string HELLO_PLEASE_SELECT_A_PASSWORD_FOR_YOUR_ACCOUNT {
            get {
                return ResourceManager.GetString("HELLO_PLEASE_SELECT_A_PASSWORD_FOR_YOUR_ACCOUNT", resourceCulture);
            }
        }
        
        public static string HELP {
            get {
                return ResourceManager.GetString("HELP", resourceCulture);
            }
        }
        
        public static string Help___Support {
            get {
                return ResourceManager.GetString("Help & Support", resourceCulture);
            }
        }
        
        public static string HELP_CONTENT {
            get {
                return ResourceManager.GetString("HELP_CONTENT", resourceCulture);
            }
        }
        
        public static string HELP_TEXT {
            get {
                return ResourceManager.GetString("HELP_TEXT", resourceCulture);
            }
        }
        
        public static string HELPTEXT {
            get {
                return ResourceManager.GetString("HELPTEXT", resourceCulture);
            }
        }
        
        public static string HIDE {
            get {
                return ResourceManager.GetString("HIDE", resourceCulture);
            }
        }
        
        public static string HIDE_INACTIVE {
            get {
                return ResourceManager.GetString("HIDE_INACTIVE", resourceCulture);
            }
        }
        
        public static string HIGH {
            get {
                return ResourceManager.GetString("HIGH", resourceCulture);
            }
        }
        
        public static string HIGH_CREDITS {
            get {
                return ResourceManager.GetString("HIGH_CREDITS", resourceCulture);
            }
        }
        
        public static string HIGH_DATE {
            get {
                return ResourceManager.GetString("HIGH_DATE", resourceCulture);
            }
        }
        
        public static string HIGH_GRAD {
            get {
                return ResourceManager.GetString("HIGH_GRAD", resourceCulture);
            }
        }
        
        public static string HIGH_GRAD_YEAR {
            get {
                return ResourceManager.GetString("HIGH_GRAD_YEAR", resourceCulture);
            }
        }
        
        public static string HIGH_HOURS {
            get {
                return ResourceManager.GetString("HIGH_HOURS", resourceCulture);
            }
        }
        
        public static string HIGH_PAY_PERIOD_START {
            get {
                return ResourceManager.GetString("HIGH_PAY_PERIOD_START", resourceCulture);
            }
        }
        
        public static string HIGH_PAYMENT_PERIOD_START {
            get {
                return ResourceManager.GetString("HIGH_PAYMENT_PERIOD_START", resourceCulture);
            }
        }
        
        public static string HIGH_SCHOOL {
            get {
                return ResourceManager.GetString("HIGH_SCHOOL", resourceCulture);
            }
        }
        
        public static string HIGH_SCHOOL_DETAILS {
            get {
                return ResourceManager.GetString("HIGH_SCHOOL_DETAILS", resourceCulture);
            }
        }
        
        public static string HIGH_SCHOOL_GRAD_GED_YEAR {
            get {
                return ResourceManager.GetString("HIGH_SCHOOL_GRAD_GED_YEAR", resourceCulture);
            }
        }
        
        public static string HIGH_SCHOOL_GRAD_YEAR {
            get {
                return ResourceManager.GetString("HIGH_SCHOOL_GRAD_YEAR", resourceCulture);
            }
        }
        
        public static string HIGH_SCHOOLS {
            get {
                return ResourceManager.GetString("HIGH_SCHOOLS", resourceCulture);
            }
        }
        
        public static string HIGH_SCORE {
            get {
                return ResourceManager.GetString("HIGH_SCORE", resourceCulture);
            }
        }
        
        public static string HIGH_START_DATE {
            get {
                return ResourceManager.GetString("HIGH_START_DATE", resourceCulture);
            }
        }
        
        public static string HIGHSCHOOL_GRADUATION_YEAR {
            get {
                return ResourceManager.GetString("HIGHSCHOOL_GRADUATION_YEAR", resourceCulture);
            }
        }
        
        public static string HISPANIC {
            get {
                return ResourceManager.GetString("HISPANIC", resourceCulture);
            }
        }
        
        public static string HISTORY {
            get {
                return ResourceManager.GetString("HISTORY", resourceCulture);
            }
        }
        
        public static string HOLD_DATE {
            get {
                return ResourceManager.GetString("HOLD_DATE", resourceCulture);
            }
        }
        
        public static string HOLD_ID {
            get {
                return ResourceManager.GetString("HOLD_ID", resourceCulture);
            }
        }
        
        public static string HOLD_NAME {
            get {
                return ResourceManager.GetString("HOLD_NAME", resourceCulture);
            }
        }
        
        public static string HOLD_PROCESSES {
            get {
                return ResourceManager.GetString("HOLD_PROCESSES", resourceCulture);
            }
        }
        
        public static string HOLD_REASON {
            get {
                return ResourceManager.GetString("HOLD_REASON", resourceCulture);
            }
        }
        
        public static string HOLD_REASON_CONFIGURATION {
            get {
                return ResourceManager.GetString("HOLD_REASON_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string HOLD_REASON_ID {
            get {
                return ResourceManager.GetString("HOLD_REASON_ID", resourceCulture);
            }
        }
        
        public static string HOLD_REASON_NAME {
            get {
                return ResourceManager.GetString("HOLD_REASON_NAME", resourceCulture);
            }
        }
        
        public static string HOLD_REASON_SAVED {
            get {
                return ResourceManager.GetString("HOLD_REASON_SAVED", resourceCulture);
            }
        }
        
        public static string HOLD_REASONS {
            get {
                return ResourceManager.GetString("HOLD_REASONS", resourceCulture);
            }
        }
        
        public static string HOLD_RELEASES_APPLIED {
            get {
                return ResourceManager.GetString("HOLD_RELEASES_APPLIED", resourceCulture);
            }
        }
        
        public static string HOLD_RELEASES_FAILED {
            get {
                return ResourceManager.GetString("HOLD_RELEASES_FAILED", resourceCulture);
            }
        }
        
        public static string HOLD_STATUS_UPDATED {
            get {
                return ResourceManager.GetString("HOLD_STATUS_UPDATED", resourceCulture);
            }
        }
        
        public static string HOLDS {
            get {
                return ResourceManager.GetString("HOLDS", resourceCulture);
            }
        }
        
        public static string HOLDS_APPLIED {
            get {
                return ResourceManager.GetString("HOLDS_APPLIED", resourceCulture);
            }
        }
        
        public static string HOLDS_LIST {
            get {
                return ResourceManager.GetString("HOLDS_LIST", resourceCulture);
            }
        }
        
        public static string HOLIDAYS {
            get {
                return ResourceManager.GetString("HOLIDAYS", resourceCulture);
            }
        }
        
        public static string HOME {
            get {
                return ResourceManager.GetString("HOME", resourceCulture);
            }
        }
        
        public static string HOME_MY_DASHBOARDS {
            get {
                return ResourceManager.GetString("HOME_MY_DASHBOARDS", resourceCulture);
            }
        }
        
        public static string HOME_REPORTS {
            get {
                return ResourceManager.GetString("HOME_REPORTS", resourceCulture);
            }
        }
        
        public static string HOUR {
            get {
                return ResourceManager.GetString("HOUR", resourceCulture);
            }
        }
        
        public static string HOURS {
            get {
                return ResourceManager.GetString("HOURS", resourceCulture);
            }
        }
        
        public static string HOURS_ATTEMPTED {
            get {
                return ResourceManager.GetString("HOURS_ATTEMPTED", resourceCulture);
            }
        }
        
        public static string HOURS_EARNED {
            get {
                return ResourceManager.GetString("HOURS_EARNED", resourceCulture);
            }
        }
        
        public static string HOURS_GIVEN {
            get {
                return ResourceManager.GetString("HOURS_GIVEN", resourceCulture);
            }
        }
        
        public static string HOURS_IN_PROGRAM {
            get {
                return ResourceManager.GetString("HOURS_IN_PROGRAM", resourceCulture);
            }
        }
        
        public static string HOURS_IN_YEAR {
            get {
                return ResourceManager.GetString("HOURS_IN_YEAR", resourceCulture);
            }
        }
        
        public static string HOURS_TO_DATE {
            get {
                return ResourceManager.GetString("HOURS_TO_DATE", resourceCulture);
            }
        }
        
        public static string HOUSING {
            get {
                return ResourceManager.GetString("HOUSING", resourceCulture);
            }
        }
        
        public static string HOUSING_INFORMATION_SAVED {
            get {
                return ResourceManager.GetString("HOUSING_INFORMATION_SAVED", resourceCulture);
            }
        }
        
        public static string HOUSING_INTEGRATION {
            get {
                return ResourceManager.GetString("HOUSING_INTEGRATION", resourceCulture);
            }
        }
        
        public static string HOUSING_PROFILE {
            get {
                return ResourceManager.GetString("HOUSING_PROFILE", resourceCulture);
            }
        }
        
        public static string HOUSING_STATUS {
            get {
                return ResourceManager.GetString("HOUSING_STATUS", resourceCulture);
            }
        }
        
        public static string HOW_MANY_DAYS_AFTER_THE_DOCUMENT_IS_CREATED_WOULD_YOU_LIKE_THE_DUE_DATE_TO_BE {
            get {
                return ResourceManager.GetString("HOW_MANY_DAYS_AFTER_THE_DOCUMENT_IS_CREATED_WOULD_YOU_LIKE_THE_DUE_DATE_TO_BE", resourceCulture);
            }
        }
        
        public static string HOW_MANY_DAYS_AFTER_THE_INTERACTION_IS_CREATED_WOULD_YOU_LIKE_THE_DUE_DATE_TO_BE {
            get {
                return ResourceManager.GetString("HOW_MANY_DAYS_AFTER_THE_INTERACTION_IS_CREATED_WOULD_YOU_LIKE_THE_DUE_DATE_TO_BE", resourceCulture);
            }
        }
        
        public static string HOW_OFTEN_IS_THIS_DOCUMENT_REQUIRED {
            get {
                return ResourceManager.GetString("HOW_OFTEN_IS_THIS_DOCUMENT_REQUIRED", resourceCulture);
            }
        }
        
        public static string HRS_PER_WEEK {
            get {
                return ResourceManager.GetString("HRS_PER_WEEK", resourceCulture);
            }
        }
        
        public static string HTML {
            get {
                return ResourceManager.GetString("HTML", resourceCulture);
            }
        }
        
        public static string HYBRID {
            get {
                return ResourceManager.GetString("HYBRID", resourceCulture);
            }
        }
        
        public static string I_AGREE_TO_THE {
            get {
                return ResourceManager.GetString("I_AGREE_TO_THE", resourceCulture);
            }
        }
        
        public static string I_AGREE_TO_THE__0_ {
            get {
                return ResourceManager.GetString("I_AGREE_TO_THE_{0}", resourceCulture);
            }
        }
        
        public static string I_REMARKS {
            get {
                return ResourceManager.GetString("I_REMARKS", resourceCulture);
            }
        }
        
        public static string ICON {
            get {
                return ResourceManager.GetString("ICON", resourceCulture);
            }
        }
        
        public static string ID {
            get {
                return ResourceManager.GetString("ID", resourceCulture);
            }
        }
        
        public static string IDENTIFICATION {
            get {
                return ResourceManager.GetString("IDENTIFICATION", resourceCulture);
            }
        }
        
        public static string IDENTIFIER {
            get {
                return ResourceManager.GetString("IDENTIFIER", resourceCulture);
            }
        }
        
        public static string IDENTIFIER_VALUES_ARE_MASKED_WHEN_DISPLAYED {
            get {
                return ResourceManager.GetString("IDENTIFIER_VALUES_ARE_MASKED_WHEN_DISPLAYED", resourceCulture);
            }
        }
        
        public static string IF_A_VALUE_DOES_NOT_CONTAIN_AN_EQUIVALENT_YOU_CAN_LEAVE_IT_BRANK {
            get {
                return ResourceManager.GetString("IF_A_VALUE_DOES_NOT_CONTAIN_AN_EQUIVALENT_YOU_CAN_LEAVE_IT_BRANK", resourceCulture);
            }
        }
        
        public static string IF_ADVISEMENT_AREA_ALREADY_ASSIGNED_ADD_NEW_ADVISOR_AS_ADDITIONAL_ADVISOR_OR_REPLACE_CURRENT_ADVISOR {
            get {
                return ResourceManager.GetString("IF_ADVISEMENT_AREA_ALREADY_ASSIGNED_ADD_NEW_ADVISOR_AS_ADDITIONAL_ADVISOR_OR_REPLACE_CURRE" +
                        "NT_ADVISOR", resourceCulture);
            }
        }
        
        public static string IF_NO_TERMS_ARE_SELECTED_ALL_TERMS_WILL_BE_SHOWN_BY_DEFAULT {
            get {
                return ResourceManager.GetString("IF_NO_TERMS_ARE_SELECTED_ALL_TERMS_WILL_BE_SHOWN_BY_DEFAULT", resourceCulture);
            }
        }
        
        public static string IF_NOT_AUTO_GENERATED_THE_DOCUMENTATION_WILL_BE_MANUALLY_UPLOADED {
            get {
                return ResourceManager.GetString("IF_NOT_AUTO_GENERATED_THE_DOCUMENTATION_WILL_BE_MANUALLY_UPLOADED", resourceCulture);
            }
        }
        
        public static string IF_OPTED_IN_SEND_AS_SMS {
            get {
                return ResourceManager.GetString("IF_OPTED_IN_SEND_AS_SMS", resourceCulture);
            }
        }
        
        public static string IF_RESULT {
            get {
                return ResourceManager.GetString("IF_RESULT", resourceCulture);
            }
        }
        
        public static string IF_THE_EMAIL_ADDRESS_YOU_ENTERED_EXISTS_IN_OUR_RECORDS_YOU_SHOULD_RECEIVE_A_RECOVERY_EMAIL_IN_THE_NEXT_FEW_MINUTES_PLEASE_CHECK_YOUR_INBOX_AND_SPAM_FOLDER_IF_YOU_DON_T_RECEIVE_AN_EMAIL_IN_THE_NEXT_HOUR_YOU_CAN_TRY_THIS_SERVICE_AGAIN {
            get {
                return ResourceManager.GetString("IF_THE_EMAIL_ADDRESS_YOU_ENTERED_EXISTS_IN_OUR_RECORDS_YOU_SHOULD_RECEIVE_A_RECOVERY_EMAI" +
                        "L_IN_THE_NEXT_FEW_MINUTES_PLEASE_CHECK_YOUR_INBOX_AND_SPAM_FOLDER_IF_YOU_DON_T_RECEIVE_AN_EMAIL_IN_THE_NEXT_HOUR_YOU_CA" +
                        "N_TRY_THIS_SERVICE_AGAIN", resourceCulture);
            }
        }
        
        public static string IF_THE_STUDENT_HAS_OPTED_IN_TO_SMS_SEND_AS_A_TEXT_MESSAGE {
            get {
                return ResourceManager.GetString("IF_THE_STUDENT_HAS_OPTED_IN_TO_SMS_SEND_AS_A_TEXT_MESSAGE", resourceCulture);
            }
        }
        
        public static string IF_YOU_CHOOSE_NOT_TO_SELECT_A_BATCH_ID_THE_SYSTEM_WILL_GENERATE_ONE_FOR_YOU {
            get {
                return ResourceManager.GetString("IF_YOU_CHOOSE_NOT_TO_SELECT_A_BATCH_ID_THE_SYSTEM_WILL_GENERATE_ONE_FOR_YOU", resourceCulture);
            }
        }
        
        public static string IF_YOU_CHOOSE_TO_ADD_NEW_STUDENTS_ONLY_STUDENTS_THAT_ARE_ACTIVE_ENROLLED_AND_HAVE_A_SSN_WILL_BE_CONSIDERED {
            get {
                return ResourceManager.GetString("IF_YOU_CHOOSE_TO_ADD_NEW_STUDENTS_ONLY_STUDENTS_THAT_ARE_ACTIVE_ENROLLED_AND_HAVE_A_SSN_W" +
                        "ILL_BE_CONSIDERED", resourceCulture);
            }
        }
        
        public static string IF_YOU_DON_T_SELECT_ONE_ADVISORS_WILL_BE_ASSIGNED_SEQUENTIALLY {
            get {
                return ResourceManager.GetString("IF_YOU_DON_T_SELECT_ONE_ADVISORS_WILL_BE_ASSIGNED_SEQUENTIALLY", resourceCulture);
            }
        }
        
        public static string IF_YOU_SELECT_A_TYPE_OF_WORKFLOW_FOR_THIS_EMAIL_THE_EMAIL_WILL_ONLY_BE_SHOWN_AS_AN_OPTION_TO_WORKFLOWS_OF_THAT_TYPE {
            get {
                return ResourceManager.GetString("IF_YOU_SELECT_A_TYPE_OF_WORKFLOW_FOR_THIS_EMAIL_THE_EMAIL_WILL_ONLY_BE_SHOWN_AS_AN_OPTION" +
                        "_TO_WORKFLOWS_OF_THAT_TYPE", resourceCulture);
            }
        }
        
        public static string IF_YOU_VE_FORGOTTEN_YOUR_PASSWORD_OR_HAVEN_T_RECEIVED_A_PASSWORD_SETUP_EMAIL_WE_CAN_GENERATE_A_NEW_ONE_FOR_YOU_PLEASE_ENTER_YOUR_EMAIL_AND_COMPLETE_THE_CAPTCHA_CHALLENGE_TO_START_THE_PASSWORD_RECOVERY_PROCESS_IF_THE_EMAIL_YOU_ENTER_IS_VALID_WE_LL_SEND_YOU_AN_EMAIL_WITH_A_LINK_TO_SET_UP_A_NEW_PASSWORD {
            get {
                return ResourceManager.GetString("IF_YOU_VE_FORGOTTEN_YOUR_PASSWORD_OR_HAVEN_T_RECEIVED_A_PASSWORD_SETUP_EMAIL_WE_CAN_GENER" +
                        "ATE_A_NEW_ONE_FOR_YOU_PLEASE_ENTER_YOUR_EMAIL_AND_COMPLETE_THE_CAPTCHA_CHALLENGE_TO_START_THE_PASSWORD_RECOVERY_PROCESS" +
                        "_IF_THE_EMAIL_YOU_ENTER_IS_VALID_WE_LL_SEND_YOU_AN_EMAIL_WITH_A_LINK_TO_SET_UP_A_NEW_PASSWORD", resourceCulture);
            }
        }
        
        public static string IF_YOU_WISH_TO_DELETE_OR_REGENATE_DATA_DELETE_GENERATED_FILE {
            get {
                return ResourceManager.GetString("IF_YOU_WISH_TO_DELETE_OR_REGENATE_DATA_DELETE_GENERATED_FILE", resourceCulture);
            }
        }
        
        public static string IMMIGRATION_INFO {
            get {
                return ResourceManager.GetString("IMMIGRATION_INFO", resourceCulture);
            }
        }
        
        public static string IMPERSONATED_BY {
            get {
                return ResourceManager.GetString("IMPERSONATED_BY", resourceCulture);
            }
        }
        
        public static string IMPORT_CHARGES_FILE {
            get {
                return ResourceManager.GetString("IMPORT_CHARGES_FILE", resourceCulture);
            }
        }
        
        public static string IMPORT_FROM_DOCUSIGN {
            get {
                return ResourceManager.GetString("IMPORT_FROM_DOCUSIGN", resourceCulture);
            }
        }
        
        public static string IMPORT_HISTORY {
            get {
                return ResourceManager.GetString("IMPORT_HISTORY", resourceCulture);
            }
        }
        
        public static string IMPORT_NAME {
            get {
                return ResourceManager.GetString("IMPORT_NAME", resourceCulture);
            }
        }
        
        public static string IMPORT_PAYMENTS_FILE {
            get {
                return ResourceManager.GetString("IMPORT_PAYMENTS_FILE", resourceCulture);
            }
        }
        
        public static string IMPORTANT_AFTER_SELECTING_TO_GENERATE_THE_DATA_THERE_MAY_BE_A_WAITING_PERIOD_FOR_THE_DATA_TO_GENERATE_FOR_ALL_STUDENTS_SELECTED_A_BACKGROUND_JOB_IS_EXECUTING_TO_PROCESS_AND_GATHER_THE_DATA_THE_PROCESS_PROGRESS_SECTION_CAN_BE_MONITORED_TO_KNOW_WHEN_THE_PROCESS_IS_COMPLETE_NAVIGATING_AWAY_FROM_THE_PAGE_WILL_NOT_AFFECT_THE_PROCESS_FROM_CONTINUING {
            get {
                return ResourceManager.GetString("IMPORTANT_AFTER_SELECTING_TO_GENERATE_THE_DATA_THERE_MAY_BE_A_WAITING_PERIOD_FOR_THE_DATA" +
                        "_TO_GENERATE_FOR_ALL_STUDENTS_SELECTED_A_BACKGROUND_JOB_IS_EXECUTING_TO_PROCESS_AND_GATHER_THE_DATA_THE_PROCESS_PROGRESS" +
                        "_SECTION_CAN_BE_MONITORED_TO_KNOW_WHEN_THE_PROCESS_IS_COMPLETE_NAVIGATING_AWAY_FROM_THE_PAGE_WILL_NOT_AFFECT_THE_PROCESS" +
                        "_FROM_CONTINUING", resourceCulture);
            }
        }
        
        public static string IMPORTANT_AFTER_SELECTING_TO_GENERATE_THE_DATA_THERE_MAY_BE_A_WAITING_PERIOD_FOR_THE_DATA_TO_GENERATE_FOR_ALL_STUDENTS_SELECTED_A_BACKGROUND_JOB_IS_EXECUTING_TO_PROCESS_AND_GATHER_THE_DATA_THE_PROGRESS_SECTION_CAN_BE_MONITORED_IN_THE_SECOND_PAGE_NAVIGATING_AWAY_FROM_THE_PAGE_WILL_NOT_AFFECT_THE_PROCESS_FROM_CONTINUING {
            get {
                return ResourceManager.GetString("IMPORTANT_AFTER_SELECTING_TO_GENERATE_THE_DATA_THERE_MAY_BE_A_WAITING_PERIOD_FOR_THE_DATA" +
                        "_TO_GENERATE_FOR_ALL_STUDENTS_SELECTED_A_BACKGROUND_JOB_IS_EXECUTING_TO_PROCESS_AND_GATHER_THE_DATA_THE_PROGRESS_SECTION" +
                        "_CAN_BE_MONITORED_IN_THE_SECOND_PAGE_NAVIGATING_AWAY_FROM_THE_PAGE_WILL_NOT_AFFECT_THE_PROCESS_FROM_CONTINUING", resourceCulture);
            }
        }
        
        public static string IMPORTANT_BATCH_GENERATING_REPORTS_OR_BATCH_RELOADING_DATA_TAKES_TIME_A_BACKGROUND_JOB_IS_EXECUTING_TO_PROCESS_AND_GATHER_THE_DATA_THE_PROCESS_PROGRESS_SECTION_CAN_BE_MONITORED_TO_KNOW_WHEN_THE_PROCESS_IS_COMPLETE_NAVIGATING_AWAY_FROM_THE_PAGE_WILL_NOT_AFFECT_THE_PROCESS_FROM_CONTINUING {
            get {
                return ResourceManager.GetString("IMPORTANT_BATCH_GENERATING_REPORTS_OR_BATCH_RELOADING_DATA_TAKES_TIME_A_BACKGROUND_JOB_I" +
                        "S_EXECUTING_TO_PROCESS_AND_GATHER_THE_DATA_THE_PROCESS_PROGRESS_SECTION_CAN_BE_MONITORED_TO_KNOW_WHEN_THE_PROCESS_IS_COM" +
                        "PLETE_NAVIGATING_AWAY_FROM_THE_PAGE_WILL_NOT_AFFECT_THE_PROCESS_FROM_CONTINUING", resourceCulture);
            }
        }
        
        public static string IMPORTANT_SENDING_TAX_SLIPS_TAKES_TIME_ESPECIALLY_WHEN_SENDING_EMAILS_A_BACKGROUND_JOB_IS_EXECUTING_TO_PROCESS_AND_GATHER_THE_DATA_THE_PROCESS_PROGRESS_SECTION_CAN_BE_MONITORED_TO_KNOW_WHEN_THE_PROCESS_IS_COMPLETE_NAVIGATING_AWAY_FROM_THE_PAGE_WILL_NOT_AFFECT_THE_PROCESS_FROM_CONTINUING {
            get {
                return ResourceManager.GetString("IMPORTANT_SENDING_TAX_SLIPS_TAKES_TIME_ESPECIALLY_WHEN_SENDING_EMAILS_A_BACKGROUND_JOB_I" +
                        "S_EXECUTING_TO_PROCESS_AND_GATHER_THE_DATA_THE_PROCESS_PROGRESS_SECTION_CAN_BE_MONITORED_TO_KNOW_WHEN_THE_PROCESS_IS_COM" +
                        "PLETE_NAVIGATING_AWAY_FROM_THE_PAGE_WILL_NOT_AFFECT_THE_PROCESS_FROM_CONTINUING", resourceCulture);
            }
        }
        
        public static string IN {
            get {
                return ResourceManager.GetString("IN", resourceCulture);
            }
        }
        
        public static string IN_PERSON {
            get {
                return ResourceManager.GetString("IN_PERSON", resourceCulture);
            }
        }
        
        public static string IN_PROGRESS {
            get {
                return ResourceManager.GetString("IN_PROGRESS", resourceCulture);
            }
        }
        
        public static string IN_REPLY_TO {
            get {
                return ResourceManager.GetString("IN_REPLY_TO", resourceCulture);
            }
        }
        
        public static string IN_THIS_STEP_THE_OBJECTIVE_IS_TO_VALIDATE_THE_TAX_SLIPS_DATA_GATHERED_AND_PRODUCED_BY_THE_SYSTEM_IN_ORDER_TO_GENERATE_THEIR_ACTUAL_REPORTS {
            get {
                return ResourceManager.GetString("IN_THIS_STEP_THE_OBJECTIVE_IS_TO_VALIDATE_THE_TAX_SLIPS_DATA_GATHERED_AND_PRODUCED_BY_THE_" +
                        "SYSTEM_IN_ORDER_TO_GENERATE_THEIR_ACTUAL_REPORTS", resourceCulture);
            }
        }
        
        public static string INACTIVE {
            get {
                return ResourceManager.GetString("INACTIVE", resourceCulture);
            }
        }
        
        public static string INACTIVE_DATE {
            get {
                return ResourceManager.GetString("INACTIVE_DATE", resourceCulture);
            }
        }
        
        public static string INACTIVE_FIELD_NO_LONGER_TRACKED {
            get {
                return ResourceManager.GetString("INACTIVE_FIELD_NO_LONGER_TRACKED", resourceCulture);
            }
        }
        
        public static string INCARCERATED_INDICATOR {
            get {
                return ResourceManager.GetString("INCARCERATED_INDICATOR", resourceCulture);
            }
        }
        
        public static string INCIDENT_REPORTS {
            get {
                return ResourceManager.GetString("INCIDENT_REPORTS", resourceCulture);
            }
        }
        
        public static string INCLUDE_ACTIVE_SECTIONS {
            get {
                return ResourceManager.GetString("INCLUDE_ACTIVE_SECTIONS", resourceCulture);
            }
        }
        
        public static string INCLUDE_ASSIGNMENTS {
            get {
                return ResourceManager.GetString("INCLUDE_ASSIGNMENTS", resourceCulture);
            }
        }
        
        public static string INCLUDE_BOOKS_AND_MATERIALS {
            get {
                return ResourceManager.GetString("INCLUDE_BOOKS_AND_MATERIALS", resourceCulture);
            }
        }
        
        public static string INCLUDE_CANCELLED_SECTIONS {
            get {
                return ResourceManager.GetString("INCLUDE_CANCELLED_SECTIONS", resourceCulture);
            }
        }
        
        public static string INCLUDE_FACULTY {
            get {
                return ResourceManager.GetString("INCLUDE_FACULTY", resourceCulture);
            }
        }
        
        public static string INCLUDE_IN_GPA {
            get {
                return ResourceManager.GetString("INCLUDE_IN_GPA", resourceCulture);
            }
        }
        
        public static string INCLUDE_INACTIVE {
            get {
                return ResourceManager.GetString("INCLUDE_INACTIVE", resourceCulture);
            }
        }
    }
}
