namespace WelreVio.Sis.WebApp.Shared {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class SharedResourceStrings {

        /// <summary>
        ///   Looks up a localized string similar to Is this term enabled.
        /// </summary>
        public static string IS_THIS_TERM_ENABLED {
            get {
                return ResourceManager.GetString("IS_THIS_TERM_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is this transaction description enabled.
        /// </summary>
        public static string IS_THIS_TRANSACTION_DESCRIPTION_ENABLED {
            get {
                return ResourceManager.GetString("IS_THIS_TRANSACTION_DESCRIPTION_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is this transaction enabled.
        /// </summary>
        public static string IS_THIS_TRANSACTION_ENABLED {
            get {
                return ResourceManager.GetString("IS_THIS_TRANSACTION_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is this transaction type enabled.
        /// </summary>
        public static string IS_THIS_TRANSACTION_TYPE_ENABLED {
            get {
                return ResourceManager.GetString("IS_THIS_TRANSACTION_TYPE_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is this user enabled?.
        /// </summary>
        public static string IS_THIS_USER_ENABLED {
            get {
                return ResourceManager.GetString("IS_THIS_USER_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Active.
        /// </summary>
        public static string ISACTIVE {
            get {
                return ResourceManager.GetString("ISACTIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IsCurrentlyTeaching.
        /// </summary>
        public static string ISCURRENTLYTEACHING {
            get {
                return ResourceManager.GetString("ISCURRENTLYTEACHING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is financial aid.
        /// </summary>
        public static string ISFINANCIALAID {
            get {
                return ResourceManager.GetString("ISFINANCIALAID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is institutional cost.
        /// </summary>
        public static string ISINSTITUTIONALCOST {
            get {
                return ResourceManager.GetString("ISINSTITUTIONALCOST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISIR and College Financing Plan.
        /// </summary>
        public static string ISIR_AND_COLLEGE_FINANCING_PLAN {
            get {
                return ResourceManager.GetString("ISIR_AND_COLLEGE_FINANCING_PLAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISIR and Shopping Sheet.
        /// </summary>
        public static string ISIR_AND_SHOPPING_SHEET {
            get {
                return ResourceManager.GetString("ISIR_AND_SHOPPING_SHEET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISIR Comment Codes.
        /// </summary>
        public static string ISIR_COMMENT_CODES {
            get {
                return ResourceManager.GetString("ISIR_COMMENT_CODES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISIR ID.
        /// </summary>
        public static string ISIR_ID {
            get {
                return ResourceManager.GetString("ISIR_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISIR Review.
        /// </summary>
        public static string ISIR_REVIEW {
            get {
                return ResourceManager.GetString("ISIR_REVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISIRS.
        /// </summary>
        public static string ISIRS {
            get {
                return ResourceManager.GetString("ISIRS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Need Based.
        /// </summary>
        public static string ISNEEDBASED {
            get {
                return ResourceManager.GetString("ISNEEDBASED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IsSystemAdministrator.
        /// </summary>
        public static string IsSystemAdministrator {
            get {
                return ResourceManager.GetString("IsSystemAdministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It has not been possible to send the Email to those Students because they don&apos;t have an associated Email..
        /// </summary>
        public static string IT_HAS_NOT_BEEN_POSSIBLE_TO_SEND_THE_EMAIL_TO_STUDENTS_BECAUSE_THEY_DO_NOT_HAVE_AN_ASSOCIATED_EMAIL {
            get {
                return ResourceManager.GetString("IT_HAS_NOT_BEEN_POSSIBLE_TO_SEND_THE_EMAIL_TO_STUDENTS_BECAUSE_THEY_DO_NOT_HAVE_AN_ASSOCIATED_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is not possible to change the Status of one or more Sections because the Start Date has already passed..
        /// </summary>
        public static string IT_IS_NOT_POSSIBLE_TO_CHANGE_THE_STATUS_OF_ONE_OR_MORE_SECTIONS_BECAUSE_THE_START_DATE_HAS_ALREADY_PASSED {
            get {
                return ResourceManager.GetString("IT_IS_NOT_POSSIBLE_TO_CHANGE_THE_STATUS_OF_ONE_OR_MORE_SECTIONS_BECAUSE_THE_START_DATE_HAS_ALREADY_PASSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It is not possible to clear the Cross List because students have already registered on them.
        ///Do you want to continue?.
        /// </summary>
        public static string IT_IS_NOT_POSSIBLE_TO_CLEAR_THE_CROSS_LIST_BECAUSE_STUDENTS_HAVE_ALREADY_REGISTERED_ON_THEM {
            get {
                return ResourceManager.GetString("IT_IS_NOT_POSSIBLE_TO_CLEAR_THE_CROSS_LIST_BECAUSE_STUDENTS_HAVE_ALREADY_REGISTERED_O" +
                        "N_THEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It was not possible to send the email to Faculty Member because he/she does not have an email address..
        /// </summary>
        public static string IT_WAS_NOT_POSSIBLE_TO_SEND_THE_EMAIL_TO_FACULTY_MEMBER_BECAUSE_HE_SHE_DOES_NOT_HAVE_AN_EMAIL_ADDRESS {
            get {
                return ResourceManager.GetString("IT_WAS_NOT_POSSIBLE_TO_SEND_THE_EMAIL_TO_FACULTY_MEMBER_BECAUSE_HE_SHE_DOES_NOT_HAVE" +
                        "_AN_EMAIL_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It was not possible to send the Email to those Students because they don&apos;t have an associated Email..
        /// </summary>
        public static string IT_WAS_NOT_POSSIBLE_TO_SEND_THE_EMAIL_TO_STUDENTS_BECAUSE_THEY_DO_NOT_HAVE_AN_ASSOCIATED_EMAIL {
            get {
                return ResourceManager.GetString("IT_WAS_NOT_POSSIBLE_TO_SEND_THE_EMAIL_TO_STUDENTS_BECAUSE_THEY_DO_NOT_HAVE_AN_ASSOCIA" +
                        "TED_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item cleared.
        /// </summary>
        public static string ITEM_CLEARED {
            get {
                return ResourceManager.GetString("ITEM_CLEARED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item deleted.
        /// </summary>
        public static string ITEM_DELETED {
            get {
                return ResourceManager.GetString("ITEM_DELETED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Detail.
        /// </summary>
        public static string ITEM_DETAIL {
            get {
                return ResourceManager.GetString("ITEM_DETAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item moved to read messages.
        /// </summary>
        public static string ITEM_MOVED_TO_READ_MESSAGES {
            get {
                return ResourceManager.GetString("ITEM_MOVED_TO_READ_MESSAGES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item name.
        /// </summary>
        public static string ITEM_NAME {
            get {
                return ResourceManager.GetString("ITEM_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item saved.
        /// </summary>
        public static string ITEM_SAVED {
            get {
                return ResourceManager.GetString("ITEM_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Items.
        /// </summary>
        public static string ITEMS {
            get {
                return ResourceManager.GetString("ITEMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to J-1.
        /// </summary>
        public static string J_1 {
            get {
                return ResourceManager.GetString("J-1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to J-2.
        /// </summary>
        public static string J_2 {
            get {
                return ResourceManager.GetString("J-2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to J-Visa Info.
        /// </summary>
        public static string J_VISA_INFO {
            get {
                return ResourceManager.GetString("J_VISA_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job.
        /// </summary>
        public static string JOB {
            get {
                return ResourceManager.GetString("JOB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Definition.
        /// </summary>
        public static string JOB_DEFINITION {
            get {
                return ResourceManager.GetString("JOB_DEFINITION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Source.
        /// </summary>
        public static string JOB_SOURCE {
            get {
                return ResourceManager.GetString("JOB_SOURCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Status.
        /// </summary>
        public static string JOB_STATUS {
            get {
                return ResourceManager.GetString("JOB_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Statuses.
        /// </summary>
        public static string JOB_STATUSES {
            get {
                return ResourceManager.GetString("JOB_STATUSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Titles.
        /// </summary>
        public static string JOB_TITLE {
            get {
                return ResourceManager.GetString("JOB_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Titles.
        /// </summary>
        public static string JOB_TITLES {
            get {
                return ResourceManager.GetString("JOB_TITLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Type.
        /// </summary>
        public static string JOB_TYPE {
            get {
                return ResourceManager.GetString("JOB_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Types.
        /// </summary>
        public static string JOB_TYPES {
            get {
                return ResourceManager.GetString("JOB_TYPES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Job Title.
        /// </summary>
        public static string JOBTITLE {
            get {
                return ResourceManager.GetString("JOBTITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Knowledge Base.
        /// </summary>
        public static string KNOWLEDGE_BASE {
            get {
                return ResourceManager.GetString("KNOWLEDGE_BASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lab Hours.
        /// </summary>
        public static string LAB_HOURS {
            get {
                return ResourceManager.GetString("LAB_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Laboratory.
        /// </summary>
        public static string LABORATORY {
            get {
                return ResourceManager.GetString("LABORATORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        public static string LANGUAGE {
            get {
                return ResourceManager.GetString("LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last.
        /// </summary>
        public static string LAST {
            get {
                return ResourceManager.GetString("LAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Access Date.
        /// </summary>
        public static string LAST_ACCESS_DATE {
            get {
                return ResourceManager.GetString("LAST_ACCESS_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Attended.
        /// </summary>
        public static string LAST_ATTENDED {
            get {
                return ResourceManager.GetString("LAST_ATTENDED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Date Attended.
        /// </summary>
        public static string LAST_DATE_ATTENDED {
            get {
                return ResourceManager.GetString("LAST_DATE_ATTENDED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Date Attended must be greater than or equal of Start Date.
        /// </summary>
        public static string LAST_DATE_ATTENDED_VALIDATION_MESSAGE {
            get {
                return ResourceManager.GetString("LAST_DATE_ATTENDED_VALIDATION_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Date Recorded.
        /// </summary>
        public static string LAST_DATE_RECORDED {
            get {
                return ResourceManager.GetString("LAST_DATE_RECORDED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Day Attended.
        /// </summary>
        public static string LAST_DAY_ATTENDED {
            get {
                return ResourceManager.GetString("LAST_DAY_ATTENDED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Day to Consider Payments and Charges.
        /// </summary>
        public static string LAST_DAY_TO_CONSIDER_PAYMENTS_AND_CHARGES {
            get {
                return ResourceManager.GetString("LAST_DAY_TO_CONSIDER_PAYMENTS_AND_CHARGES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Generated.
        /// </summary>
        public static string LAST_GENERATED {
            get {
                return ResourceManager.GetString("LAST_GENERATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Modified By.
        /// </summary>
        public static string LAST_MODIFIED_BY {
            get {
                return ResourceManager.GetString("LAST_MODIFIED_BY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Name.
        /// </summary>
        public static string LAST_NAME {
            get {
                return ResourceManager.GetString("LAST_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Payment.
        /// </summary>
        public static string LAST_PAYMENT {
            get {
                return ResourceManager.GetString("LAST_PAYMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Payment Date.
        /// </summary>
        public static string LAST_PAYMENT_DATE {
            get {
                return ResourceManager.GetString("LAST_PAYMENT_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Sap Seq.
        /// </summary>
        public static string LAST_SAP_SEQ {
            get {
                return ResourceManager.GetString("LAST_SAP_SEQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Name.
        /// </summary>
        public static string LASTNAME {
            get {
                return ResourceManager.GetString("LASTNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Late Fee.
        /// </summary>
        public static string LATE_FEE {
            get {
                return ResourceManager.GetString("LATE_FEE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Late Fee Calculation.
        /// </summary>
        public static string LATE_FEE_CALCULATION {
            get {
                return ResourceManager.GetString("LATE_FEE_CALCULATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Late Fee (%).
        /// </summary>
        public static string LATE_FEE_PERCENT {
            get {
                return ResourceManager.GetString("LATE_FEE_PERCENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Late Fee Reference and Date.
        /// </summary>
        public static string LATE_FEE_TRANSACTION_REFERENCE_AND_DATE {
            get {
                return ResourceManager.GetString("LATE_FEE_TRANSACTION_REFERENCE_AND_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Type that will generated a Late Fee when payment is late.
        /// </summary>
        public static string LATE_FEE_TRANSACTION_TYPE {
            get {
                return ResourceManager.GetString("LATE_FEE_TRANSACTION_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latest ISIR.
        /// </summary>
        public static string LATEST_ISIR {
            get {
                return ResourceManager.GetString("LATEST_ISIR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latitude.
        /// </summary>
        public static string LATITUDE {
            get {
                return ResourceManager.GetString("LATITUDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Launch Report Designer.
        /// </summary>
        public static string LAUNCH_REPORT_DESIGNER {
            get {
                return ResourceManager.GetString("LAUNCH_REPORT_DESIGNER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Launch Reports Designer.
        /// </summary>
        public static string LAUNCH_REPORTS_DESIGNER {
            get {
                return ResourceManager.GetString("LAUNCH_REPORTS_DESIGNER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Application Field Details.
        /// </summary>
        public static string LEAD_APPLICATION_FIELD_DETAILS {
            get {
                return ResourceManager.GetString("LEAD_APPLICATION_FIELD_DETAILS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Application Page Details.
        /// </summary>
        public static string LEAD_APPLICATION_PAGE_DETAILS {
            get {
                return ResourceManager.GetString("LEAD_APPLICATION_PAGE_DETAILS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Category.
        /// </summary>
        public static string LEAD_CATEGORY {
            get {
                return ResourceManager.GetString("LEAD_CATEGORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Category Code.
        /// </summary>
        public static string LEAD_CATEGORY_CODE {
            get {
                return ResourceManager.GetString("LEAD_CATEGORY_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Category Name.
        /// </summary>
        public static string LEAD_CATEGORY_NAME {
            get {
                return ResourceManager.GetString("LEAD_CATEGORY_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Creation Date.
        /// </summary>
        public static string LEAD_CREATION_DATE {
            get {
                return ResourceManager.GetString("LEAD_CREATION_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Dashboard.
        /// </summary>
        public static string LEAD_DASHBOARD {
            get {
                return ResourceManager.GetString("LEAD_DASHBOARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Date.
        /// </summary>
        public static string LEAD_DATE {
            get {
                return ResourceManager.GetString("LEAD_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Default Status.
        /// </summary>
        public static string LEAD_DEFAULT_STATUS {
            get {
                return ResourceManager.GetString("LEAD_DEFAULT_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate Advisor Notification Template.
        /// </summary>
        public static string LEAD_DUPLICATE_ADVISOR_NOTIFICATION_TEMPLATE {
            get {
                return ResourceManager.GetString("LEAD_DUPLICATE_ADVISOR_NOTIFICATION_TEMPLATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Fields.
        /// </summary>
        public static string LEAD_FIELDS {
            get {
                return ResourceManager.GetString("LEAD_FIELDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Pages.
        /// </summary>
        public static string LEAD_PAGES {
            get {
                return ResourceManager.GetString("LEAD_PAGES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Portal.
        /// </summary>
        public static string LEAD_PORTAL {
            get {
                return ResourceManager.GetString("LEAD_PORTAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Portal Config.
        /// </summary>
        public static string LEAD_PORTAL_CONFIG {
            get {
                return ResourceManager.GetString("LEAD_PORTAL_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Portal Url.
        /// </summary>
        public static string LEAD_PORTAL_URL {
            get {
                return ResourceManager.GetString("LEAD_PORTAL_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The link was copied to your clipboard.
        /// </summary>
        public static string LEAD_PORTAL_URL_LINK_COPIED {
            get {
                return ResourceManager.GetString("LEAD_PORTAL_URL_LINK_COPIED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead saved.
        /// </summary>
        public static string LEAD_SAVED {
            get {
                return ResourceManager.GetString("LEAD_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Source.
        /// </summary>
        public static string LEAD_SOURCE {
            get {
                return ResourceManager.GetString("LEAD_SOURCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Source Categories.
        /// </summary>
        public static string LEAD_SOURCE_CATEGORIES {
            get {
                return ResourceManager.GetString("LEAD_SOURCE_CATEGORIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Source Code.
        /// </summary>
        public static string LEAD_SOURCE_CODE {
            get {
                return ResourceManager.GetString("LEAD_SOURCE_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Source Configuration.
        /// </summary>
        public static string LEAD_SOURCE_CONFIGURATION {
            get {
                return ResourceManager.GetString("LEAD_SOURCE_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead source saved.
        /// </summary>
        public static string LEAD_SOURCE_SAVED {
            get {
                return ResourceManager.GetString("LEAD_SOURCE_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Source Sponsor.
        /// </summary>
        public static string LEAD_SOURCE_SPONSOR {
            get {
                return ResourceManager.GetString("LEAD_SOURCE_SPONSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Sources.
        /// </summary>
        public static string LEAD_SOURCES {
            get {
                return ResourceManager.GetString("LEAD_SOURCES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Submit Template.
        /// </summary>
        public static string LEAD_SUBMIT_TEMPLATE {
            get {
                return ResourceManager.GetString("LEAD_SUBMIT_TEMPLATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lead Type.
        /// </summary>
        public static string LEAD_TYPE {
            get {
                return ResourceManager.GetString("LEAD_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leads.
        /// </summary>
        public static string LEADS {
            get {
                return ResourceManager.GetString("LEADS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learning.
        /// </summary>
        public static string LEARNING {
            get {
                return ResourceManager.GetString("LEARNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Learning Objectives.
        /// </summary>
        public static string LEARNING_OBJECTIVES {
            get {
                return ResourceManager.GetString("LEARNING_OBJECTIVES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave End Date.
        /// </summary>
        public static string LEAVE_END_DATE {
            get {
                return ResourceManager.GetString("LEAVE_END_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave of Absence Info.
        /// </summary>
        public static string LEAVE_OF_ABSENCE_INFO {
            get {
                return ResourceManager.GetString("LEAVE_OF_ABSENCE_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave of Absence Status.
        /// </summary>
        public static string LEAVE_OF_ABSENCE_STATUS {
            get {
                return ResourceManager.GetString("LEAVE_OF_ABSENCE_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave Start Date.
        /// </summary>
        public static string LEAVE_START_DATE {
            get {
                return ResourceManager.GetString("LEAVE_START_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave Of Absence Term.
        /// </summary>
        public static string LEAVE_TERM {
            get {
                return ResourceManager.GetString("LEAVE_TERM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave this field empty to use Organization&apos;s Default.
        /// </summary>
        public static string LEAVE_THIS_FIELD_EMPTY_TO_USE_ORGANIZATION_S_DEFAULT {
            get {
                return ResourceManager.GetString("LEAVE_THIS_FIELD_EMPTY_TO_USE_ORGANIZATION_S_DEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lecture.
        /// </summary>
        public static string LECTURE {
            get {
                return ResourceManager.GetString("LECTURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lecture Hours.
        /// </summary>
        public static string LECTURE_HOURS {
            get {
                return ResourceManager.GetString("LECTURE_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Column.
        /// </summary>
        public static string LEFT_COLUMN {
            get {
                return ResourceManager.GetString("LEFT_COLUMN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Length (weeks).
        /// </summary>
        public static string LENGTH_WEEKS {
            get {
                return ResourceManager.GetString("LENGTH_WEEKS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Less.
        /// </summary>
        public static string LESS {
            get {
                return ResourceManager.GetString("LESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Less than half.
        /// </summary>
        public static string LESS_THAN_HALF {
            get {
                return ResourceManager.GetString("LESS_THAN_HALF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lessons &amp; Activities.
        /// </summary>
        public static string LESSONS_ACTIVITIES {
            get {
                return ResourceManager.GetString("LESSONS_ACTIVITIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lessons &amp; Activities.
        /// </summary>
        public static string LESSONS_AMP_ACTIVITIES {
            get {
                return ResourceManager.GetString("LESSONS_AMP_ACTIVITIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Letter Grade.
        /// </summary>
        public static string LETTER_GRADE {
            get {
                return ResourceManager.GetString("LETTER_GRADE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Letter Grade Description.
        /// </summary>
        public static string LETTER_GRADE_DESCRIPTION {
            get {
                return ResourceManager.GetString("LETTER_GRADE_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Letter of Recommendation.
        /// </summary>
        public static string LETTER_OF_RECOMMENDATION {
            get {
                return ResourceManager.GetString("LETTER_OF_RECOMMENDATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library.
        /// </summary>
        public static string LIBRARY {
            get {
                return ResourceManager.GetString("LIBRARY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Library Integration.
        /// </summary>
        public static string LIBRARY_INTEGRATION {
            get {
                return ResourceManager.GetString("LIBRARY_INTEGRATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Exams.
        /// </summary>
        public static string LICENSE_EXAMS {
            get {
                return ResourceManager.GetString("LICENSE_EXAMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Number.
        /// </summary>
        public static string LICENSE_NUMBER {
            get {
                return ResourceManager.GetString("LICENSE_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line.
        /// </summary>
        public static string LINE {
            get {
                return ResourceManager.GetString("LINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link.
        /// </summary>
        public static string LINK {
            get {
                return ResourceManager.GetString("LINK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link failed.
        /// </summary>
        public static string LINK_FAILED {
            get {
                return ResourceManager.GetString("LINK_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link Portal User Account.
        /// </summary>
        public static string LINK_PORTAL_USER_ACCOUNT {
            get {
                return ResourceManager.GetString("LINK_PORTAL_USER_ACCOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link saved.
        /// </summary>
        public static string LINK_SAVED {
            get {
                return ResourceManager.GetString("LINK_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link to Another Institution.
        /// </summary>
        public static string LINK_TO_ANOTHER_INSTITUTION {
            get {
                return ResourceManager.GetString("LINK_TO_ANOTHER_INSTITUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link to Content.
        /// </summary>
        public static string LINK_TO_CONTENT {
            get {
                return ResourceManager.GetString("LINK_TO_CONTENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link to New Leaf.
        /// </summary>
        public static string LINK_TO_NEW_LEAF {
            get {
                return ResourceManager.GetString("LINK_TO_NEW_LEAF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link to Student.
        /// </summary>
        public static string LINK_TO_STUDENT {
            get {
                return ResourceManager.GetString("LINK_TO_STUDENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked Course.
        /// </summary>
        public static string LINKED_COURSE {
            get {
                return ResourceManager.GetString("LINKED_COURSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked Courses.
        /// </summary>
        public static string LINKED_COURSES {
            get {
                return ResourceManager.GetString("LINKED_COURSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked Courses, Corequisites and Equivalencies.
        /// </summary>
        public static string LINKED_COURSES_COREQUISITES_AND_EQUIVALENCIES {
            get {
                return ResourceManager.GetString("LINKED_COURSES_COREQUISITES_AND_EQUIVALENCIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked Courses, Prerequisites, Corequisites and Equivalencies.
        /// </summary>
        public static string LINKED_COURSES_PREREQUISITES_COREQUISITES_AND_EQUIVALENCIES {
            get {
                return ResourceManager.GetString("LINKED_COURSES_PREREQUISITES_COREQUISITES_AND_EQUIVALENCIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linking Method.
        /// </summary>
        public static string LINKING_METHOD {
            get {
                return ResourceManager.GetString("LINKING_METHOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linking Strategy.
        /// </summary>
        public static string LINKING_STRATEGY {
            get {
                return ResourceManager.GetString("LINKING_STRATEGY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Links to API documentation (Swagger).
        /// </summary>
        public static string LINKS_TO_API_DOCUMENTATION_SWAGGER {
            get {
                return ResourceManager.GetString("LINKS_TO_API_DOCUMENTATION_SWAGGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List.
        /// </summary>
        public static string LIST {
            get {
                return ResourceManager.GetString("LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List of Files Required.
        /// </summary>
        public static string LIST_OF_FILES_REQUIRED {
            get {
                return ResourceManager.GetString("LIST_OF_FILES_REQUIRED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List refreshed.
        /// </summary>
        public static string LIST_REFRESHED {
            get {
                return ResourceManager.GetString("LIST_REFRESHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List View.
        /// </summary>
        public static string LIST_VIEW {
            get {
                return ResourceManager.GetString("LIST_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Living Expenses.
        /// </summary>
        public static string LIVING_EXPENSES {
            get {
                return ResourceManager.GetString("LIVING_EXPENSES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Living Situation.
        /// </summary>
        public static string LIVING_SITUATION {
            get {
                return ResourceManager.GetString("LIVING_SITUATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LivingSituationType.
        /// </summary>
        public static string LIVINGSITUATIONTYPE {
            get {
                return ResourceManager.GetString("LIVINGSITUATIONTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LivingSituationTypeId.
        /// </summary>
        public static string LIVINGSITUATIONTYPEID {
            get {
                return ResourceManager.GetString("LIVINGSITUATIONTYPEID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LMS.
        /// </summary>
        public static string LMS {
            get {
                return ResourceManager.GetString("LMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LMS Credentials.
        /// </summary>
        public static string LMS_CREDENTIALS {
            get {
                return ResourceManager.GetString("LMS_CREDENTIALS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LMS Integration.
        /// </summary>
        public static string LMS_INTEGRATION {
            get {
                return ResourceManager.GetString("LMS_INTEGRATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LMS System.
        /// </summary>
        public static string LMS_SYSTEM {
            get {
                return ResourceManager.GetString("LMS_SYSTEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LMS Url.
        /// </summary>
        public static string LMS_URL {
            get {
                return ResourceManager.GetString("LMS_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOA.
        /// </summary>
        public static string LOA {
            get {
                return ResourceManager.GetString("LOA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOA End Date.
        /// </summary>
        public static string LOA_END_DATE {
            get {
                return ResourceManager.GetString("LOA_END_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOA Start Date.
        /// </summary>
        public static string LOA_START_DATE {
            get {
                return ResourceManager.GetString("LOA_START_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Group From Template.
        /// </summary>
        public static string LOAD_GROUP_FROM_TEMPLATE {
            get {
                return ResourceManager.GetString("LOAD_GROUP_FROM_TEMPLATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading.
        /// </summary>
        public static string LOADING {
            get {
                return ResourceManager.GetString("LOADING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading default view, please wait.
        /// </summary>
        public static string LOADING_DEFAULT_VIEW {
            get {
                return ResourceManager.GetString("LOADING_DEFAULT_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading IPEDS Survey.
        /// </summary>
        public static string LOADING_IPEDS_SURVEY {
            get {
                return ResourceManager.GetString("LOADING_IPEDS_SURVEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading PDF Report.
        /// </summary>
        public static string LOADING_PDF_REPORT {
            get {
                return ResourceManager.GetString("LOADING_PDF_REPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading, Please Wait.
        /// </summary>
        public static string LOADING_PLEASE_WAIT {
            get {
                return ResourceManager.GetString("LOADING_PLEASE_WAIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading Term Course Sections.
        /// </summary>
        public static string LOADING_TERM_COURSE_SECTIONS {
            get {
                return ResourceManager.GetString("LOADING_TERM_COURSE_SECTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loans Number, Disbursements.
        /// </summary>
        public static string LOANS_NUMBER_DISBURSEMENTS {
            get {
                return ResourceManager.GetString("LOANS_NUMBER_DISBURSEMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LoansNumberDisbursements.
        /// </summary>
        public static string LOANSNUMBERDISBURSEMENTS {
            get {
                return ResourceManager.GetString("LOANSNUMBERDISBURSEMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local.
        /// </summary>
        public static string LOCAL {
            get {
                return ResourceManager.GetString("LOCAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locations for Zip Code.
        /// </summary>
        public static string LOCATIONS_FOR_ZIP_CODE {
            get {
                return ResourceManager.GetString("LOCATIONS_FOR_ZIP_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log ID.
        /// </summary>
        public static string LOG_ID {
            get {
                return ResourceManager.GetString("LOG_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        public static string LOG_IN {
            get {
                return ResourceManager.GetString("LOG_IN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log Out.
        /// </summary>
        public static string LOG_OUT {
            get {
                return ResourceManager.GetString("LOG_OUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logged in Email Address.
        /// </summary>
        public static string LOGGED_IN_EMAIL_ADDRESS {
            get {
                return ResourceManager.GetString("LOGGED_IN_EMAIL_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        public static string LOGIN {
            get {
                return ResourceManager.GetString("LOGIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Again.
        /// </summary>
        public static string LOGIN_AGAIN {
            get {
                return ResourceManager.GetString("LOGIN_AGAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Time.
        /// </summary>
        public static string LOGIN_TIME {
            get {
                return ResourceManager.GetString("LOGIN_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login to Your Account.
        /// </summary>
        public static string LOGIN_TO_YOUR_ACCOUNT {
            get {
                return ResourceManager.GetString("LOGIN_TO_YOUR_ACCOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logo Background Color.
        /// </summary>
        public static string LOGO_BACKGROUND_COLOR {
            get {
                return ResourceManager.GetString("LOGO_BACKGROUND_COLOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logo Image Uploaded.
        /// </summary>
        public static string LOGO_IMAGE_UPLOADED {
            get {
                return ResourceManager.GetString("LOGO_IMAGE_UPLOADED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logout.
        /// </summary>
        public static string LOGOUT {
            get {
                return ResourceManager.GetString("LOGOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Longitude.
        /// </summary>
        public static string LONGITUDE {
            get {
                return ResourceManager.GetString("LONGITUDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lookup Method.
        /// </summary>
        public static string LOOKUP_METHOD {
            get {
                return ResourceManager.GetString("LOOKUP_METHOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        public static string LOW {
            get {
                return ResourceManager.GetString("LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Credits.
        /// </summary>
        public static string LOW_CREDITS {
            get {
                return ResourceManager.GetString("LOW_CREDITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Date.
        /// </summary>
        public static string LOW_DATE {
            get {
                return ResourceManager.GetString("LOW_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Hours.
        /// </summary>
        public static string LOW_HOURS {
            get {
                return ResourceManager.GetString("LOW_HOURS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Pay Period Start.
        /// </summary>
        public static string LOW_PAY_PERIOD_START {
            get {
                return ResourceManager.GetString("LOW_PAY_PERIOD_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Payment Period Start.
        /// </summary>
        public static string LOW_PAYMENT_PERIOD_START {
            get {
                return ResourceManager.GetString("LOW_PAYMENT_PERIOD_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Score.
        /// </summary>
        public static string LOW_SCORE {
            get {
                return ResourceManager.GetString("LOW_SCORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Start Date.
        /// </summary>
        public static string LOW_START_DATE {
            get {
                return ResourceManager.GetString("LOW_START_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to lowercase by.
        /// </summary>
        public static string LOWERCASE_BY {
            get {
                return ResourceManager.GetString("LOWERCASE_BY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Applicant Portal URL&gt;.
        /// </summary>
        public static string LT_APPLICANT_PORTAL_URL_GT {
            get {
                return ResourceManager.GetString("LT_APPLICANT_PORTAL_URL_GT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Select a county&gt;.
        /// </summary>
        public static string LT_SELECT_A_COUNTY_GT {
            get {
                return ResourceManager.GetString("LT_SELECT_A_COUNTY_GT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Select a municipality&gt;.
        /// </summary>
        public static string LT_SELECT_A_MUNICIPALITY_GT {
            get {
                return ResourceManager.GetString("LT_SELECT_A_MUNICIPALITY_GT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Select a state&gt;.
        /// </summary>
        public static string LT_SELECT_A_STATE_GT {
            get {
                return ResourceManager.GetString("LT_SELECT_A_STATE_GT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to M-Visa Info.
        /// </summary>
        public static string M_VISA_INFO {
            get {
                return ResourceManager.GetString("M_VISA_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mailing.
        /// </summary>
        public static string MAILING {
            get {
                return ResourceManager.GetString("MAILING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mailing Address.
        /// </summary>
        public static string MAILING_ADDRESS {
            get {
                return ResourceManager.GetString("MAILING_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Menu.
        /// </summary>
        public static string MAIN_MENU {
            get {
                return ResourceManager.GetString("MAIN_MENU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main Page Heading.
        /// </summary>
        public static string MAIN_PAGE_HEADING {
            get {
                return ResourceManager.GetString("MAIN_PAGE_HEADING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Major.
        /// </summary>
        public static string MAJOR {
            get {
                return ResourceManager.GetString("MAJOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make a Payment.
        /// </summary>
        public static string MAKE_A_PAYMENT {
            get {
                return ResourceManager.GetString("MAKE_A_PAYMENT", resourceCulture);
            }
        }
    }
}
