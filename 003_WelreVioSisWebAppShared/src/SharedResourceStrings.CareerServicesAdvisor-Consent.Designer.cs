namespace WelreVio.Sis.WebApp.Shared;

public partial class SharedResourceStrings {

    public static string CAREER_SERVICES_ADVISOR {
        get {
            return ResourceManager.GetString("CAREER_SERVICES_ADVISOR", resourceCulture);
        }
    }
  
    public static string CAREER_SERVICES_CUSTOM_FIELDS {
        get {
            return ResourceManager.GetString("CAREER_SERVICES_CUSTOM_FIELDS", resourceCulture);
        }
    }
  
    public static string CAREER_SERVICES_INTEGRATION {
        get {
            return ResourceManager.GetString("CAREER_SERVICES_INTEGRATION", resourceCulture);
        }
    }
  
    public static string CARRYOVER_BALANCE {
        get {
            return ResourceManager.GetString("CARRYOVER_BALANCE", resourceCulture);
        }
    }
  
    public static string CATALOG {
        get {
            return ResourceManager.GetString("CATALOG", resourceCulture);
        }
    }
  
    public static string CATALOG_CODE {
        get {
            return ResourceManager.GetString("CATALOG_CODE", resourceCulture);
        }
    }
  
    public static string CATALOG_CONFIGURATION {
        get {
            return ResourceManager.GetString("CATALOG_CONFIGURATION", resourceCulture);
        }
    }
  
    public static string CATALOG_COURSE_NAME {
        get {
            return ResourceManager.GetString("CATALOG_COURSE_NAME", resourceCulture);
        }
    }
  
    public static string CATALOG_FEE_SCHEDULE {
        get {
            return ResourceManager.GetString("CATALOG_FEE_SCHEDULE", resourceCulture);
        }
    }
  
    public static string CATALOG_FEE_SCHEDULE_S {
        get {
            return ResourceManager.GetString("CATALOG_FEE_SCHEDULE_S", resourceCulture);
        }
    }
  
    public static string CATALOG_FEE_SCHEDULE_SELECTION_IS_REQUIRED {
        get {
            return ResourceManager.GetString("CATALOG_FEE_SCHEDULE_SELECTION_IS_REQUIRED", resourceCulture);
        }
    }
  
    public static string CATALOG_NAME {
        get {
            return ResourceManager.GetString("CATALOG_NAME", resourceCulture);
        }
    }
  
    public static string CATALOG_SAVED {
        get {
            return ResourceManager.GetString("CATALOG_SAVED", resourceCulture);
        }
    }
  
    public static string CATALOG_SELECTION_IS_REQUIRED {
        get {
            return ResourceManager.GetString("CATALOG_SELECTION_IS_REQUIRED", resourceCulture);
        }
    }
  
    public static string CATALOG_YEAR_SAVED {
        get {
            return ResourceManager.GetString("CATALOG_YEAR_SAVED", resourceCulture);
        }
    }
  
    public static string CATALOG_YEARS {
        get {
            return ResourceManager.GetString("CATALOG_YEARS", resourceCulture);
        }
    }
  
    public static string CATALOGS {
        get {
            return ResourceManager.GetString("CATALOGS", resourceCulture);
        }
    }
  
    public static string CATALOGYEAR {
        get {
            return ResourceManager.GetString("CATALOGYEAR", resourceCulture);
        }
    }
  
    public static string CATALOGYEARISREQUIRED {
        get {
            return ResourceManager.GetString("CATALOGYEARISREQUIRED", resourceCulture);
        }
    }
  
    public static string CATALOGYEARNAME {
        get {
            return ResourceManager.GetString("CATALOGYEARNAME", resourceCulture);
        }
    }
  
    public static string CATEGORY {
        get {
            return ResourceManager.GetString("CATEGORY", resourceCulture);
        }
    }
  
    public static string CATEGORY_ADDED_SUCCESSFULLY {
        get {
            return ResourceManager.GetString("CATEGORY_ADDED_SUCCESSFULLY", resourceCulture);
        }
    }
  
    public static string CATEGORY_CODE {
        get {
            return ResourceManager.GetString("CATEGORY_CODE", resourceCulture);
        }
    }
  
    public static string CATEGORY_NAME {
        get {
            return ResourceManager.GetString("CATEGORY_NAME", resourceCulture);
        }
    }
  
