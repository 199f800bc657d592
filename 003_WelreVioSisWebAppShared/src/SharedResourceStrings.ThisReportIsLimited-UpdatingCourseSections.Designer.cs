namespace WelreVio.Sis.WebApp.Shared {
    using System;
    
    
    public partial class SharedResourceStrings {
        
        /// <summary>
        ///   Looks up a localized string similar to This report is limited by 250 students at a time. Add filters to Student Selection to help you limit the number of students selected..
        /// </summary>
        public static string THIS_REPORT_IS_LIMITED_BY_250_STUDENTS_AT_A_TIME___ADD_FILTERS_TO_STUDENT_SELECTION_TO_HELP_YOU_LIMIT_THE_NUMBER_OF_STUDENTS_SELECTED {
            get {
                return ResourceManager.GetString("THIS_REPORT_IS_LIMITED_BY_250_STUDENTS_AT_A_TIME_._ADD_FILTERS_TO_STUDENT_SELECTION_TO_HE" +
                        "LP_YOU_LIMIT_THE_NUMBER_OF_STUDENTS_SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This report requires certain values to be passed in a certain format..
        /// </summary>
        public static string THIS_REPORT_REQUIRES_CERTAIN_VALUES_TO_BE_PASSED_IN_A_CERTAIN_FORMAT {
            get {
                return ResourceManager.GetString("THIS_REPORT_REQUIRES_CERTAIN_VALUES_TO_BE_PASSED_IN_A_CERTAIN_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This report will generate XML files for students and exchange visitors..
        /// </summary>
        public static string THIS_REPORT_WILL_GENERATE_XML_FILES_FOR_STUDENTS_AND_EXCHANGE_VISITORS {
            get {
                return ResourceManager.GetString("THIS_REPORT_WILL_GENERATE_XML_FILES_FOR_STUDENTS_AND_EXCHANGE_VISITORS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This section is dedicated to map values.
        /// </summary>
        public static string THIS_SECTION_IS_DEDICATED_TO_MAP_VALUES {
            get {
                return ResourceManager.GetString("THIS_SECTION_IS_DEDICATED_TO_MAP_VALUES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This section is dedicated to map values from QuasaLix to e-Complete..
        /// </summary>
        public static string THIS_SECTION_IS_DEDICATED_TO_MAP_VALUES_FROM_QUASALIX_TO {
            get {
                return ResourceManager.GetString("THIS_SECTION_IS_DEDICATED_TO_MAP_VALUES_FROM_QUASALIX_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This section is dedicated to map values on SEVIS..
        /// </summary>
        public static string THIS_SECTION_IS_DEDICATED_TO_MAP_VALUES_SEVIS {
            get {
                return ResourceManager.GetString("THIS_SECTION_IS_DEDICATED_TO_MAP_VALUES_SEVIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This section is designed to visually represent crucial data through grids and generate comprehensive reports.
        /// </summary>
        public static string THIS_SECTION_IS_DESIGNED_TO_VISUALLY_REPRESENT_CRUCIAL_DATA_THROUGH_GRIDS_AND_GENERATE_COMPREHENSIVE_REPORTS {
            get {
                return ResourceManager.GetString("THIS_SECTION_IS_DESIGNED_TO_VISUALLY_REPRESENT_CRUCIAL_DATA_THROUGH_GRIDS_AND_GENERATE_" +
                        "COMPREHENSIVE_REPORTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This section is full.
        /// </summary>
        public static string THIS_SECTION_IS_FULL {
            get {
                return ResourceManager.GetString("THIS_SECTION_IS_FULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This sequence has a step without an owner. Please define one..
        /// </summary>
        public static string THIS_SEQUENCE_HAS_A_STEP_WITHOUT_AN_OWNER_PLEASE_DEFINE_ONE {
            get {
                return ResourceManager.GetString("THIS_SEQUENCE_HAS_A_STEP_WITHOUT_AN_OWNER_PLEASE_DEFINE_ONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This setting will block student directory information from being reported to outside parties.
        /// </summary>
        public static string THIS_SETTING_WILL_BLOCK_STUDENT_DIRECTORY_INFORMATION_FROM_BEING_REPORTED_TO_OUTSIDE_PARTIES {
            get {
                return ResourceManager.GetString("THIS_SETTING_WILL_BLOCK_STUDENT_DIRECTORY_INFORMATION_FROM_BEING_REPORTED_TO_OUTSIDE_PAR" +
                        "TIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This value will be updated automatically once you update the Required Clock Hours..
        /// </summary>
        public static string THIS_VALUE_WILL_BE_UPDATED_AUTOMATICALLY_ONCE_YOU_UPDATE_THE_DATA {
            get {
                return ResourceManager.GetString("THIS_VALUE_WILL_BE_UPDATED_AUTOMATICALLY_ONCE_YOU_UPDATE_THE_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will allow you to complete the necessary tax information to start the process.
        /// </summary>
        public static string THIS_WILL_ALLOW_YOU_TO_COMPLETE_THE_NECESSARY_TAX_INFORMATION_TO_START_THE_PROCESS {
            get {
                return ResourceManager.GetString("THIS_WILL_ALLOW_YOU_TO_COMPLETE_THE_NECESSARY_TAX_INFORMATION_TO_START_THE_PROCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Three Tabs.
        /// </summary>
        public static string THREE_TABS {
            get {
                return ResourceManager.GetString("THREE_TABS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thu.
        /// </summary>
        public static string THU {
            get {
                return ResourceManager.GetString("THU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string THURSDAY {
            get {
                return ResourceManager.GetString("THURSDAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile View.
        /// </summary>
        public static string TILE_VIEW {
            get {
                return ResourceManager.GetString("TILE_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string TIME {
            get {
                return ResourceManager.GetString("TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Too long for input, must be &quot;HH:MM&quot;.
        /// </summary>
        public static string TIME_ATTENDED_H_MM {
            get {
                return ResourceManager.GetString("TIME_ATTENDED_H_MM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Segments.
        /// </summary>
        public static string TIME_SEGMENTS {
            get {
                return ResourceManager.GetString("TIME_SEGMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Zone.
        /// </summary>
        public static string TIME_ZONE {
            get {
                return ResourceManager.GetString("TIME_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeline View.
        /// </summary>
        public static string TIMELINE_VIEW {
            get {
                return ResourceManager.GetString("TIMELINE_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Times Taken.
        /// </summary>
        public static string TIMES_TAKEN {
            get {
                return ResourceManager.GetString("TIMES_TAKEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string TITLE {
            get {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title IV.
        /// </summary>
        public static string TITLE_IV {
            get {
                return ResourceManager.GetString("TITLE_IV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title IV Credit Balance.
        /// </summary>
        public static string TITLE_IV_CREDIT_BALANCE {
            get {
                return ResourceManager.GetString("TITLE_IV_CREDIT_BALANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title IV Credit Balance (TITLEIV_CREDIT_BALANCE_LABEL).
        /// </summary>
        public static string TITLE_IV_CREDIT_BALANCE_TITLEIV {
            get {
                return ResourceManager.GetString("TITLE_IV_CREDIT_BALANCE_TITLEIV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title IV Eligible.
        /// </summary>
        public static string TITLE_IV_ELIGIBLE {
            get {
                return ResourceManager.GetString("TITLE_IV_ELIGIBLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title IV.
        /// </summary>
        public static string TITLEIV {
            get {
                return ResourceManager.GetString("TITLEIV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title IV Eligible from reports.adeclarationform.titleiveligible.
        /// </summary>
        public static string TITLEIVELIGIBLE {
            get {
                return ResourceManager.GetString("TITLEIVELIGIBLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        public static string TO {
            get {
                return ResourceManager.GetString("TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To modify attendance for a student, click the attendance status icon.
        /// </summary>
        public static string TO_MODIFY_ATTENDANCE_FOR_A_STUDENT_CLICK_THE_ATTENDANCE_STATUS_ICON {
            get {
                return ResourceManager.GetString("TO_MODIFY_ATTENDANCE_FOR_A_STUDENT_CLICK_THE_ATTENDANCE_STATUS_ICON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To start adding reports to your dashboard..
        /// </summary>
        public static string TO_START_ADDING_REPORTS_TO_YOUR_DASHBOARD {
            get {
                return ResourceManager.GetString("TO_START_ADDING_REPORTS_TO_YOUR_DASHBOARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To submit this process to execute now,  Select the &quot;Execute Now&quot; checkbox and Click the START button..
        /// </summary>
        public static string TO_SUBMIT_THIS_PROCESS_TO_EXECUTE_NOW_SELECT_THE_EXECUTE_NOW_CHECKBOX_AND_CLICK_THE_START_BUTTON {
            get {
                return ResourceManager.GetString("TO_SUBMIT_THIS_PROCESS_TO_EXECUTE_NOW_SELECT_THE_EXECUTE_NOW_CHECKBOX_AND_CLICK_THE_STAR" +
                        "T_BUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To view more infomation about that student&apos;s Tax Slip and the report generatated, The data can be edited or updated directly from this page if necessary..
        /// </summary>
        public static string TO_VIEW_MORE_INFOMATION_ABOUT_THAT_STUDENT_S_TAX_SLIP_AND_THE_REPORT_GENERATATED_THE_DATA_CAN_BE_EDITED_OR_UPDATED_DIRECTLY_FROM_THIS_PAGE_IF_NECESSARY {
            get {
                return ResourceManager.GetString("TO_VIEW_MORE_INFOMATION_ABOUT_THAT_STUDENT_S_TAX_SLIP_AND_THE_REPORT_GENERATATED_THE_DA" +
                        "TA_CAN_BE_EDITED_OR_UPDATED_DIRECTLY_FROM_THIS_PAGE_IF_NECESSARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To view more information about the Tax Slip data, The data can be edited or updated directly from this page if necessary..
        /// </summary>
        public static string TO_VIEW_MORE_INFORMATION_ABOUT_THE_TAX_SLIP_DATA_THE_DATA_CAN_BE_EDITED_OR_UPDATED_DIRECTLY_FROM_THIS_PAGE_IF_NECESSARY {
            get {
                return ResourceManager.GetString("TO_VIEW_MORE_INFORMATION_ABOUT_THE_TAX_SLIP_DATA_THE_DATA_CAN_BE_EDITED_OR_UPDATED_DIREC" +
                        "TLY_FROM_THIS_PAGE_IF_NECESSARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Token changed.
        /// </summary>
        public static string TOKEN_CHANGED {
            get {
                return ResourceManager.GetString("TOKEN_CHANGED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tools.
        /// </summary>
        public static string TOOLS {
            get {
                return ResourceManager.GetString("TOOLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top Menu.
        /// </summary>
        public static string TOP_MENU {
            get {
                return ResourceManager.GetString("TOP_MENU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        public static string TOTAL {
            get {
                return ResourceManager.GetString("TOTAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Account Balance.
        /// </summary>
        public static string TOTAL_ACCOUNT_BALANCE {
            get {
                return ResourceManager.GetString("TOTAL_ACCOUNT_BALANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Amount.
        /// </summary>
        public static string TOTAL_AMOUNT {
            get {
                return ResourceManager.GetString("TOTAL_AMOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Awards.
        /// </summary>
        public static string TOTAL_AWARDS {
            get {
                return ResourceManager.GetString("TOTAL_AWARDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Charges.
        /// </summary>
        public static string TOTAL_CHARGES {
            get {
                return ResourceManager.GetString("TOTAL_CHARGES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Clock Hours.
        /// </summary>
        public static string TOTAL_CLOCK_HOURS {
            get {
                return ResourceManager.GetString("TOTAL_CLOCK_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Credit Hours.
        /// </summary>
        public static string TOTAL_CREDIT_HOURS {
            get {
                return ResourceManager.GetString("TOTAL_CREDIT_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Credits.
        /// </summary>
        public static string TOTAL_CREDITS {
            get {
                return ResourceManager.GetString("TOTAL_CREDITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Deferred.
        /// </summary>
        public static string TOTAL_DEFERRED {
            get {
                return ResourceManager.GetString("TOTAL_DEFERRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Deposits By Age.
        /// </summary>
        public static string TOTAL_DEPOSITS_BY_AGE {
            get {
                return ResourceManager.GetString("TOTAL_DEPOSITS_BY_AGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Eligible (Title IV) Tuition and Fees.
        /// </summary>
        public static string TOTAL_ELIGIBLE_TUITION_FEES {
            get {
                return ResourceManager.GetString("TOTAL_ELIGIBLE_TUITION_FEES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Externship Hours.
        /// </summary>
        public static string TOTAL_EXTERNSHIP_HOURS {
            get {
                return ResourceManager.GetString("TOTAL_EXTERNSHIP_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Full Months.
        /// </summary>
        public static string TOTAL_FULL_MONTHS {
            get {
                return ResourceManager.GetString("TOTAL_FULL_MONTHS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Months.
        /// </summary>
        public static string TOTAL_MONTHS {
            get {
                return ResourceManager.GetString("TOTAL_MONTHS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Part Time Months.
        /// </summary>
        public static string TOTAL_PART_TIME_MONTHS {
            get {
                return ResourceManager.GetString("TOTAL_PART_TIME_MONTHS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Payments.
        /// </summary>
        public static string TOTAL_PAYMENTS {
            get {
                return ResourceManager.GetString("TOTAL_PAYMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Questions.
        /// </summary>
        public static string TOTAL_QUESTIONS {
            get {
                return ResourceManager.GetString("TOTAL_QUESTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Records.
        /// </summary>
        public static string TOTAL_RECORDS {
            get {
                return ResourceManager.GetString("TOTAL_RECORDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Scheduled Time.
        /// </summary>
        public static string TOTAL_SCHEDULED_TIME {
            get {
                return ResourceManager.GetString("TOTAL_SCHEDULED_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Score.
        /// </summary>
        public static string TOTAL_SCORE {
            get {
                return ResourceManager.GetString("TOTAL_SCORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Students.
        /// </summary>
        public static string TOTAL_STUDENTS {
            get {
                return ResourceManager.GetString("TOTAL_STUDENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Students Registered For Term.
        /// </summary>
        public static string TOTAL_STUDENTS_REGISTERED_FOR_TERM {
            get {
                return ResourceManager.GetString("TOTAL_STUDENTS_REGISTERED_FOR_TERM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Tax Slips Sent (SSN).
        /// </summary>
        public static string TOTAL_TAX_SLIPS_SENT {
            get {
                return ResourceManager.GetString("TOTAL_TAX_SLIPS_SENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Units.
        /// </summary>
        public static string TOTAL_UNITS {
            get {
                return ResourceManager.GetString("TOTAL_UNITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Weeks.
        /// </summary>
        public static string TOTAL_WEEKS {
            get {
                return ResourceManager.GetString("TOTAL_WEEKS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Budget.
        /// </summary>
        public static string TOTALBUDGET {
            get {
                return ResourceManager.GetString("TOTALBUDGET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Clock Hours.
        /// </summary>
        public static string TOTALCLOCKHOURS {
            get {
                return ResourceManager.GetString("TOTALCLOCKHOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Credit Hours.
        /// </summary>
        public static string TOTALCREDITHOURS {
            get {
                return ResourceManager.GetString("TOTALCREDITHOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Institutional Costs.
        /// </summary>
        public static string TOTALINSTITUTIONALCOSTS {
            get {
                return ResourceManager.GetString("TOTALINSTITUTIONALCOSTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Code.
        /// </summary>
        public static string TRANSACTION_CODE {
            get {
                return ResourceManager.GetString("TRANSACTION_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Code Account Numbers.
        /// </summary>
        public static string TRANSACTION_CODE_ACCOUNT_NUMBERS {
            get {
                return ResourceManager.GetString("TRANSACTION_CODE_ACCOUNT_NUMBERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Code Mapping.
        /// </summary>
        public static string TRANSACTION_CODE_MAPPING {
            get {
                return ResourceManager.GetString("TRANSACTION_CODE_MAPPING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Codes.
        /// </summary>
        public static string TRANSACTION_CODES {
            get {
                return ResourceManager.GetString("TRANSACTION_CODES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Date.
        /// </summary>
        public static string TRANSACTION_DATE {
            get {
                return ResourceManager.GetString("TRANSACTION_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Date for Late Fees.
        /// </summary>
        public static string TRANSACTION_DATE_FOR_LATE_FEES {
            get {
                return ResourceManager.GetString("TRANSACTION_DATE_FOR_LATE_FEES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Date Options.
        /// </summary>
        public static string TRANSACTION_DATE_OPTIONS {
            get {
                return ResourceManager.GetString("TRANSACTION_DATE_OPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Description has been updated.
        /// </summary>
        public static string TRANSACTION_DESCRIPTION_SAVED {
            get {
                return ResourceManager.GetString("TRANSACTION_DESCRIPTION_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Descriptions.
        /// </summary>
        public static string TRANSACTION_DESCRIPTIONS {
            get {
                return ResourceManager.GetString("TRANSACTION_DESCRIPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction List Options.
        /// </summary>
        public static string TRANSACTION_LIST_OPTIONS {
            get {
                return ResourceManager.GetString("TRANSACTION_LIST_OPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Name.
        /// </summary>
        public static string TRANSACTION_NAME {
            get {
                return ResourceManager.GetString("TRANSACTION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Number.
        /// </summary>
        public static string TRANSACTION_NUMBER {
            get {
                return ResourceManager.GetString("TRANSACTION_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Override(s) Updated.
        /// </summary>
        public static string Transaction_Override_s__Updated {
            get {
                return ResourceManager.GetString("Transaction Override(s) Updated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Override(s) Updated.
        /// </summary>
        public static string TRANSACTION_OVERRIDE_S_UPDATED {
            get {
                return ResourceManager.GetString("TRANSACTION_OVERRIDE_S_UPDATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Period / Start Date.
        /// </summary>
        public static string TRANSACTION_PERIOD_START_DATE {
            get {
                return ResourceManager.GetString("TRANSACTION_PERIOD_START_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Reference.
        /// </summary>
        public static string TRANSACTION_REFERENCE {
            get {
                return ResourceManager.GetString("TRANSACTION_REFERENCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Type.
        /// </summary>
        public static string TRANSACTION_TYPE {
            get {
                return ResourceManager.GetString("TRANSACTION_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Type is required..
        /// </summary>
        public static string TRANSACTION_TYPE_REQUIRED {
            get {
                return ResourceManager.GetString("TRANSACTION_TYPE_REQUIRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Types.
        /// </summary>
        public static string TRANSACTION_TYPES {
            get {
                return ResourceManager.GetString("TRANSACTION_TYPES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Types To Be Used.
        /// </summary>
        public static string TRANSACTION_TYPES_TO_BE_USED {
            get {
                return ResourceManager.GetString("TRANSACTION_TYPES_TO_BE_USED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Updated.
        /// </summary>
        public static string TRANSACTION_UPDATED {
            get {
                return ResourceManager.GetString("TRANSACTION_UPDATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference.
        /// </summary>
        public static string TRANSACTIONDATE {
            get {
                return ResourceManager.GetString("TRANSACTIONDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transactions.
        /// </summary>
        public static string TRANSACTIONS {
            get {
                return ResourceManager.GetString("TRANSACTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transactions Change Log.
        /// </summary>
        public static string TRANSACTIONS_CHANGE_LOG {
            get {
                return ResourceManager.GetString("TRANSACTIONS_CHANGE_LOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transactions On Or Before Date.
        /// </summary>
        public static string TRANSACTIONS_ON_OR_BEFORE_DATE {
            get {
                return ResourceManager.GetString("TRANSACTIONS_ON_OR_BEFORE_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transactions Updated.
        /// </summary>
        public static string TRANSACTIONS_UPDATED {
            get {
                return ResourceManager.GetString("TRANSACTIONS_UPDATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Type.
        /// </summary>
        public static string TRANSACTIONTYPE {
            get {
                return ResourceManager.GetString("TRANSACTIONTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Type ID.
        /// </summary>
        public static string TRANSACTIONTYPEID {
            get {
                return ResourceManager.GetString("TRANSACTIONTYPEID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transcript.
        /// </summary>
        public static string TRANSCRIPT {
            get {
                return ResourceManager.GetString("TRANSCRIPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transcript Reports.
        /// </summary>
        public static string TRANSCRIPT_REPORTS {
            get {
                return ResourceManager.GetString("TRANSCRIPT_REPORTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transcript Reports / Transcripts.
        /// </summary>
        public static string TRANSCRIPT_REPORTS_TRANSCRIPTS {
            get {
                return ResourceManager.GetString("TRANSCRIPT_REPORTS_TRANSCRIPTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transcript Document ID.
        /// </summary>
        public static string TRANSCRIPTDOCUMENTID {
            get {
                return ResourceManager.GetString("TRANSCRIPTDOCUMENTID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer.
        /// </summary>
        public static string TRANSFER {
            get {
                return ResourceManager.GetString("TRANSFER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Clock Hours.
        /// </summary>
        public static string TRANSFER_CLOCK_HOURS {
            get {
                return ResourceManager.GetString("TRANSFER_CLOCK_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Course.
        /// </summary>
        public static string TRANSFER_COURSE {
            get {
                return ResourceManager.GetString("TRANSFER_COURSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Course Code.
        /// </summary>
        public static string TRANSFER_COURSE_CODE {
            get {
                return ResourceManager.GetString("TRANSFER_COURSE_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Course Name.
        /// </summary>
        public static string TRANSFER_COURSE_NAME {
            get {
                return ResourceManager.GetString("TRANSFER_COURSE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer course has been saved.
        /// </summary>
        public static string TRANSFER_COURSE_SAVED {
            get {
                return ResourceManager.GetString("TRANSFER_COURSE_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Courses.
        /// </summary>
        public static string TRANSFER_COURSES {
            get {
                return ResourceManager.GetString("TRANSFER_COURSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Credit Hours.
        /// </summary>
        public static string TRANSFER_CREDIT_HOURS {
            get {
                return ResourceManager.GetString("TRANSFER_CREDIT_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Details.
        /// </summary>
        public static string TRANSFER_DETAILS {
            get {
                return ResourceManager.GetString("TRANSFER_DETAILS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer to the following Enrollment.
        /// </summary>
        public static string TRANSFER_ENROLLMENT {
            get {
                return ResourceManager.GetString("TRANSFER_ENROLLMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Failed.
        /// </summary>
        public static string TRANSFER_FAILED {
            get {
                return ResourceManager.GetString("TRANSFER_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Institution.
        /// </summary>
        public static string TRANSFER_INSTITUTION {
            get {
                return ResourceManager.GetString("TRANSFER_INSTITUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Institution Name.
        /// </summary>
        public static string TRANSFER_INSTITUTION_NAME {
            get {
                return ResourceManager.GetString("TRANSFER_INSTITUTION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Institution has been saved.
        /// </summary>
        public static string TRANSFER_INSTITUTION_SAVED {
            get {
                return ResourceManager.GetString("TRANSFER_INSTITUTION_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Institutions.
        /// </summary>
        public static string TRANSFER_INSTITUTIONS {
            get {
                return ResourceManager.GetString("TRANSFER_INSTITUTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Method.
        /// </summary>
        public static string TRANSFER_METHOD {
            get {
                return ResourceManager.GetString("TRANSFER_METHOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Program Campus.
        /// </summary>
        public static string TRANSFER_PROGRAM_CAMPUS {
            get {
                return ResourceManager.GetString("TRANSFER_PROGRAM_CAMPUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer To.
        /// </summary>
        public static string TRANSFER_TO {
            get {
                return ResourceManager.GetString("TRANSFER_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfers.
        /// </summary>
        public static string TRANSFERS {
            get {
                return ResourceManager.GetString("TRANSFERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transportation Type.
        /// </summary>
        public static string TRANSPORTATION_TYPE {
            get {
                return ResourceManager.GetString("TRANSPORTATION_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger Configuration.
        /// </summary>
        public static string TRIGGER_CONFIGURATION {
            get {
                return ResourceManager.GetString("TRIGGER_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger Divide Complete Hours (QuasaLix) After.
        /// </summary>
        public static string TRIGGER_F_STUDENT_COMPLETE_AFTER {
            get {
                return ResourceManager.GetString("TRIGGER_F_STUDENT_COMPLETE_AFTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger Minutes Complete Hours (QuasaLix) After.
        /// </summary>
        public static string TRIGGER_M_STUDENT_COMPLETE_AFTER {
            get {
                return ResourceManager.GetString("TRIGGER_M_STUDENT_COMPLETE_AFTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger Type.
        /// </summary>
        public static string TRIGGER_TYPE {
            get {
                return ResourceManager.GetString("TRIGGER_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trx.
        /// </summary>
        public static string TRX {
            get {
                return ResourceManager.GetString("TRX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trx Date.
        /// </summary>
        public static string TRX_DATE {
            get {
                return ResourceManager.GetString("TRX_DATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Trx Nbr.
        /// </summary>
        public static string TRX_NBR {
            get {
                return ResourceManager.GetString("TRX_NBR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trx Number.
        /// </summary>
        public static string TRX_NUMBER {
            get {
                return ResourceManager.GetString("TRX_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TRX Receipt Date.
        /// </summary>
        public static string TRX_RECEIPT_DATE {
            get {
                return ResourceManager.GetString("TRX_RECEIPT_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trx Type.
        /// </summary>
        public static string TRX_TYPE {
            get {
                return ResourceManager.GetString("TRX_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tue.
        /// </summary>
        public static string TUE {
            get {
                return ResourceManager.GetString("TUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        public static string TUESDAY {
            get {
                return ResourceManager.GetString("TUESDAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuition and fees.
        /// </summary>
        public static string TUITION_AND_FEES {
            get {
                return ResourceManager.GetString("TUITION_AND_FEES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TuitionFees.
        /// </summary>
        public static string TUITION_FEES {
            get {
                return ResourceManager.GetString("TUITION_FEES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuition Options FirstApp Integration.
        /// </summary>
        public static string TUITION_OPTIONS_FIRSTAPP_INTEGRATION {
            get {
                return ResourceManager.GetString("TUITION_OPTIONS_FIRSTAPP_INTEGRATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuition Options Site Address.
        /// </summary>
        public static string TUITION_OPTIONS_SITE_ADDRESS {
            get {
                return ResourceManager.GetString("TUITION_OPTIONS_SITE_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two or more races.
        /// </summary>
        public static string TWO_OR_MORE_RACES {
            get {
                return ResourceManager.GetString("TWO_OR_MORE_RACES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string TYPE {
            get {
                return ResourceManager.GetString("TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type DELETE to confirm deletion.
        /// </summary>
        public static string TYPE_DELETE_TO_CONFIRM_DELETION {
            get {
                return ResourceManager.GetString("TYPE_DELETE_TO_CONFIRM_DELETION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type of file you wish to process.
        /// </summary>
        public static string TYPE_OF_FILE_YOU_WISH_TO_PROCESS {
            get {
                return ResourceManager.GetString("TYPE_OF_FILE_YOU_WISH_TO_PROCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassign.
        /// </summary>
        public static string UNASSIGN {
            get {
                return ResourceManager.GetString("UNASSIGN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unassigned Only.
        /// </summary>
        public static string UNASSIGNED_ONLY {
            get {
                return ResourceManager.GetString("UNASSIGNED_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unavailable.
        /// </summary>
        public static string UNAVAILABLE {
            get {
                return ResourceManager.GetString("UNAVAILABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Under Review.
        /// </summary>
        public static string UNDER_REVIEW {
            get {
                return ResourceManager.GetString("UNDER_REVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo.
        /// </summary>
        public static string UNDO {
            get {
                return ResourceManager.GetString("UNDO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo Status Change.
        /// </summary>
        public static string UNDO_STATUS_CHANGE {
            get {
                return ResourceManager.GetString("UNDO_STATUS_CHANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undone.
        /// </summary>
        public static string UNDONE {
            get {
                return ResourceManager.GetString("UNDONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected error has occurred.
        /// </summary>
        public static string UNEXPECTED_ERROR {
            get {
                return ResourceManager.GetString("UNEXPECTED_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected error has occurred. Please try again in a few minutes..
        /// </summary>
        public static string UNEXPECTED_ERROR_PLEASE_TRY_AGAIN_LATER {
            get {
                return ResourceManager.GetString("UNEXPECTED_ERROR_PLEASE_TRY_AGAIN_LATER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled exception message.
        /// </summary>
        public static string UNHANDLED_EXCEPTION_MESSAGE {
            get {
                return ResourceManager.GetString("UNHANDLED_EXCEPTION_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit ID.
        /// </summary>
        public static string UNIT_ID {
            get {
                return ResourceManager.GetString("UNIT_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to United States.
        /// </summary>
        public static string UNITED_STATES_ADDRESS {
            get {
                return ResourceManager.GetString("UNITED_STATES_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        public static string UNITS {
            get {
                return ResourceManager.GetString("UNITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units Absent.
        /// </summary>
        public static string UNITS_ABSENT {
            get {
                return ResourceManager.GetString("UNITS_ABSENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units Attended.
        /// </summary>
        public static string UNITS_ATTENDED {
            get {
                return ResourceManager.GetString("UNITS_ATTENDED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Units.
        /// </summary>
        public static string UNITS_TOTAL {
            get {
                return ResourceManager.GetString("UNITS_TOTAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string UNKNOWN {
            get {
                return ResourceManager.GetString("UNKNOWN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unofficial Transcript.
        /// </summary>
        public static string UNOFFICIAL_TRANSCRIPT {
            get {
                return ResourceManager.GetString("UNOFFICIAL_TRANSCRIPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unofficial Transcripts.
        /// </summary>
        public static string UNOFFICIAL_TRANSCRRIPTS {
            get {
                return ResourceManager.GetString("UNOFFICIAL_TRANSCRRIPTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unplanned.
        /// </summary>
        public static string UNPLANNED {
            get {
                return ResourceManager.GetString("UNPLANNED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unposted.
        /// </summary>
        public static string UNPOSTED {
            get {
                return ResourceManager.GetString("UNPOSTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unread.
        /// </summary>
        public static string UNREAD {
            get {
                return ResourceManager.GetString("UNREAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unread Advisement Requests.
        /// </summary>
        public static string UNREAD_ADVISEMENT_REQUESTS {
            get {
                return ResourceManager.GetString("UNREAD_ADVISEMENT_REQUESTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unrecorded.
        /// </summary>
        public static string UNRECORDED {
            get {
                return ResourceManager.GetString("UNRECORDED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unregister.
        /// </summary>
        public static string UNREGISTER {
            get {
                return ResourceManager.GetString("UNREGISTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unregister Course.
        /// </summary>
        public static string UNREGISTER_COURSE {
            get {
                return ResourceManager.GetString("UNREGISTER_COURSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unscheduled Payment.
        /// </summary>
        public static string UNSCHEDULED_PAYMENT {
            get {
                return ResourceManager.GetString("UNSCHEDULED_PAYMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unselect All.
        /// </summary>
        public static string UNSELECT_ALL {
            get {
                return ResourceManager.GetString("UNSELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Up to days complete.
        /// </summary>
        public static string UP_TO_DAYS_COMPLETE {
            get {
                return ResourceManager.GetString("UP_TO_DAYS_COMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Up to % Complete.
        /// </summary>
        public static string UP_TO_PERCENT_COMPLETE {
            get {
                return ResourceManager.GetString("UP_TO_PERCENT_COMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        public static string UPDATE {
            get {
                return ResourceManager.GetString("UPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Complete.
        /// </summary>
        public static string UPDATE_COMPLETE {
            get {
                return ResourceManager.GetString("UPDATE_COMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Existing Student Enrollment Record.
        /// </summary>
        public static string UPDATE_EXISTING_STUDENT_ENROLLMENT_RECORD {
            get {
                return ResourceManager.GetString("UPDATE_EXISTING_STUDENT_ENROLLMENT_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Failed.
        /// </summary>
        public static string UPDATE_FAILED {
            get {
                return ResourceManager.GetString("UPDATE_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Objects.
        /// </summary>
        public static string UPDATE_OBJECTS {
            get {
                return ResourceManager.GetString("UPDATE_OBJECTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Student.
        /// </summary>
        public static string UPDATE_STUDENT {
            get {
                return ResourceManager.GetString("UPDATE_STUDENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating Batch.
        /// </summary>
        public static string UPDATING_BATCH {
            get {
                return ResourceManager.GetString("UPDATING_BATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating Course Sections.
        /// </summary>
        public static string UPDATING_COURSE_SECTIONS {
            get {
                return ResourceManager.GetString("UPDATING_COURSE_SECTIONS", resourceCulture);
            }
        }
    }
}
