namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {

        public static string OK_TO_POST {
            get {
                return ResourceManager.GetString("OK_TO_POST", resourceCulture);
            }
        }

        public static string OLD_VALUE {
            get {
                return ResourceManager.GetString("OLD_VALUE", resourceCulture);
            }
        }

        public static string ON_CAMPUS {
            get {
                return ResourceManager.GetString("ON_CAMPUS", resourceCulture);
            }
        }

        public static string ON_DAYS {
            get {
                return ResourceManager.GetString("ON_DAYS", resourceCulture);
            }
        }

        public static string ON_FILE {
            get {
                return ResourceManager.GetString("ON_FILE", resourceCulture);
            }
        }

        public static string ON_HOLD {
            get {
                return ResourceManager.GetString("ON_HOLD", resourceCulture);
            }
        }

        public static string ON_LINE {
            get {
                return ResourceManager.GetString("ON_LINE", resourceCulture);
            }
        }

        public static string ON_LINE_LEARNING {
            get {
                return ResourceManager.GetString("ON_LINE_LEARNING", resourceCulture);
            }
        }

        public static string ON_OR_OFF_CAMPUS {
            get {
                return ResourceManager.GetString("ON_OR_OFF_CAMPUS", resourceCulture);
            }
        }

        public static string ON_TRANSCRIPT {
            get {
                return ResourceManager.GetString("ON_TRANSCRIPT", resourceCulture);
            }
        }

        public static string ONCE_A_TRIGGER_IS_TRIGGERED_THE_WORKFLOW_WILL_ONLY_BE_ACTIVATED_IF_THE_OBJECT_PASSES_ALL_FILTERS {
            get {
                return ResourceManager.GetString("ONCE_A_TRIGGER_IS_TRIGGERED_THE_WORKFLOW_WILL_ONLY_BE_ACTIVATED_IF_THE_OBJECT_PASSES_ALL_" +
                        "FILTERS", resourceCulture);
            }
        }

        public static string ONCE_ALL_THE_STUDENTS_YOU_WISH_TO_EXPORT_ARE_VALID_CLICK_ON_GENERATE_XML {
            get {
                return ResourceManager.GetString("ONCE_ALL_THE_STUDENTS_YOU_WISH_TO_EXPORT_ARE_VALID_CLICK_ON_GENERATE_XML", resourceCulture);
            }
        }

        public static string ONCE_THE_TAX_SLIP_DATA_HAS_BEEN {
            get {
                return ResourceManager.GetString("ONCE_THE_TAX_SLIP_DATA_HAS_BEEN", resourceCulture);
            }
        }

        public static string ONCE_THE_TAX_SLIPS_HAVE_BEEN_SENT_TO_THE_STUDENTS_THE_GRID_POPULATES_WITH_ALL_THE_STUDENTS_THAT_HAVE_BEEN_PROCESSED_THE_RAW_DATA_FOR_ALL_RECORDS_CAN_BE_EXPORTED_IN_CSV_OR_JSON_FORMAT_FOR_SENDING_TO_THE_GOVERNMENT_AGENCY {
            get {
                return ResourceManager.GetString("ONCE_THE_TAX_SLIPS_HAVE_BEEN_SENT_TO_THE_STUDENTS_THE_GRID_POPULATES_WITH_ALL_THE_STUDEN" +
                        "TS_THAT_HAVE_BEEN_PROCESSED_THE_RAW_DATA_FOR_ALL_RECORDS_CAN_BE_EXPORTED_IN_CS" +
                        "V_OR_JSON_FORMAT_FOR_SENDING_TO_THE_GOVERNMENT_AGENCY", resourceCulture);
            }
        }

        public static string ONCE_YOU_FILL_OUT_THE_FORM_AND_SELECT_THE_STUDENTS_CLICK_ON_THE_GENERATE_REPORT_CARDS_BUTTON {
            get {
                return ResourceManager.GetString("ONCE_YOU_FILL_OUT_THE_FORM_AND_SELECT_THE_STUDENTS_CLICK_ON_THE_GENERATE_REPORT_CARDS_BU" +
                        "TTON", resourceCulture);
            }
        }

        public static string ONCE_YOU_SAVE_THE_EMAIL_THE_TYPE_CANNOT_BE_CHANGED {
            get {
                return ResourceManager.GetString("ONCE_YOU_SAVE_THE_EMAIL_THE_TYPE_CANNOT_BE_CHANGED", resourceCulture);
            }
        }

        public static string ONCE_YOU_SAVE_THE_PROCESS_IT_CANNOT_BE_CHANGED {
            get {
                return ResourceManager.GetString("ONCE_YOU_SAVE_THE_PROCESS_IT_CANNOT_BE_CHANGED", resourceCulture);
            }
        }

        public static string ONE_OF_YOUR_SAVED_VIEWS_CAN_ALSO_BE_SET_AS_THE_DEFAULT_VIEW_AND_WILL_BE_AUTOMATICALLY_RELOADED_THE_NEXT_TIME_THIS_INFORMATION_IS_VIEWED {
            get {
                return ResourceManager.GetString("ONE_OF_YOUR_SAVED_VIEWS_CAN_ALSO_BE_SET_AS_THE_DEFAULT_VIEW_AND_WILL_BE_AUTOMATICALLY_" +
                        "RELOADED_THE_NEXT_TIME_THIS_INFORMATION_IS_VIEWED", resourceCulture);
            }
        }

        public static string ONE_OR_MORE_SECTIONS_ARE_NOT_VALID {
            get {
                return ResourceManager.GetString("ONE_OR_MORE_SECTIONS_ARE_NOT_VALID", resourceCulture);
            }
        }

        public static string ONE_OR_MORE_STUDENTS_ARE_ASSIGNED_TO_THE_GROUP_THE_GROUP_CANNOT_BE_DELETED {
            get {
                return ResourceManager.GetString("ONE_OR_MORE_STUDENTS_ARE_ASSIGNED_TO_THE_GROUP_THE_GROUP_CANNOT_BE_DELETED", resourceCulture);
            }
        }

        public static string ONLINE_LEARNING {
            get {
                return ResourceManager.GetString("ONLINE_LEARNING", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_ACADEMIC_STANDING_STATUSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_ACADEMIC_STANDING_STATUSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_AWARDING_STATUSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_AWARDING_STATUSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_CAMPUSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_CAMPUSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_CAPACITY_TYPES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_CAPACITY_TYPES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_COURSE_ATTRIBUTES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_COURSE_ATTRIBUTES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_COURSE_TEMPLATES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_COURSE_TEMPLATES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_COURSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_COURSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_DEGREES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_DEGREES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_FACULTY_TYPES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_FACULTY_TYPES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_FACULTY_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_FACULTY_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_GROUPS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_GROUPS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_HOLD_REASONS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_HOLD_REASONS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_JOBS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_JOBS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_PROGRAMS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_PROGRAMS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_RELATIONSHIPS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_RELATIONSHIPS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_ROLES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_ROLES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_ROOM_TYPES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_ROOM_TYPES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_SAP_STATUSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_SAP_STATUSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_SHIFTS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_SHIFTS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_STATUSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_STATUSES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_STUDENT_ORGANIZATION_TYPES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_STUDENT_ORGANIZATION_TYPES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_SUBJECT_AREAS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_SUBJECT_AREAS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_TERMS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_TERMS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_TRANSACTION_CODES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_TRANSACTION_CODES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_TRANSACTION_TYPES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_TRANSACTION_TYPES_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ENABLED_USERS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS {
            get {
                return ResourceManager.GetString("ONLY_ENABLED_USERS_WILL_BE_AVAILABLE_IN_DROP_DOWN_LISTS", resourceCulture);
            }
        }

        public static string ONLY_ONCE {
            get {
                return ResourceManager.GetString("ONLY_ONCE", resourceCulture);
            }
        }

        public static string ONLY_SHOW_PROGRAM_SPECIFIC_JOB {
            get {
                return ResourceManager.GetString("ONLY_SHOW_PROGRAM_SPECIFIC_JOB", resourceCulture);
            }
        }

        public static string ONLY_STUDENTS_MARKED_AS_IS_INTERNATIONAL_WILL_BE_SELECTED {
            get {
                return ResourceManager.GetString("ONLY_STUDENTS_MARKED_AS_IS_INTERNATIONAL_WILL_BE_SELECTED", resourceCulture);
            }
        }

        public static string ONLY_TAX_SLIPS_THAT_CONTAINS_A_VALID_REPORT_WILL_BE_SENT_TO_THE_STUDENTS {
            get {
                return ResourceManager.GetString("ONLY_TAX_SLIPS_THAT_CONTAINS_A_VALID_REPORT_WILL_BE_SENT_TO_THE_STUDENTS", resourceCulture);
            }
        }

        public static string ONLY_TAX_SLIPS_WITH_A {
            get {
                return ResourceManager.GetString("ONLY_TAX_SLIPS_WITH_A", resourceCulture);
            }
        }

        public static string ONLY_THE_CHARGES_FROM_THE_SELECTED_TERM_S_WILL_BE_CONSIDERED {
            get {
                return ResourceManager.GetString("ONLY_THE_CHARGES_FROM_THE_SELECTED_TERM_S_WILL_BE_CONSIDERED", resourceCulture);
            }
        }

        public static string ONLY_VALID_STUDENTS_WILL_BE_EXPORTED_TO_THE_XML_FILE {
            get {
                return ResourceManager.GetString("ONLY_VALID_STUDENTS_WILL_BE_EXPORTED_TO_THE_XML_FILE", resourceCulture);
            }
        }

        public static string ONLY_VIEWABLE_HERE {
            get {
                return ResourceManager.GetString("ONLY_VIEWABLE_HERE", resourceCulture);
            }
        }

        public static string OPEID {
            get {
                return ResourceManager.GetString("OPEID", resourceCulture);
            }
        }

        public static string OPEN {
            get {
                return ResourceManager.GetString("OPEN", resourceCulture);
            }
        }

        public static string OPEN_AMP_SET_AS_DEFAULT {
            get {
                return ResourceManager.GetString("OPEN_AMP_SET_AS_DEFAULT", resourceCulture);
            }
        }

        public static string OPEN_BATCHES {
            get {
                return ResourceManager.GetString("OPEN_BATCHES", resourceCulture);
            }
        }

        public static string OPEN_GOOGLE_FOLDER {
            get {
                return ResourceManager.GetString("OPEN_GOOGLE_FOLDER", resourceCulture);
            }
        }

        public static string OPEN_IN_NEW_WINDOW {
            get {
                return ResourceManager.GetString("OPEN_IN_NEW_WINDOW", resourceCulture);
            }
        }

        public static string OPEN_NEW_PAGE {
            get {
                return ResourceManager.GetString("OPEN_NEW_PAGE", resourceCulture);
            }
        }

        public static string OPEN_POSITIONS {
            get {
                return ResourceManager.GetString("OPEN_POSITIONS", resourceCulture);
            }
        }

        public static string OPEN_SET_AS_DEFAULT {
            get {
                return ResourceManager.GetString("OPEN_SET_AS_DEFAULT", resourceCulture);
            }
        }

        public static string OPEN_SITE_IN_NEW_TAB {
            get {
                return ResourceManager.GetString("OPEN_SITE_IN_NEW_TAB", resourceCulture);
            }
        }

        public static string OPEN_STUDENT_FOLDER {
            get {
                return ResourceManager.GetString("OPEN_STUDENT_FOLDER", resourceCulture);
            }
        }

        public static string OPEN_URL_IN_NEW_TAB {
            get {
                return ResourceManager.GetString("OPEN_URL_IN_NEW_TAB", resourceCulture);
            }
        }

        public static string OPENING_BUDGET_IN_NEW_WINDOW {
            get {
                return ResourceManager.GetString("OPENING_BUDGET_IN_NEW_WINDOW", resourceCulture);
            }
        }

        public static string OPENING_ISIR_IN_NEW_WINDOW {
            get {
                return ResourceManager.GetString("OPENING_ISIR_IN_NEW_WINDOW", resourceCulture);
            }
        }

        public static string OPENING_STUDENT_PORTAL {
            get {
                return ResourceManager.GetString("OPENING_STUDENT_PORTAL", resourceCulture);
            }
        }

        public static string OPENS_IN_NEW_TAB {
            get {
                return ResourceManager.GetString("OPENS_IN_NEW_TAB", resourceCulture);
            }
        }

        public static string OPERATOR {
            get {
                return ResourceManager.GetString("OPERATOR", resourceCulture);
            }
        }

        public static string OPT_OUT_OF_FINANCIAL_AID {
            get {
                return ResourceManager.GetString("OPT_OUT_OF_FINANCIAL_AID", resourceCulture);
            }
        }

        public static string OPTIONAL {
            get {
                return ResourceManager.GetString("OPTIONAL", resourceCulture);
            }
        }

        public static string OPTIONAL_EXTERNAL_DOCUMENT_STORAGE_URL_IF_DOCUMENTS_ARE_STORED_IN_AN_EXTERNAL_SYSTEM_IE_GOOGLE_DRIVE_ENTER_THE_PATH_TO_THE_FOLDER_HERE_OTHERWISE_LEAVE_BLANK {
            get {
                return ResourceManager.GetString("OPTIONAL_EXTERNAL_DOCUMENT_STORAGE_URL_IF_DOCUMENTS_ARE_STORED_IN_AN_EXTERNAL_SYSTEM_IE_GOO" +
                        "GLE_DRIVE_ENTER_THE_PATH_TO_THE_FOLDER_HERE_OTHERWISE_LEAVE_BLANK", resourceCulture);
            }
        }

        public static string OPTIONAL_MODULES {
            get {
                return ResourceManager.GetString("OPTIONAL_MODULES", resourceCulture);
            }
        }

        public static string OPTIONAL_OR_REQUIRED {
            get {
                return ResourceManager.GetString("OPTIONAL_OR_REQUIRED", resourceCulture);
            }
        }

        public static string OPTIONAL_SELECT_A_SPECIFIC_ADVISOR_TO_BE_ASSINGED_FOR_EVERY_APPLICANT_COMING_THRU_THE_PORTAL {
            get {
                return ResourceManager.GetString("OPTIONAL_SELECT_A_SPECIFIC_ADVISOR_TO_BE_ASSINGED_FOR_EVERY_APPLICANT_COMING_THRU_THE_PORT" +
                        "AL", resourceCulture);
            }
        }

        public static string OPTIONS {
            get {
                return ResourceManager.GetString("OPTIONS", resourceCulture);
            }
        }

        public static string OPTIONS_SAVED {
            get {
                return ResourceManager.GetString("OPTIONS_SAVED", resourceCulture);
            }
        }

        public static string OR {
            get {
                return ResourceManager.GetString("OR", resourceCulture);
            }
        }

        public static string ORDER {
            get {
                return ResourceManager.GetString("ORDER", resourceCulture);
            }
        }

        public static string ORGANIZATION {
            get {
                return ResourceManager.GetString("ORGANIZATION", resourceCulture);
            }
        }

        public static string ORGANIZATION_SAVED {
            get {
                return ResourceManager.GetString("ORGANIZATION_SAVED", resourceCulture);
            }
        }

        public static string ORGANIZATION_SAVED_RELOADING_APPLICATION {
            get {
                return ResourceManager.GetString("ORGANIZATION_SAVED_RELOADING_APPLICATION", resourceCulture);
            }
        }

        public static string ORGANIZATION_SETUP {
            get {
                return ResourceManager.GetString("ORGANIZATION_SETUP", resourceCulture);
            }
        }

        public static string ORIGIN {
            get {
                return ResourceManager.GetString("ORIGIN", resourceCulture);
            }
        }

        public static string ORIGINAL_AMOUNT {
            get {
                return ResourceManager.GetString("ORIGINAL_AMOUNT", resourceCulture);
            }
        }

        public static string ORIGINATED_ACCEPTED {
            get {
                return ResourceManager.GetString("ORIGINATED_ACCEPTED", resourceCulture);
            }
        }

        public static string ORIGINATED_REJECTED {
            get {
                return ResourceManager.GetString("ORIGINATED_REJECTED", resourceCulture);
            }
        }

        public static string ORIGINATION_DATE {
            get {
                return ResourceManager.GetString("ORIGINATION_DATE", resourceCulture);
            }
        }

        public static string ORIGINATION_FEES {
            get {
                return ResourceManager.GetString("ORIGINATION_FEES", resourceCulture);
            }
        }

        public static string ORIGINATION_STATUSES {
            get {
                return ResourceManager.GetString("ORIGINATION_STATUSES", resourceCulture);
            }
        }

        public static string OTHER {
            get {
                return ResourceManager.GetString("OTHER", resourceCulture);
            }
        }

        public static string OTHER_ADVANCED_DEGREE {
            get {
                return ResourceManager.GetString("OTHER_ADVANCED_DEGREE", resourceCulture);
            }
        }

        public static string OTHER_ADVISORS {
            get {
                return ResourceManager.GetString("OTHER_ADVISORS", resourceCulture);
            }
        }

        public static string OTHER_COSTS {
            get {
                return ResourceManager.GetString("OTHER_COSTS", resourceCulture);
            }
        }

        public static string OTHER_DASHBOARD {
            get {
                return ResourceManager.GetString("OTHER_DASHBOARD", resourceCulture);
            }
        }

        public static string OTHER_FUND_NAME {
            get {
                return ResourceManager.GetString("OTHER_FUND_NAME", resourceCulture);
            }
        }

        public static string OTHER_GROUP_TO_NOTIFIY {
            get {
                return ResourceManager.GetString("OTHER_GROUP_TO_NOTIFIY", resourceCulture);
            }
        }

        public static string OTHER_INSTITUTIONS {
            get {
                return ResourceManager.GetString("OTHER_INSTITUTIONS", resourceCulture);
            }
        }

        public static string OTHER_NAME {
            get {
                return ResourceManager.GetString("OTHER_NAME", resourceCulture);
            }
        }

        public static string OTHER_NUMBER {
            get {
                return ResourceManager.GetString("OTHER_NUMBER", resourceCulture);
            }
        }

        public static string OTHER_PHONE {
            get {
                return ResourceManager.GetString("OTHER_PHONE", resourceCulture);
            }
        }

        public static string OTHER_RECEIPTS_AMOUNT {
            get {
                return ResourceManager.GetString("OTHER_RECEIPTS_AMOUNT", resourceCulture);
            }
        }

        public static string OTHER_RECENT_CHARGES {
            get {
                return ResourceManager.GetString("OTHER_RECENT_CHARGES", resourceCulture);
            }
        }

        public static string OTHER_RECENT_PAYMENTS {
            get {
                return ResourceManager.GetString("OTHER_RECENT_PAYMENTS", resourceCulture);
            }
        }

        public static string OTHER_STATE_TRIBAL_OR_PRIVATE_GRANTS {
            get {
                return ResourceManager.GetString("OTHER_STATE_TRIBAL_OR_PRIVATE_GRANTS", resourceCulture);
            }
        }

        public static string OTHER_STUDENT_ENROLLMENTS {
            get {
                return ResourceManager.GetString("OTHER_STUDENT_ENROLLMENTS", resourceCulture);
            }
        }

        public static string OTHERNONFEDERALRESOURCE {
            get {
                return ResourceManager.GetString("OTHERNONFEDERALRESOURCE", resourceCulture);
            }
        }

        public static string OUTSIDE_PROGRAM {
            get {
                return ResourceManager.GetString("OUTSIDE_PROGRAM", resourceCulture);
            }
        }

        public static string OUTSIDE_PROGRAM_REQUIREMENTS {
            get {
                return ResourceManager.GetString("OUTSIDE_PROGRAM_REQUIREMENTS", resourceCulture);
            }
        }

        public static string OUTSTANDING_BALANCE {
            get {
                return ResourceManager.GetString("OUTSTANDING_BALANCE", resourceCulture);
            }
        }

        public static string OVER {
            get {
                return ResourceManager.GetString("OVER", resourceCulture);
            }
        }

        public static string OVERALL {
            get {
                return ResourceManager.GetString("OVERALL", resourceCulture);
            }
        }

        public static string OVERALL_ACCOUNT_BALANCE {
            get {
                return ResourceManager.GetString("OVERALL_ACCOUNT_BALANCE", resourceCulture);
            }
        }

        public static string OVERALL_ATTENDANCE {
            get {
                return ResourceManager.GetString("OVERALL_ATTENDANCE", resourceCulture);
            }
        }

        public static string OVERALL_ENROLLMENT_ACADEMIC_STANDING_POLICY {
            get {
                return ResourceManager.GetString("OVERALL_ENROLLMENT_ACADEMIC_STANDING_POLICY", resourceCulture);
            }
        }

        public static string OVERALL_GPA {
            get {
                return ResourceManager.GetString("OVERALL_GPA", resourceCulture);
            }
        }

        public static string OVERALL_SCORE {
            get {
                return ResourceManager.GetString("OVERALL_SCORE", resourceCulture);
            }
        }

        public static string OVERALL_SUMMARY {
            get {
                return ResourceManager.GetString("OVERALL_SUMMARY", resourceCulture);
            }
        }

        public static string OVERPAYMENT_CONFIGURATION {
            get {
                return ResourceManager.GetString("OVERPAYMENT_CONFIGURATION", resourceCulture);
            }
        }

        public static string OVERRIDE {
            get {
                return ResourceManager.GetString("OVERRIDE", resourceCulture);
            }
        }

        public static string OVERRIDE_PREREQUISITES_AND_REGISTER {
            get {
                return ResourceManager.GetString("OVERRIDE_PREREQUISITES_AND_REGISTER", resourceCulture);
            }
        }

        public static string OVERRIDE_REGHOLD_AND_REGISTER {
            get {
                return ResourceManager.GetString("OVERRIDE_REGHOLD_AND_REGISTER", resourceCulture);
            }
        }

        public static string OVERVIEW {
            get {
                return ResourceManager.GetString("OVERVIEW", resourceCulture);
            }
        }

        public static string OVERWRITE_IF_EXISTS {
            get {
                return ResourceManager.GetString("OVERWRITE_IF_EXISTS", resourceCulture);
            }
        }

        public static string OWNER {
            get {
                return ResourceManager.GetString("OWNER", resourceCulture);
            }
        }

        public static string OWNER_NAME {
            get {
                return ResourceManager.GetString("OWNER_NAME", resourceCulture);
            }
        }

        public static string OWNER_TYPE {
            get {
                return ResourceManager.GetString("OWNER_TYPE", resourceCulture);
            }
        }

        public static string P_AMP_I_AMOUNT {
            get {
                return ResourceManager.GetString("P_AMP_I_AMOUNT", resourceCulture);
            }
        }

        public static string P_APPLICANT_EDUCATION {
            get {
                return ResourceManager.GetString("P_APPLICANT_EDUCATION", resourceCulture);
            }
        }

        public static string PACE {
            get {
                return ResourceManager.GetString("PACE", resourceCulture);
            }
        }

        public static string PACKAGE_MAX_LOANS {
            get {
                return ResourceManager.GetString("PACKAGE_MAX_LOANS", resourceCulture);
            }
        }

        public static string PACKAGING {
            get {
                return ResourceManager.GetString("PACKAGING", resourceCulture);
            }
        }

        public static string PACKAGING_SETTINGS {
            get {
                return ResourceManager.GetString("PACKAGING_SETTINGS", resourceCulture);
            }
        }

        public static string PAGE_CONFIGURATION {
            get {
                return ResourceManager.GetString("PAGE_CONFIGURATION", resourceCulture);
            }
        }

        public static string PAGE_HEADING {
            get {
                return ResourceManager.GetString("PAGE_HEADING", resourceCulture);
            }
        }

        public static string PAGE_HEADING_TEXT {
            get {
                return ResourceManager.GetString("PAGE_HEADING_TEXT", resourceCulture);
            }
        }

        public static string PAGE_SEQUENCE {
            get {
                return ResourceManager.GetString("PAGE_SEQUENCE", resourceCulture);
            }
        }

        public static string PAGE_TITLE {
            get {
                return ResourceManager.GetString("PAGE_TITLE", resourceCulture);
            }
        }

        public static string PAID {
            get {
                return ResourceManager.GetString("PAID", resourceCulture);
            }
        }

        public static string PART_OR_FULL_TIME {
            get {
                return ResourceManager.GetString("PART_OR_FULL_TIME", resourceCulture);
            }
        }

        public static string PART_TIME {
            get {
                return ResourceManager.GetString("PART_TIME", resourceCulture);
            }
        }

        public static string PART_TIME_MONTHS {
            get {
                return ResourceManager.GetString("PART_TIME_MONTHS", resourceCulture);
            }
        }

        public static string PARTIAL {
            get {
                return ResourceManager.GetString("PARTIAL", resourceCulture);
            }
        }
    }
}