    public static string CATEGORY_REMOVED_SUCCESSFULLY {
        get {
            return ResourceManager.GetString("CATEGORY_REMOVED_SUCCESSFULLY", resourceCulture);
        }
    }
  
    public static string CATEGORY_TYPE {
        get {
            return ResourceManager.GetString("CATEGORY_TYPE", resourceCulture);
        }
    }
  
    public static string CERTIFICATE {
        get {
            return ResourceManager.GetString("CERTIFICATE", resourceCulture);
        }
    }
  
    public static string CERTIFICATION {
        get {
            return ResourceManager.GetString("CERTIFICATION", resourceCulture);
        }
    }
  
    public static string CERTIFICATION_DATE {
        get {
            return ResourceManager.GetString("CERTIFICATION_DATE", resourceCulture);
        }
    }
  
    public static string CERTIFICATION_NAME {
        get {
            return ResourceManager.GetString("CERTIFICATION_NAME", resourceCulture);
        }
    }
  
    public static string CERTIFICATIONS {
        get {
            return ResourceManager.GetString("CERTIFICATIONS", resourceCulture);
        }
    }
  
    public static string CERTIFICATIONS_NAME {
        get {
            return ResourceManager.GetString("CERTIFICATIONS_NAME", resourceCulture);
        }
    }
  
    public static string CEUS {
        get {
            return ResourceManager.GetString("CEUS", resourceCulture);
        }
    }
  
    public static string CHANGE_CHART_TYPE {
        get {
            return ResourceManager.GetString("CHANGE_CHART_TYPE", resourceCulture);
        }
    }
  
    public static string CHANGE_DATE {
        get {
            return ResourceManager.GetString("CHANGE_DATE", resourceCulture);
        }
    }
  
    public static string CHANGE_DETAILS {
        get {
            return ResourceManager.GetString("CHANGE_DETAILS", resourceCulture);
        }
    }
  
    public static string CHANGE_FAILED {
        get {
            return ResourceManager.GetString("CHANGE_FAILED", resourceCulture);
        }
    }
  
    public static string CHANGE_HISTORY {
        get {
            return ResourceManager.GetString("CHANGE_HISTORY", resourceCulture);
        }
    }
  
    public static string CHANGE_LOG {
        get {
            return ResourceManager.GetString("CHANGE_LOG", resourceCulture);
        }
    }
  
    public static string CHANGE_PASSWORD {
        get {
            return ResourceManager.GetString("CHANGE_PASSWORD", resourceCulture);
        }
    }
  
    public static string CHANGE_REASON {
        get {
            return ResourceManager.GetString("CHANGE_REASON", resourceCulture);
        }
    }
  
    public static string CHANGE_REASON_AND_COMMENTS {
        get {
            return ResourceManager.GetString("CHANGE_REASON_AND_COMMENTS", resourceCulture);
        }
    }
  
    public static string CHANGE_STATUS {
        get {
            return ResourceManager.GetString("CHANGE_STATUS", resourceCulture);
        }
    }
  
    public static string CHANGE_STATUS_OF_COURSE_SECTION_S {
        get {
            return ResourceManager.GetString("CHANGE_STATUS_OF_COURSE_SECTION_S", resourceCulture);
        }
    }
  
    public static string CHANGE_TO_THIS_SECTION {
        get {
            return ResourceManager.GetString("CHANGE_TO_THIS_SECTION", resourceCulture);
        }
    }
  
    public static string CHANGE_TYPE {
        get {
            return ResourceManager.GetString("CHANGE_TYPE", resourceCulture);
        }
    }
  
    public static string CHANGED_BY {
        get {
            return ResourceManager.GetString("CHANGED_BY", resourceCulture);
        }
    }
  
    public static string CHANGED_BY_USER {
        get {
            return ResourceManager.GetString("CHANGED_BY_USER", resourceCulture);
        }
    }
  
    public static string CHANGES {
        get {
            return ResourceManager.GetString("CHANGES", resourceCulture);
        }
    }
  
    public static string CHANGES_SAVED {
        get {
            return ResourceManager.GetString("CHANGES_SAVED", resourceCulture);
        }
    }
  
    public static string CHARGE {
        get {
            return ResourceManager.GetString("CHARGE", resourceCulture);
        }
    }
  
