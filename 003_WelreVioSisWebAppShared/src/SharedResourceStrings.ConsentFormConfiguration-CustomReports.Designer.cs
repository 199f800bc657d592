namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {
        
        public static string CONSENT_FORM_CONFIGURATION {
            get {
                return ResourceManager.GetString("CONSENT_FORM_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string CONSENT_FORM_SAVED {
            get {
                return ResourceManager.GetString("CONSENT_FORM_SAVED", resourceCulture);
            }
        }
        
        public static string CONSENT_FORMS {
            get {
                return ResourceManager.GetString("CONSENT_FORMS", resourceCulture);
            }
        }
        
        public static string CONTACT {
            get {
                return ResourceManager.GetString("CONTACT", resourceCulture);
            }
        }
        
        public static string CONTACT_ADVISOR {
            get {
                return ResourceManager.GetString("CONTACT_ADVISOR", resourceCulture);
            }
        }
        
        public static string CONTACT_INFO_SAVED {
            get {
                return ResourceManager.GetString("CONTACT_INFO_SAVED", resourceCulture);
            }
        }
        
        public static string CONTACT_INFORMATION {
            get {
                return ResourceManager.GetString("CONTACT_INFORMATION", resourceCulture);
            }
        }
        
        public static string CONTACT_INFORMATION_PHONE_EMAIL_OR_PRIMARY_ADDRESS_IS_MISSING {
            get {
                return ResourceManager.GetString("CONTACT_INFORMATION_PHONE_EMAIL_OR_PRIMARY_ADDRESS_IS_MISSING", resourceCulture);
            }
        }
        
        public static string CONTACT_METHODS {
            get {
                return ResourceManager.GetString("CONTACT_METHODS", resourceCulture);
            }
        }
        
        public static string CONTACT_METHODS_SAVED {
            get {
                return ResourceManager.GetString("CONTACT_METHODS_SAVED", resourceCulture);
            }
        }
        
        public static string CONTACTS {
            get {
                return ResourceManager.GetString("CONTACTS", resourceCulture);
            }
        }
        
        public static string CONTACTS_SAVED {
            get {
                return ResourceManager.GetString("CONTACTS_SAVED", resourceCulture);
            }
        }
        
        public static string CONTAINS_ALL_TAX_SLIPS_WITH_REPORTS_THAT_HAVE_BEEN_FLAGGED_WITH_ERRORS {
            get {
                return ResourceManager.GetString("CONTAINS_ALL_TAX_SLIPS_WITH_REPORTS_THAT_HAVE_BEEN_FLAGGED_WITH_ERRORS", resourceCulture);
            }
        }
        
        public static string CONTAINS_ALL_THE_TAX_SLIPS_GENERATED_WITH_NO_ERROR {
            get {
                return ResourceManager.GetString("CONTAINS_ALL_THE_TAX_SLIPS_GENERATED_WITH_NO_ERROR", resourceCulture);
            }
        }
        
        public static string CONTAINS_ALL_THE_TAX_SLIPS_THAT_HAVE_BEEN_VALIDATED_FROM_THE_TABS_ABOVE_AND_ARE_READY_TO_HAVE_THEIR_REPORTS_GENERATED {
            get {
                return ResourceManager.GetString("CONTAINS_ALL_THE_TAX_SLIPS_THAT_HAVE_BEEN_VALIDATED_FROM_THE_TABS_ABOVE_AND_ARE_READY_T" +
                        "O_HAVE_THEIR_REPORTS_GENERATED", resourceCulture);
            }
        }
        
        public static string CONTAINS_ALL_THE_TAX_SLIPS_THAT_HAVE_BEEN_VALIDATED_FROM_THE_TWO_TABS_ABOVE_AND_ARE_READY_TO_BE_SENT_TO_THE_STUDENT {
            get {
                return ResourceManager.GetString("CONTAINS_ALL_THE_TAX_SLIPS_THAT_HAVE_BEEN_VALIDATED_FROM_THE_TWO_TABS_ABOVE_AND_ARE_READ" +
                        "Y_TO_BE_SENT_TO_THE_STUDENT", resourceCulture);
            }
        }
        
        public static string CONTAINS_ALL_THE_TAX_SLIPS_THAT_HAVE_DATA_ERRORS_EITHER_FLAGGED_BY_THE_SYSTEM_OR_THE_USER {
            get {
                return ResourceManager.GetString("CONTAINS_ALL_THE_TAX_SLIPS_THAT_HAVE_DATA_ERRORS_EITHER_FLAGGED_BY_THE_SYSTEM_OR_THE_USE" +
                        "R", resourceCulture);
            }
        }
        
        public static string CONTAINS_ALL_THE_TAX_SLIPS_WITH_REPORTS_GENERATED_ALL_TAX_SLIPS_THAT_HAVE_HAD_THEIR_REPORTS_GENERATED_OR_REGENERATED_APPEAR_UNDER_THIS_TAB {
            get {
                return ResourceManager.GetString("CONTAINS_ALL_THE_TAX_SLIPS_WITH_REPORTS_GENERATED_ALL_TAX_SLIPS_THAT_HAVE_HAD_THEIR_REPO" +
                        "RTS_GENERATED_OR_REGENERATED_APPEAR_UNDER_THIS_TAB", resourceCulture);
            }
        }
        
        public static string CONTENT {
            get {
                return ResourceManager.GetString("CONTENT", resourceCulture);
            }
        }
        
        public static string CONTENT_ELEMENTS {
            get {
                return ResourceManager.GetString("CONTENT_ELEMENTS", resourceCulture);
            }
        }
        
        public static string CONTINUE {
            get {
                return ResourceManager.GetString("CONTINUE", resourceCulture);
            }
        }
        
        public static string CONTINUE_WORKING {
            get {
                return ResourceManager.GetString("CONTINUE_WORKING", resourceCulture);
            }
        }
        
        public static string CONTINUE_YOUR_APPLICATION {
            get {
                return ResourceManager.GetString("CONTINUE_YOUR_APPLICATION", resourceCulture);
            }
        }
        
        public static string CONTINUING_ED_UNITS {
            get {
                return ResourceManager.GetString("CONTINUING_ED_UNITS", resourceCulture);
            }
        }
        
        public static string CONTINUING_EDUCATION_UNITS {
            get {
                return ResourceManager.GetString("CONTINUING_EDUCATION_UNITS", resourceCulture);
            }
        }
        
        public static string CONVERT_GROUP_TO_TEMPLATE {
            get {
                return ResourceManager.GetString("CONVERT_GROUP_TO_TEMPLATE", resourceCulture);
            }
        }
        
        public static string CONVERTED {
            get {
                return ResourceManager.GetString("CONVERTED", resourceCulture);
            }
        }
        
        public static string COPY {
            get {
                return ResourceManager.GetString("COPY", resourceCulture);
            }
        }
        
        public static string COPY_EXISTING_ITEM {
            get {
                return ResourceManager.GetString("COPY_EXISTING_ITEM", resourceCulture);
            }
        }
        
        public static string COPY_OF_DOCUMENT {
            get {
                return ResourceManager.GetString("COPY_OF_DOCUMENT", resourceCulture);
            }
        }
        
        public static string COPY_TERM {
            get {
                return ResourceManager.GetString("COPY_TERM", resourceCulture);
            }
        }
        
        public static string COPY_TERM_INTO {
            get {
                return ResourceManager.GetString("COPY_TERM_INTO", resourceCulture);
            }
        }
        
        public static string CORE {
            get {
                return ResourceManager.GetString("CORE", resourceCulture);
            }
        }
        
        public static string COREQUISITE {
            get {
                return ResourceManager.GetString("COREQUISITE", resourceCulture);
            }
        }
        
        public static string COREQUISITE_CHECK_FAILED {
            get {
                return ResourceManager.GetString("COREQUISITE_CHECK_FAILED", resourceCulture);
            }
        }
        
        public static string COREQUISITE_COURSES {
            get {
                return ResourceManager.GetString("COREQUISITE_COURSES", resourceCulture);
            }
        }
        
        public static string COREQUISITE_COURSES_MESSAGE {
            get {
                return ResourceManager.GetString("COREQUISITE_COURSES_MESSAGE", resourceCulture);
            }
        }
        
        public static string COREQUISITE_REQUIRED {
            get {
                return ResourceManager.GetString("COREQUISITE_REQUIRED", resourceCulture);
            }
        }
        
        public static string COST_PER_COURSE {
            get {
                return ResourceManager.GetString("COST_PER_COURSE", resourceCulture);
            }
        }
        
        public static string COST_PER_HOUR {
            get {
                return ResourceManager.GetString("COST_PER_HOUR", resourceCulture);
            }
        }
        
        public static string COST_SCHEDULE {
            get {
                return ResourceManager.GetString("COST_SCHEDULE", resourceCulture);
            }
        }
        
        public static string COSTITEMS {
            get {
                return ResourceManager.GetString("COSTITEMS", resourceCulture);
            }
        }
        
        public static string CostPerCourse {
            get {
                return ResourceManager.GetString("CostPerCourse", resourceCulture);
            }
        }
        
        public static string CostPerHour {
            get {
                return ResourceManager.GetString("CostPerHour", resourceCulture);
            }
        }
        
        public static string COSTS_OF_ATTENDANCE {
            get {
                return ResourceManager.GetString("COSTS_OF_ATTENDANCE", resourceCulture);
            }
        }
        
        public static string COSTTYPE {
            get {
                return ResourceManager.GetString("COSTTYPE", resourceCulture);
            }
        }
        
        public static string COSTTYPEID {
            get {
                return ResourceManager.GetString("COSTTYPEID", resourceCulture);
            }
        }
        
        public static string COULD_NOT_DELETE_THIS_STUDENT {
            get {
                return ResourceManager.GetString("COULD_NOT_DELETE_THIS_STUDENT", resourceCulture);
            }
        }
        
        public static string COULD_NOT_DELETE_THIS_STUDENT_ENROLLMENT {
            get {
                return ResourceManager.GetString("COULD_NOT_DELETE_THIS_STUDENT_ENROLLMENT", resourceCulture);
            }
        }
        
        public static string COULD_NOT_LOCATE_ISIRS_FOR_THIS_APPLICATION_PLEASE_CHECK_THEIR_SSN_OR_HAVE_THEM_COMPLETE_A_FAFSA {
            get {
                return ResourceManager.GetString("COULD_NOT_LOCATE_ISIRS_FOR_THIS_APPLICATION_PLEASE_CHECK_THEIR_SSN_OR_HAVE_THEM_COMPLETE_" +
                        "A_FAFSA", resourceCulture);
            }
        }
        
        public static string COULD_NOT_LOCATE_SSN_IN_FINANCIAL_AID {
            get {
                return ResourceManager.GetString("COULD_NOT_LOCATE_SSN_IN_FINANCIAL_AID", resourceCulture);
            }
        }
        
        public static string COUNTIES {
            get {
                return ResourceManager.GetString("COUNTIES", resourceCulture);
            }
        }
        
        public static string COUNTIES_OF {
            get {
                return ResourceManager.GetString("COUNTIES_OF", resourceCulture);
            }
        }
        
        public static string COUNTIES_SAVED {
            get {
                return ResourceManager.GetString("COUNTIES_SAVED", resourceCulture);
            }
        }
        
        public static string COUNTRIES {
            get {
                return ResourceManager.GetString("COUNTRIES", resourceCulture);
            }
        }
        
        public static string COUNTRIES_SAVED {
            get {
                return ResourceManager.GetString("COUNTRIES_SAVED", resourceCulture);
            }
        }
        
        public static string COUNTRY {
            get {
                return ResourceManager.GetString("COUNTRY", resourceCulture);
            }
        }
        
        public static string COUNTRY_CODE {
            get {
                return ResourceManager.GetString("COUNTRY_CODE", resourceCulture);
            }
        }
        
        public static string COUNTRY_NAME {
            get {
                return ResourceManager.GetString("COUNTRY_NAME", resourceCulture);
            }
        }
        
        public static string COUNTRY_OF_BIRTH {
            get {
                return ResourceManager.GetString("COUNTRY_OF_BIRTH", resourceCulture);
            }
        }
        
        public static string COUNTRY_OF_CITIZENSHIP {
            get {
                return ResourceManager.GetString("COUNTRY_OF_CITIZENSHIP", resourceCulture);
            }
        }
        
        public static string COUNTRY_OF_CITIZENSIHP {
            get {
                return ResourceManager.GetString("COUNTRY_OF_CITIZENSIHP", resourceCulture);
            }
        }
        
        public static string COUNTRY_OF_PERMANENT_RESIDENCE {
            get {
                return ResourceManager.GetString("COUNTRY_OF_PERMANENT_RESIDENCE", resourceCulture);
            }
        }
        
        public static string COUNTRY_REGION {
            get {
                return ResourceManager.GetString("COUNTRY_REGION", resourceCulture);
            }
        }
        
        public static string COUNTY {
            get {
                return ResourceManager.GetString("COUNTY", resourceCulture);
            }
        }
        
        public static string COURSE {
            get {
                return ResourceManager.GetString("COURSE", resourceCulture);
            }
        }
        
        public static string COURSE_ADDED {
            get {
                return ResourceManager.GetString("COURSE_ADDED", resourceCulture);
            }
        }
        
        public static string COURSE_ADDED_SUCCESSFULLY {
            get {
                return ResourceManager.GetString("COURSE_ADDED_SUCCESSFULLY", resourceCulture);
            }
        }
        
        public static string COURSE_ASSOCIATION_UPDATED {
            get {
                return ResourceManager.GetString("COURSE_ASSOCIATION_UPDATED", resourceCulture);
            }
        }
        
        public static string COURSE_ASSOCIATIONS {
            get {
                return ResourceManager.GetString("COURSE_ASSOCIATIONS", resourceCulture);
            }
        }
        
        public static string COURSE_ATTRIBUTE_CONFIGURATION {
            get {
                return ResourceManager.GetString("COURSE_ATTRIBUTE_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string COURSE_ATTRIBUTES {
            get {
                return ResourceManager.GetString("COURSE_ATTRIBUTES", resourceCulture);
            }
        }
        
        public static string COURSE_BOOKS_FAILED_TO_SAVE {
            get {
                return ResourceManager.GetString("COURSE_BOOKS_FAILED_TO_SAVE", resourceCulture);
            }
        }
        
        public static string COURSE_CATEGORY {
            get {
                return ResourceManager.GetString("COURSE_CATEGORY", resourceCulture);
            }
        }
        
        public static string COURSE_CLOCK_HOURS {
            get {
                return ResourceManager.GetString("COURSE_CLOCK_HOURS", resourceCulture);
            }
        }
        
        public static string COURSE_CODE {
            get {
                return ResourceManager.GetString("COURSE_CODE", resourceCulture);
            }
        }
        
        public static string COURSE_CONTINUING_ED_UNITS {
            get {
                return ResourceManager.GetString("COURSE_CONTINUING_ED_UNITS", resourceCulture);
            }
        }
        
        public static string COURSE_COUNT {
            get {
                return ResourceManager.GetString("COURSE_COUNT", resourceCulture);
            }
        }
        
        public static string COURSE_CREDIT_HOURS {
            get {
                return ResourceManager.GetString("COURSE_CREDIT_HOURS", resourceCulture);
            }
        }
        
        public static string COURSE_DEFINITION {
            get {
                return ResourceManager.GetString("COURSE_DEFINITION", resourceCulture);
            }
        }
        
        public static string COURSE_DELETED {
            get {
                return ResourceManager.GetString("COURSE_DELETED", resourceCulture);
            }
        }
        
        public static string COURSE_DETAILS {
            get {
                return ResourceManager.GetString("COURSE_DETAILS", resourceCulture);
            }
        }
        
        public static string COURSE_FILTER_CRITERIA {
            get {
                return ResourceManager.GetString("COURSE_FILTER_CRITERIA", resourceCulture);
            }
        }
        
        public static string COURSE_GROUPS {
            get {
                return ResourceManager.GetString("COURSE_GROUPS", resourceCulture);
            }
        }
        
        public static string COURSE_HISTORY {
            get {
                return ResourceManager.GetString("COURSE_HISTORY", resourceCulture);
            }
        }
        
        public static string COURSE_LINKS_FAILED_TO_SAVE {
            get {
                return ResourceManager.GetString("COURSE_LINKS_FAILED_TO_SAVE", resourceCulture);
            }
        }
        
        public static string COURSE_LIST_AVAILABLE_AFTER_THE_STUDENT_IS_ENROLLED {
            get {
                return ResourceManager.GetString("COURSE_LIST_AVAILABLE_AFTER_THE_STUDENT_IS_ENROLLED", resourceCulture);
            }
        }
        
        public static string COURSE_NAME {
            get {
                return ResourceManager.GetString("COURSE_NAME", resourceCulture);
            }
        }
        
        public static string COURSE_PREREQUISITES {
            get {
                return ResourceManager.GetString("COURSE_PREREQUISITES", resourceCulture);
            }
        }
        
        public static string COURSE_REASSIGNED {
            get {
                return ResourceManager.GetString("COURSE_REASSIGNED", resourceCulture);
            }
        }
        
        public static string COURSE_REGISTERED {
            get {
                return ResourceManager.GetString("COURSE_REGISTERED", resourceCulture);
            }
        }
        
        public static string COURSE_REGISTRATION {
            get {
                return ResourceManager.GetString("COURSE_REGISTRATION", resourceCulture);
            }
        }
        
        public static string COURSE_REMOVED {
            get {
                return ResourceManager.GetString("COURSE_REMOVED", resourceCulture);
            }
        }
        
        public static string COURSE_REMOVED_SUCCESSFULLY {
            get {
                return ResourceManager.GetString("COURSE_REMOVED_SUCCESSFULLY", resourceCulture);
            }
        }
        
        public static string COURSE_ROSTER {
            get {
                return ResourceManager.GetString("COURSE_ROSTER", resourceCulture);
            }
        }
        
        public static string COURSE_ROSTERS {
            get {
                return ResourceManager.GetString("COURSE_ROSTERS", resourceCulture);
            }
        }
        
        public static string COURSE_SAVED {
            get {
                return ResourceManager.GetString("COURSE_SAVED", resourceCulture);
            }
        }
        
        public static string COURSE_SECTION {
            get {
                return ResourceManager.GetString("COURSE_SECTION", resourceCulture);
            }
        }
        
        public static string COURSE_SECTION_ATTENDANCE {
            get {
                return ResourceManager.GetString("COURSE_SECTION_ATTENDANCE", resourceCulture);
            }
        }
        
        public static string COURSE_SECTION_S {
            get {
                return ResourceManager.GetString("COURSE_SECTION_S", resourceCulture);
            }
        }
        
        public static string COURSE_SECTION_SAVED {
            get {
                return ResourceManager.GetString("COURSE_SECTION_SAVED", resourceCulture);
            }
        }
        
        public static string COURSE_SECTION_START {
            get {
                return ResourceManager.GetString("COURSE_SECTION_START", resourceCulture);
            }
        }
        
        public static string COURSE_SECTIONS {
            get {
                return ResourceManager.GetString("COURSE_SECTIONS", resourceCulture);
            }
        }
        
        public static string COURSE_SECTIONS_SAVED {
            get {
                return ResourceManager.GetString("COURSE_SECTIONS_SAVED", resourceCulture);
            }
        }
        
        public static string COURSE_STARTS {
            get {
                return ResourceManager.GetString("COURSE_STARTS", resourceCulture);
            }
        }
        
        public static string COURSE_STATUS {
            get {
                return ResourceManager.GetString("COURSE_STATUS", resourceCulture);
            }
        }
        
        public static string COURSE_TEMPLATE_DELETED {
            get {
                return ResourceManager.GetString("COURSE_TEMPLATE_DELETED", resourceCulture);
            }
        }
        
        public static string COURSE_TEMPLATE_SAVED {
            get {
                return ResourceManager.GetString("COURSE_TEMPLATE_SAVED", resourceCulture);
            }
        }
        
        public static string COURSE_TEMPLATES {
            get {
                return ResourceManager.GetString("COURSE_TEMPLATES", resourceCulture);
            }
        }
        
        public static string COURSE_TERM_ORDER_SAVED {
            get {
                return ResourceManager.GetString("COURSE_TERM_ORDER_SAVED", resourceCulture);
            }
        }
        
        public static string COURSE_TRANSACTION_TYPES_FAILED_TO_SAVE {
            get {
                return ResourceManager.GetString("COURSE_TRANSACTION_TYPES_FAILED_TO_SAVE", resourceCulture);
            }
        }
        
        public static string COURSE_TYPE {
            get {
                return ResourceManager.GetString("COURSE_TYPE", resourceCulture);
            }
        }
        
        public static string COURSE_UNREGISTERED {
            get {
                return ResourceManager.GetString("COURSE_UNREGISTERED", resourceCulture);
            }
        }
        
        public static string COURSE_UPDATED {
            get {
                return ResourceManager.GetString("COURSE_UPDATED", resourceCulture);
            }
        }
        
        public static string COURSE_USCHEDULED {
            get {
                return ResourceManager.GetString("COURSE_USCHEDULED", resourceCulture);
            }
        }
        
        public static string COURSE_VERSION_CHANGE_NEW_ENROLLMENTS {
            get {
                return ResourceManager.GetString("COURSE_VERSION_CHANGE_NEW_ENROLLMENTS", resourceCulture);
            }
        }
        
        public static string COURSE_WITH_ATTRIBUTE {
            get {
                return ResourceManager.GetString("COURSE_WITH_ATTRIBUTE", resourceCulture);
            }
        }
        
        public static string COURSECODE {
            get {
                return ResourceManager.GetString("COURSECODE", resourceCulture);
            }
        }
        
        public static string COURSENAME {
            get {
                return ResourceManager.GetString("COURSENAME", resourceCulture);
            }
        }
        
        public static string COURSES {
            get {
                return ResourceManager.GetString("COURSES", resourceCulture);
            }
        }
        
        public static string COURSES_DETAILS {
            get {
                return ResourceManager.GetString("COURSES_DETAILS", resourceCulture);
            }
        }
        
        public static string COURSES_PLANNED_REQUIRED_AND_RECOMMENDED {
            get {
                return ResourceManager.GetString("COURSES_PLANNED_REQUIRED_AND_RECOMMENDED", resourceCulture);
            }
        }
        
        public static string COURSES_TAKING_OR_COMPLETE {
            get {
                return ResourceManager.GetString("COURSES_TAKING_OR_COMPLETE", resourceCulture);
            }
        }
        
        public static string COURSES_TO_BE_REGISTERED_INTO {
            get {
                return ResourceManager.GetString("COURSES_TO_BE_REGISTERED_INTO", resourceCulture);
            }
        }
        
        public static string COURSEWORK {
            get {
                return ResourceManager.GetString("COURSEWORK", resourceCulture);
            }
        }
        
        public static string CREATE_A_NEW_FILTER {
            get {
                return ResourceManager.GetString("CREATE_A_NEW_FILTER", resourceCulture);
            }
        }
        
        public static string CREATE_A_NEW_TRIGGER {
            get {
                return ResourceManager.GetString("CREATE_A_NEW_TRIGGER", resourceCulture);
            }
        }
        
        public static string CREATE_AN_ACTION {
            get {
                return ResourceManager.GetString("CREATE_AN_ACTION", resourceCulture);
            }
        }
        
        public static string CREATE_EDIT_CONNECTION {
            get {
                return ResourceManager.GetString("CREATE_EDIT_CONNECTION", resourceCulture);
            }
        }
        
        public static string CREATE_NEW_DASHBOARD {
            get {
                return ResourceManager.GetString("CREATE_NEW_DASHBOARD", resourceCulture);
            }
        }
        
        public static string CREATE_NEW_STUDENT_ENROLLMENT_RECORD {
            get {
                return ResourceManager.GetString("CREATE_NEW_STUDENT_ENROLLMENT_RECORD", resourceCulture);
            }
        }
        
        public static string CREATE_SNAPSHOT {
            get {
                return ResourceManager.GetString("CREATE_SNAPSHOT", resourceCulture);
            }
        }
        
        public static string CREATED_BY {
            get {
                return ResourceManager.GetString("CREATED_BY", resourceCulture);
            }
        }
        
        public static string CREDENTIAL_LEVEL {
            get {
                return ResourceManager.GetString("CREDENTIAL_LEVEL", resourceCulture);
            }
        }
        
        public static string CREDIT {
            get {
                return ResourceManager.GetString("CREDIT", resourceCulture);
            }
        }
        
        public static string CREDIT_ACCOUNT {
            get {
                return ResourceManager.GetString("CREDIT_ACCOUNT", resourceCulture);
            }
        }
        
        public static string CREDIT_AMOUNT {
            get {
                return ResourceManager.GetString("CREDIT_AMOUNT", resourceCulture);
            }
        }
        
        public static string CREDIT_CARD {
            get {
                return ResourceManager.GetString("CREDIT_CARD", resourceCulture);
            }
        }
        
        public static string CREDIT_CARD_INFORMATION {
            get {
                return ResourceManager.GetString("CREDIT_CARD_INFORMATION", resourceCulture);
            }
        }
        
        public static string CREDIT_CARD_NUMBER {
            get {
                return ResourceManager.GetString("CREDIT_CARD_NUMBER", resourceCulture);
            }
        }
        
        public static string CREDIT_CARD_PAYMENT_FROM_PORTAL {
            get {
                return ResourceManager.GetString("CREDIT_CARD_PAYMENT_FROM_PORTAL", resourceCulture);
            }
        }
        
        public static string CREDIT_HOURS {
            get {
                return ResourceManager.GetString("CREDIT_HOURS", resourceCulture);
            }
        }
        
        public static string CREDIT_LOAD {
            get {
                return ResourceManager.GetString("CREDIT_LOAD", resourceCulture);
            }
        }
        
        public static string CREDIT_TYPE_EARNED_UNDER_THIS_PROGRAM {
            get {
                return ResourceManager.GetString("CREDIT_TYPE_EARNED_UNDER_THIS_PROGRAM", resourceCulture);
            }
        }
        
        public static string CREDITHOURS {
            get {
                return ResourceManager.GetString("CREDITHOURS", resourceCulture);
            }
        }
        
        public static string CREDITHOURSPERYEAR {
            get {
                return ResourceManager.GetString("CREDITHOURSPERYEAR", resourceCulture);
            }
        }
        
        public static string CREDITS {
            get {
                return ResourceManager.GetString("CREDITS", resourceCulture);
            }
        }
        
        public static string CREDITS_COMPLETE {
            get {
                return ResourceManager.GetString("CREDITS_COMPLETE", resourceCulture);
            }
        }
        
        public static string CREDITS_HOURS {
            get {
                return ResourceManager.GetString("CREDITS_HOURS", resourceCulture);
            }
        }
        
        public static string CREDITS_HOURS_COMPLETE {
            get {
                return ResourceManager.GetString("CREDITS_HOURS_COMPLETE", resourceCulture);
            }
        }
        
        public static string CREDITS_HOURS_TAKING {
            get {
                return ResourceManager.GetString("CREDITS_HOURS_TAKING", resourceCulture);
            }
        }
        
        public static string CREDITS_TAKING {
            get {
                return ResourceManager.GetString("CREDITS_TAKING", resourceCulture);
            }
        }
        
        public static string CREDITS_THIS_TERM {
            get {
                return ResourceManager.GetString("CREDITS_THIS_TERM", resourceCulture);
            }
        }
        
        public static string CRM {
            get {
                return ResourceManager.GetString("CRM", resourceCulture);
            }
        }
        
        public static string CRM_INTEGRATION {
            get {
                return ResourceManager.GetString("CRM_INTEGRATION", resourceCulture);
            }
        }
        
        public static string CROSS_LIST {
            get {
                return ResourceManager.GetString("CROSS_LIST", resourceCulture);
            }
        }
        
        public static string CROSS_LIST_CONFIRMATION {
            get {
                return ResourceManager.GetString("CROSS_LIST_CONFIRMATION", resourceCulture);
            }
        }
        
        public static string CROSS_LIST_CREATED_SUCCESSFULY {
            get {
                return ResourceManager.GetString("CROSS_LIST_CREATED_SUCCESSFULY", resourceCulture);
            }
        }
        
        public static string CROSS_LIST_REMOVAL {
            get {
                return ResourceManager.GetString("CROSS_LIST_REMOVAL", resourceCulture);
            }
        }
        
        public static string CROSS_LIST_REMOVED_SUCCESSFULY {
            get {
                return ResourceManager.GetString("CROSS_LIST_REMOVED_SUCCESSFULY", resourceCulture);
            }
        }
        
        public static string CROSS_LIST_SECTIONS {
            get {
                return ResourceManager.GetString("CROSS_LIST_SECTIONS", resourceCulture);
            }
        }
        
        public static string CSV_GENERATED {
            get {
                return ResourceManager.GetString("CSV_GENERATED", resourceCulture);
            }
        }
        
        public static string CUM_GPA {
            get {
                return ResourceManager.GetString("CUM_GPA", resourceCulture);
            }
        }
        
        public static string CURRENCY {
            get {
                return ResourceManager.GetString("CURRENCY", resourceCulture);
            }
        }
        
        public static string CURRENT {
            get {
                return ResourceManager.GetString("CURRENT", resourceCulture);
            }
        }
        
        public static string CURRENT_BATCHES {
            get {
                return ResourceManager.GetString("CURRENT_BATCHES", resourceCulture);
            }
        }
        
        public static string CURRENT_ENROLLMENT {
            get {
                return ResourceManager.GetString("CURRENT_ENROLLMENT", resourceCulture);
            }
        }
        
        public static string CURRENT_ENROLLMENT_STATUS {
            get {
                return ResourceManager.GetString("CURRENT_ENROLLMENT_STATUS", resourceCulture);
            }
        }
        
        public static string CURRENT_GRADE {
            get {
                return ResourceManager.GetString("CURRENT_GRADE", resourceCulture);
            }
        }
        
        public static string CURRENT_STATUS {
            get {
                return ResourceManager.GetString("CURRENT_STATUS", resourceCulture);
            }
        }
        
        public static string CURRENT_TERM {
            get {
                return ResourceManager.GetString("CURRENT_TERM", resourceCulture);
            }
        }
        
        public static string CURRENT_TERM_FOR_ACADEMIC_INFO_SELECTION {
            get {
                return ResourceManager.GetString("CURRENT_TERM_FOR_ACADEMIC_INFO_SELECTION", resourceCulture);
            }
        }
        
        public static string CURRENTLY_ENROLLED_STUDENTS_BY {
            get {
                return ResourceManager.GetString("CURRENTLY_ENROLLED_STUDENTS_BY", resourceCulture);
            }
        }
        
        public static string CURRENTLY_ENROLLED_STUDENTS_BY_STATUS {
            get {
                return ResourceManager.GetString("CURRENTLY_ENROLLED_STUDENTS_BY_STATUS", resourceCulture);
            }
        }
        
        public static string CURRENTLY_IN_THE_US {
            get {
                return ResourceManager.GetString("CURRENTLY_IN_THE_US", resourceCulture);
            }
        }
        
        public static string CURRENTLY_NONE_OF_YOUR_DASHBOARDS_ARE_SET_AS_THE_DEFAULT_ONE {
            get {
                return ResourceManager.GetString("CURRENTLY_NONE_OF_YOUR_DASHBOARDS_ARE_SET_AS_THE_DEFAULT_ONE", resourceCulture);
            }
        }
        
        public static string CURRENTLY_TAKING {
            get {
                return ResourceManager.GetString("CURRENTLY_TAKING", resourceCulture);
            }
        }
        
        public static string CURRENTLY_VIEWING {
            get {
                return ResourceManager.GetString("CURRENTLY_VIEWING", resourceCulture);
            }
        }
        
        public static string CUSTOM_FIELD_DEFINITION {
            get {
                return ResourceManager.GetString("CUSTOM_FIELD_DEFINITION", resourceCulture);
            }
        }
        
        public static string CUSTOM_FIELD_DEFINITIONS {
            get {
                return ResourceManager.GetString("CUSTOM_FIELD_DEFINITIONS", resourceCulture);
            }
        }
        
        public static string CUSTOM_FIELD_VALUE_CONFIGURATION {
            get {
                return ResourceManager.GetString("CUSTOM_FIELD_VALUE_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string CUSTOM_FIELDS {
            get {
                return ResourceManager.GetString("CUSTOM_FIELDS", resourceCulture);
            }
        }
        
        public static string CUSTOM_FINANCING {
            get {
                return ResourceManager.GetString("CUSTOM_FINANCING", resourceCulture);
            }
        }
        
        public static string CUSTOM_REPORTS {
            get {
                return ResourceManager.GetString("CUSTOM_REPORTS", resourceCulture);
            }
        }
    }
}