    public static string CHARGE_ADJUSTMENTS {
        get {
            return ResourceManager.GetString("CHARGE_ADJUSTMENTS", resourceCulture);
        }
    }
  
    public static string CHARGE_AMOUNT {
        get {
            return ResourceManager.GetString("CHARGE_AMOUNT", resourceCulture);
        }
    }
  
    public static string CHARGE_DELETE_FAILED {
        get {
            return ResourceManager.GetString("CHARGE_DELETE_FAILED", resourceCulture);
        }
    }
  
    public static string CHARGE_OPTIONS {
        get {
            return ResourceManager.GetString("CHARGE_OPTIONS", resourceCulture);
        }
    }
  
    public static string CHARGE_OR_PAYMENT_NAME {
        get {
            return ResourceManager.GetString("CHARGE_OR_PAYMENT_NAME", resourceCulture);
        }
    }
  
    public static string CHARGE_SAVED {
        get {
            return ResourceManager.GetString("CHARGE_SAVED", resourceCulture);
        }
    }
  
    public static string CHARGE_TRANSACTION {
        get {
            return ResourceManager.GetString("CHARGE_TRANSACTION", resourceCulture);
        }
    }
  
    public static string CHARGE_TYPE {
        get {
            return ResourceManager.GetString("CHARGE_TYPE", resourceCulture);
        }
    }
  
    public static string CHARGE_UPDATE_FAILED {
        get {
            return ResourceManager.GetString("CHARGE_UPDATE_FAILED", resourceCulture);
        }
    }
  
    public static string CHARGEORPAYMENT {
        get {
            return ResourceManager.GetString("CHARGEORPAYMENT", resourceCulture);
        }
    }
  
    public static string ChargeOrPaymentName {
        get {
            return ResourceManager.GetString("ChargeOrPaymentName", resourceCulture);
        }
    }
  
    public static string CHARGES {
        get {
            return ResourceManager.GetString("CHARGES", resourceCulture);
        }
    }
  
    public static string CHARGES_FILE_FAILED_TO_UPLOAD {
        get {
            return ResourceManager.GetString("CHARGES_FILE_FAILED_TO_UPLOAD", resourceCulture);
        }
    }
  
    public static string CHARGES_FILE_IMPORTED {
        get {
            return ResourceManager.GetString("CHARGES_FILE_IMPORTED", resourceCulture);
        }
    }
  
    public static string CHART_OF_ACCOUNTS {
        get {
            return ResourceManager.GetString("CHART_OF_ACCOUNTS", resourceCulture);
        }
    }
  
    public static string CHART_VIEW {
        get {
            return ResourceManager.GetString("CHART_VIEW", resourceCulture);
        }
    }
  
    public static string CHECKOUT {
        get {
            return ResourceManager.GetString("CHECKOUT", resourceCulture);
        }
    }
  
    public static string CHILD {
        get {
            return ResourceManager.GetString("CHILD", resourceCulture);
        }
    }
  
    public static string CHILD_COURSE {
        get {
            return ResourceManager.GetString("CHILD_COURSE", resourceCulture);
        }
    }
  
    public static string CHILD_COURSES {
        get {
            return ResourceManager.GetString("CHILD_COURSES", resourceCulture);
        }
    }
  
    public static string CHILD_TERMS {
        get {
            return ResourceManager.GetString("CHILD_TERMS", resourceCulture);
        }
    }
  
    public static string CHOOSE_FILE {
        get {
            return ResourceManager.GetString("CHOOSE_FILE", resourceCulture);
        }
    }
  
    public static string CHOOSE_ONE_OF_THE_FOLLOWING {
        get {
            return ResourceManager.GetString("CHOOSE_ONE_OF_THE_FOLLOWING", resourceCulture);
        }
    }
  
    public static string CHOOSE_YOUR_FAVORITE_DASHBOARD_AS_THE_DEFAULT_TO_BE_ON_YOUR_LANDING_PAGE {
        get {
            return ResourceManager.GetString("CHOOSE_YOUR_FAVORITE_DASHBOARD_AS_THE_DEFAULT_TO_BE_ON_YOUR_LANDING_PAGE", resourceCulture);
        }
    }
  
    public static string CIP_CODE {
        get {
            return ResourceManager.GetString("CIP_CODE", resourceCulture);
        }
    }
  
    public static string CIP_DATA {
        get {
            return ResourceManager.GetString("CIP_DATA", resourceCulture);
        }
    }
  
    public static string CIP_NAME {
        get {
            return ResourceManager.GetString("CIP_NAME", resourceCulture);
        }
    }
  
    public static string CIP_YEAR {
        get {
            return ResourceManager.GetString("CIP_YEAR", resourceCulture);
        }
    }
  
    public static string CITIZENSHIP {
        get {
            return ResourceManager.GetString("CITIZENSHIP", resourceCulture);
        }
    }
  
    public static string CITIZENSHIP_CODE {
        get {
            return ResourceManager.GetString("CITIZENSHIP_CODE", resourceCulture);
        }
    }
  
    public static string CITIZENSHIP_FLAG {
        get {
            return ResourceManager.GetString("CITIZENSHIP_FLAG", resourceCulture);
        }
    }
  
    public static string CITIZENSHIP_TYPES {
        get {
            return ResourceManager.GetString("CITIZENSHIP_TYPES", resourceCulture);
        }
    }
  
    public static string CITY {
        get {
            return ResourceManager.GetString("CITY", resourceCulture);
        }
    }
  
    public static string CITY_NAME {
        get {
            return ResourceManager.GetString("CITY_NAME", resourceCulture);
        }
    }
  
    public static string CITY_OF_BIRTH {
        get {
            return ResourceManager.GetString("CITY_OF_BIRTH", resourceCulture);
        }
    }
  
    public static string CLASS_CREDENTIAL {
        get {
            return ResourceManager.GetString("CLASS_CREDENTIAL", resourceCulture);
        }
    }
  
    public static string CLASS_HOURS_PER_WEEK {
        get {
            return ResourceManager.GetString("CLASS_HOURS_PER_WEEK", resourceCulture);
        }
    }
  
    public static string CLASS_ROSTER {
        get {
            return ResourceManager.GetString("CLASS_ROSTER", resourceCulture);
        }
    }
  
    public static string CLASS_ROSTERS {
        get {
            return ResourceManager.GetString("CLASS_ROSTERS", resourceCulture);
        }
    }
  
    public static string CLASS_SCHEDULE {
        get {
            return ResourceManager.GetString("CLASS_SCHEDULE", resourceCulture);
        }
    }
  
    public static string CLASS_STATUS {
        get {
            return ResourceManager.GetString("CLASS_STATUS", resourceCulture);
        }
    }
  
    public static string CLASS_TIME {
        get {
            return ResourceManager.GetString("CLASS_TIME", resourceCulture);
        }
    }
  
    public static string CLASSES {
        get {
            return ResourceManager.GetString("CLASSES", resourceCulture);
        }
    }
  
    public static string CLASSROOM {
        get {
            return ResourceManager.GetString("CLASSROOM", resourceCulture);
        }
    }
  
    public static string CLEAR {
        get {
            return ResourceManager.GetString("CLEAR", resourceCulture);
        }
    }
  
    public static string CLEAR_ALL {
        get {
            return ResourceManager.GetString("CLEAR_ALL", resourceCulture);
        }
    }
  
    public static string CLEAR_ALL_ITEMS {
        get {
            return ResourceManager.GetString("CLEAR_ALL_ITEMS", resourceCulture);
        }
    }
  
    public static string CLEAR_CROSS_LISTING {
        get {
            return ResourceManager.GetString("CLEAR_CROSS_LISTING", resourceCulture);
        }
    }
  
    public static string CLEAR_DOCUMENT {
        get {
            return ResourceManager.GetString("CLEAR_DOCUMENT", resourceCulture);
        }
    }
  
    public static string CLEAR_DOCUMENT_AND_RESET_STATUS_TO_PENDING {
        get {
            return ResourceManager.GetString("CLEAR_DOCUMENT_AND_RESET_STATUS_TO_PENDING", resourceCulture);
        }
    }
  
    public static string CLEAR_SEARCH_TEXT {
        get {
            return ResourceManager.GetString("CLEAR_SEARCH_TEXT", resourceCulture);
        }
    }
  
    public static string CLEARING_HOUSE {
        get {
            return ResourceManager.GetString("CLEARING_HOUSE", resourceCulture);
        }
    }
  
    public static string CLEARING_HOUSE_CONFIGURATIONS {
        get {
            return ResourceManager.GetString("CLEARING_HOUSE_CONFIGURATIONS", resourceCulture);
        }
    }
  
    public static string CLEARING_HOUSE_CONFIGUTATIONS {
        get {
            return ResourceManager.GetString("CLEARING_HOUSE_CONFIGUTATIONS", resourceCulture);
        }
    }
  
    public static string CLEARING_HOUSE_ENROLLMENT_REPORTING {
        get {
            return ResourceManager.GetString("CLEARING_HOUSE_ENROLLMENT_REPORTING", resourceCulture);
        }
    }
  
    public static string CLEARING_HOUSE_REPORT {
        get {
            return ResourceManager.GetString("CLEARING_HOUSE_REPORT", resourceCulture);
        }
    }
  
    public static string CLEARING_HOUSE_REPORTS {
        get {
            return ResourceManager.GetString("CLEARING_HOUSE_REPORTS", resourceCulture);
        }
    }
  
    public static string CLEARING_HOUSE_REQUIRES_CERTAIN_VALUES_TO_BE_PASSED_IN_A_CERTAIN_FORMAT {
        get {
            return ResourceManager.GetString("CLEARING_HOUSE_REQUIRES_CERTAIN_VALUES_TO_BE_PASSED_IN_A_CERTAIN_FORMAT", resourceCulture);
        }
    }
  
    public static string CLEARING_HOUSE_VALUE_MAPPING {
        get {
            return ResourceManager.GetString("CLEARING_HOUSE_VALUE_MAPPING", resourceCulture);
        }
    }
  
    public static string CLEARING_THE_DOCUMENT_IMAGE {
        get {
            return ResourceManager.GetString("CLEARING_THE_DOCUMENT_IMAGE", resourceCulture);
        }
    }
  
    public static string CLICK_HERE_TO_DOWNLOAD {
        get {
            return ResourceManager.GetString("CLICK_HERE_TO_DOWNLOAD", resourceCulture);
        }
    }
  
    public static string CLICK_HERE_TO_VIEW_OPTIONS {
        get {
            return ResourceManager.GetString("CLICK_HERE_TO_VIEW_OPTIONS", resourceCulture);
        }
    }
  
    public static string CLICK_ON {
        get {
            return ResourceManager.GetString("CLICK_ON", resourceCulture);
        }
    }
  
    public static string CLICK_ON_A_DATE_COLUMN_TO_RECORD_ATTENDANCE_FOR_THAT_DATE {
        get {
            return ResourceManager.GetString("CLICK_ON_A_DATE_COLUMN_TO_RECORD_ATTENDANCE_FOR_THAT_DATE", resourceCulture);
        }
    }
  
    public static string CLICK_ON_EACH {
        get {
            return ResourceManager.GetString("CLICK_ON_EACH", resourceCulture);
        }
    }
  
    public static string CLICK_ON_HELP_ICON_TO_LEARN_MORE_ABOUT_NAVIGATION {
        get {
            return ResourceManager.GetString("CLICK_ON_HELP_ICON_TO_LEARN_MORE_ABOUT_NAVIGATION", resourceCulture);
        }
    }
  
    public static string CLICK_ON_THE {
        get {
            return ResourceManager.GetString("CLICK_ON_THE", resourceCulture);
        }
    }
  
    public static string CLICK_ON_THE_BUTTON_BELOW_TO_DISPLAY_TROUBLESHOOTING_INFORMATION_WHICH_WILL_BE_USEFUL_FOR_CUSTOMER_SUPPORT_TO_RESOLVE_THIS_ISSUE {
        get {
            return ResourceManager.GetString("CLICK_ON_THE_BUTTON_BELOW_TO_DISPLAY_TROUBLESHOOTING_INFORMATION_WHICH_WILL_BE_USEFUL_FOR" +
                    "_CUSTOMER_SUPPORT_TO_RESOLVE_THIS_ISSUE", resourceCulture);
        }
    }
  
    public static string CLICK_ON_THE_IMAGE_TO_VIEW_ACTUAL_SIZE {
        get {
            return ResourceManager.GetString("CLICK_ON_THE_IMAGE_TO_VIEW_ACTUAL_SIZE", resourceCulture);
        }
    }
  
    public static string CLICK_ON_THE_STUDENT_S_NAME_TO_VIEW_ALL_THE_INFORMATION_INSIDE_THE_TAX_SLIP_AND_PERFORM_ANY_UPDATES {
        get {
            return ResourceManager.GetString("CLICK_ON_THE_STUDENT_S_NAME_TO_VIEW_ALL_THE_INFORMATION_INSIDE_THE_TAX_SLIP_AND_PERFORM" +
                    "_ANY_UPDATES", resourceCulture);
        }
    }
  
    public static string CLICK_TO_COPY {
        get {
            return ResourceManager.GetString("CLICK_TO_COPY", resourceCulture);
        }
    }
  
    public static string CLICK_TO_COPY_STUDENT_IDENTIFIER {
        get {
            return ResourceManager.GetString("CLICK_TO_COPY_STUDENT_IDENTIFIER", resourceCulture);
        }
    }
  
    public static string CLICK_TO_DISMISS {
        get {
            return ResourceManager.GetString("CLICK_TO_DISMISS", resourceCulture);
        }
    }
  
    public static string CLICK_TO_DOWNLOAD {
        get {
            return ResourceManager.GetString("CLICK_TO_DOWNLOAD", resourceCulture);
        }
    }
  
    public static string CLICK_TO_EDIT {
        get {
            return ResourceManager.GetString("CLICK_TO_EDIT", resourceCulture);
        }
    }
  
    public static string CLICK_TO_SHOW_RESULTS {
        get {
            return ResourceManager.GetString("CLICK_TO_SHOW_RESULTS", resourceCulture);
        }
    }
  
    public static string CLICK_TO_TOGGLE {
        get {
            return ResourceManager.GetString("CLICK_TO_TOGGLE", resourceCulture);
        }
    }
  
    public static string CLICK_TO_VIEW_OTHER_ENROLLMENTS {
        get {
            return ResourceManager.GetString("CLICK_TO_VIEW_OTHER_ENROLLMENTS", resourceCulture);
        }
    }
  
    public static string CLICK_TO_VIEW_THE_PDF_DOCUMENT {
        get {
            return ResourceManager.GetString("CLICK_TO_VIEW_THE_PDF_DOCUMENT", resourceCulture);
        }
    }
  
    public static string CLOCK_HOURS {
        get {
            return ResourceManager.GetString("CLOCK_HOURS", resourceCulture);
        }
    }
  
    public static string CLOCK_OR_CREDIT_NAME {
        get {
            return ResourceManager.GetString("CLOCK_OR_CREDIT_NAME", resourceCulture);
        }
    }
  
    public static string CLOCKHOURS {
        get {
            return ResourceManager.GetString("CLOCKHOURS", resourceCulture);
        }
    }
  
    public static string CLOCKHOURSPERYEAR {
        get {
            return ResourceManager.GetString("CLOCKHOURSPERYEAR", resourceCulture);
        }
    }
  
    public static string CLOCKORCREDIT {
        get {
            return ResourceManager.GetString("CLOCKORCREDIT", resourceCulture);
        }
    }
  
    public static string ClockOrCreditName {
        get {
            return ResourceManager.GetString("ClockOrCreditName", resourceCulture);
        }
    }
  
    public static string CLOSE {
        get {
            return ResourceManager.GetString("CLOSE", resourceCulture);
        }
    }
  
    public static string CLOSE_ON_SELECT {
        get {
            return ResourceManager.GetString("CLOSE_ON_SELECT", resourceCulture);
        }
    }
  
    public static string CLOSE_PREVIEW {
        get {
            return ResourceManager.GetString("CLOSE_PREVIEW", resourceCulture);
        }
    }
  
    public static string CLOSE_SEARCH {
        get {
            return ResourceManager.GetString("CLOSE_SEARCH", resourceCulture);
        }
    }
  
    public static string CLOSE_THIS_FILE_IMPORT_TO_RETURN_TO_THE_BATCH_DETAILS {
        get {
            return ResourceManager.GetString("CLOSE_THIS_FILE_IMPORT_TO_RETURN_TO_THE_BATCH_DETAILS", resourceCulture);
        }
    }
  
    public static string CODE {
        get {
            return ResourceManager.GetString("CODE", resourceCulture);
        }
    }
  
    public static string CODE_GENERATION_FAILED {
        get {
            return ResourceManager.GetString("CODE_GENERATION_FAILED", resourceCulture);
        }
    }
  
    public static string CODES_GENERATED_SUCCESSFULLY {
        get {
            return ResourceManager.GetString("CODES_GENERATED_SUCCESSFULLY", resourceCulture);
        }
    }
  
    public static string COLLAPSE_ALL {
        get {
            return ResourceManager.GetString("COLLAPSE_ALL", resourceCulture);
        }
    }
  
    public static string COLLECTIONS_PAYMENTS {
        get {
            return ResourceManager.GetString("COLLECTIONS_PAYMENTS", resourceCulture);
        }
    }
  
    public static string COLLECTIONS_PAYMENTS_INTEGRATION {
        get {
            return ResourceManager.GetString("COLLECTIONS_PAYMENTS_INTEGRATION", resourceCulture);
        }
    }
  
    public static string COLLEGE_FINANCING_PLAN {
        get {
            return ResourceManager.GetString("COLLEGE_FINANCING_PLAN", resourceCulture);
        }
    }
  
    public static string COMMANDS {
        get {
            return ResourceManager.GetString("COMMANDS", resourceCulture);
        }
    }
  
    public static string COMMENT {
        get {
            return ResourceManager.GetString("COMMENT", resourceCulture);
        }
    }
  
    public static string COMMENT_CODES {
        get {
            return ResourceManager.GetString("COMMENT_CODES", resourceCulture);
        }
    }
  
    public static string COMMENTS {
        get {
            return ResourceManager.GetString("COMMENTS", resourceCulture);
        }
    }
  
    public static string COMMENTS_SAVED {
        get {
            return ResourceManager.GetString("COMMENTS_SAVED", resourceCulture);
        }
    }
  
    public static string COMMENTS_VIEWABLE_ON_STUDENT_PORTAL {
        get {
            return ResourceManager.GetString("COMMENTS_VIEWABLE_ON_STUDENT_PORTAL", resourceCulture);
        }
    }
  
    public static string COMMINGLEDFUND {
        get {
            return ResourceManager.GetString("COMMINGLEDFUND", resourceCulture);
        }
    }
  
    public static string COMMUNICATION {
        get {
            return ResourceManager.GetString("COMMUNICATION", resourceCulture);
        }
    }
  
    public static string COMMUNICATION_SETTINGS {
        get {
            return ResourceManager.GetString("COMMUNICATION_SETTINGS", resourceCulture);
        }
    }
  
    public static string COMMUNICATIONS {
        get {
            return ResourceManager.GetString("COMMUNICATIONS", resourceCulture);
        }
    }
  
    public static string COMMUNICATIONS_EMAIL_OPTIONS {
        get {
            return ResourceManager.GetString("COMMUNICATIONS_EMAIL_OPTIONS", resourceCulture);
        }
    }
  
    public static string COMPLETE {
        get {
            return ResourceManager.GetString("COMPLETE", resourceCulture);
        }
    }
  
    public static string COMPLETE_AND_EXPORT_THIS_BATCH {
        get {
            return ResourceManager.GetString("COMPLETE_AND_EXPORT_THIS_BATCH", resourceCulture);
        }
    }
  
    public static string COMPLETE_AND_POST_THIS_BATCH {
        get {
            return ResourceManager.GetString("COMPLETE_AND_POST_THIS_BATCH", resourceCulture);
        }
    }
  
    public static string COMPLETE_DEPOSIT {
        get {
            return ResourceManager.GetString("COMPLETE_DEPOSIT", resourceCulture);
        }
    }
  
    public static string COMPLETE_PAYMENT {
        get {
            return ResourceManager.GetString("COMPLETE_PAYMENT", resourceCulture);
        }
    }
  
    public static string COMPLETE_POSTING {
        get {
            return ResourceManager.GetString("COMPLETE_POSTING", resourceCulture);
        }
    }
  
    public static string COMPLETED {
        get {
            return ResourceManager.GetString("COMPLETED", resourceCulture);
        }
    }
  
    public static string COMPLETED_ASSIGNMENTS {
        get {
            return ResourceManager.GetString("COMPLETED_ASSIGNMENTS", resourceCulture);
        }
    }
  
    public static string COMPLETION {
        get {
            return ResourceManager.GetString("COMPLETION", resourceCulture);
        }
    }
  
    public static string COMPLETION_DATE {
        get {
            return ResourceManager.GetString("COMPLETION_DATE", resourceCulture);
        }
    }
  
    public static string COMPLETION_DATE_123 {
        get {
            return ResourceManager.GetString("COMPLETION_DATE_123", resourceCulture);
        }
    }
  
    public static string COMPLETION_INFO {
        get {
            return ResourceManager.GetString("COMPLETION_INFO", resourceCulture);
        }
    }
  
    public static string COMPLETION_RATE {
        get {
            return ResourceManager.GetString("COMPLETION_RATE", resourceCulture);
        }
    }
  
    public static string COMPLETION_TIME {
        get {
            return ResourceManager.GetString("COMPLETION_TIME", resourceCulture);
        }
    }
  
    public static string COMPLETLY_CUSTOMIZABLE_DASHBOARD {
        get {
            return ResourceManager.GetString("COMPLETLY_CUSTOMIZABLE_DASHBOARD", resourceCulture);
        }
    }
  
    public static string COMPONENTS_PLACEHOLDERS {
        get {
            return ResourceManager.GetString("COMPONENTS_PLACEHOLDERS", resourceCulture);
        }
    }
  
    public static string CONCENTRATION {
        get {
            return ResourceManager.GetString("CONCENTRATION", resourceCulture);
        }
    }
  
    public static string CONDITION_TO_APPLY {
        get {
            return ResourceManager.GetString("CONDITION_TO_APPLY", resourceCulture);
        }
    }
  
    public static string CONFIGURATION {
        get {
            return ResourceManager.GetString("CONFIGURATION", resourceCulture);
        }
    }
  
    public static string CONFIRM {
        get {
            return ResourceManager.GetString("CONFIRM", resourceCulture);
        }
    }
  
    public static string CONFIRM_DELETE {
        get {
            return ResourceManager.GetString("CONFIRM_DELETE", resourceCulture);
        }
    }
  
    public static string CONFIRM_DELETE_MESSAGE {
        get {
            return ResourceManager.GetString("CONFIRM_DELETE_MESSAGE", resourceCulture);
        }
    }
  
    public static string CONFIRM_DELETE_STUDENT_MESSAGE {
        get {
            return ResourceManager.GetString("CONFIRM_DELETE_STUDENT_MESSAGE", resourceCulture);
        }
    }
  
    public static string CONFIRM_DISCLOSURE_AND_CONSENT {
        get {
            return ResourceManager.GetString("CONFIRM_DISCLOSURE_AND_CONSENT", resourceCulture);
        }
    }
  
    public static string CONFIRM_END_PROCESS {
        get {
            return ResourceManager.GetString("CONFIRM_END_PROCESS", resourceCulture);
        }
    }
  
    public static string CONFIRM_REGISTRATION {
        get {
            return ResourceManager.GetString("CONFIRM_REGISTRATION", resourceCulture);
        }
    }
  
    public static string CONFIRM_RELOAD {
        get {
            return ResourceManager.GetString("CONFIRM_RELOAD", resourceCulture);
        }
    }
  
    public static string CONFIRM_THE_VALUE {
        get {
            return ResourceManager.GetString("CONFIRM_THE_VALUE", resourceCulture);
        }
    }
  
    public static string CONFIRMATION {
        get {
            return ResourceManager.GetString("CONFIRMATION", resourceCulture);
        }
    }
  
    public static string CONNECTION {
        get {
            return ResourceManager.GetString("CONNECTION", resourceCulture);
        }
    }
  
    public static string CONNECTION_FAILED {
        get {
            return ResourceManager.GetString("CONNECTION_FAILED", resourceCulture);
        }
    }
  
    public static string CONNECTION_SUCCESSFUL {
        get {
            return ResourceManager.GetString("CONNECTION_SUCCESSFUL", resourceCulture);
        }
    }
  
    public static string CONNECTIONS {
        get {
            return ResourceManager.GetString("CONNECTIONS", resourceCulture);
        }
    }
  
    public static string CONSENT {
        get {
            return ResourceManager.GetString("CONSENT", resourceCulture);
        }
    }
}
