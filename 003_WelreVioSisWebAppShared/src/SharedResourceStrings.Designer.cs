namespace WelreVio.Sis.WebApp.Shared;
   
   
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
   [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
   public partial class SharedResourceStrings {
      
      private static global::System.Resources.ResourceManager resourceMan;
      
      private static global::System.Globalization.CultureInfo resourceCulture;
      
      [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      internal SharedResourceStrings() {
      }

      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
      public static global::System.Resources.ResourceManager ResourceManager {
         get {
            if (object.ReferenceEquals(resourceMan, null)) {
               global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WelreVio.Sis.WebApp.Shared.SharedResourceStrings", typeof(SharedResourceStrings).Assembly);
               resourceMan = temp;
            }
            return resourceMan;
         }
      }
      
      [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
      public static global::System.Globalization.CultureInfo Culture {
         get {
            return resourceCulture;
         }
         set {
            resourceCulture = value;
         }
      }
      
      public static string _9010_BATCH_SAVED {
         get {
            return ResourceManager.GetString("9010_BATCH_SAVED", resourceCulture);
         }
      }
      
      public static string _9010_REPORTING {
         get {
            return ResourceManager.GetString("9010_REPORTING", resourceCulture);
         }
      }
      
      public static string _9010_REPORTING_RESULTS {
         get {
            return ResourceManager.GetString("9010_REPORTING_RESULTS", resourceCulture);
         }
      }
      
      public static string _9010_SELECTION {
         get {
            return ResourceManager.GetString("9010_SELECTION", resourceCulture);
         }
      }
      
      public static string A_CAMPUS_SELECTION_IS_REQUIRED_FOR_THE_APPLICANT_BEFORE_A_PAYMENT_CAN_BE_POSTED {
         get {
            return ResourceManager.GetString("A_CAMPUS_SELECTION_IS_REQUIRED_FOR_THE_APPLICANT_BEFORE_A_PAYMENT_CAN_BE_POSTED", resourceCulture);
         }
      }
      
      public static string A_CHILD_COURSE_CANNOT_BE_A_LINKED_COURSE_AS_WELL {
         get {
            return ResourceManager.GetString("A_CHILD_COURSE_CANNOT_BE_A_LINKED_COURSE_AS_WELL", resourceCulture);
         }
      }
      
      public static string A_HIGH_VALUE_MUST_BE_GREATER_THAN_PREVIOUS_AND_LESS_THAN_NEXT_HIGH_VALUE {
         get {
            return ResourceManager.GetString("A_HIGH_VALUE_MUST_BE_GREATER_THAN_PREVIOUS_AND_LESS_THAN_NEXT_HIGH_VALUE", resourceCulture);
         }
      }
      
      public static string A_LINKED_COURSE_CANNOT_BE_A_CHILD_COURSE_AS_WELL {
         get {
            return ResourceManager.GetString("A_LINKED_COURSE_CANNOT_BE_A_CHILD_COURSE_AS_WELL", resourceCulture);
         }
      }
      
      public static string A_PAYMENT_METHOD_HAS_TO_BE_SELECTED {
         get {
            return ResourceManager.GetString("A_PAYMENT_METHOD_HAS_TO_BE_SELECTED", resourceCulture);
         }
      }
      
      public static string A_PAYMENT_METHOD_TYPE_HAS_TO_BE_SELECTED {
         get {
            return ResourceManager.GetString("A_PAYMENT_METHOD_TYPE_HAS_TO_BE_SELECTED", resourceCulture);
         }
      }
      
      public static string A_PAYMENT_PLAN_HAS_TO_BE_SELECTED {
         get {
            return ResourceManager.GetString("A_PAYMENT_PLAN_HAS_TO_BE_SELECTED", resourceCulture);
         }
      }
      
      public static string A_S_CODE {
         get {
            return ResourceManager.GetString("A_S_CODE", resourceCulture);
         }
      }
      
      public static string A_SAVED_PAYMENT_METHOD_HAS_TO_BE_SELECTED {
         get {
            return ResourceManager.GetString("A_SAVED_PAYMENT_METHOD_HAS_TO_BE_SELECTED", resourceCulture);
         }
      }
      
      public static string A_SERVER_ERROR_HAS_OCCURRED {
         get {
            return ResourceManager.GetString("A_SERVER_ERROR_HAS_OCCURRED", resourceCulture);
         }
      }
      
      public static string A_STUDENT_SELECTION_CRITERIA_MUST_BE_SELECTED {
         get {
            return ResourceManager.GetString("A_STUDENT_SELECTION_CRITERIA_MUST_BE_SELECTED", resourceCulture);
         }
      }
      
      public static string A_TRANSACTION_TYPE_HAS_TO_BE_SELECTED {
         get {
            return ResourceManager.GetString("A_TRANSACTION_TYPE_HAS_TO_BE_SELECTED", resourceCulture);
         }
      }
      
      public static string A_VALID_DATE_AMP_TIME_IS_REQUIRED {
         get {
            return ResourceManager.GetString("A_VALID_DATE_AMP_TIME_IS_REQUIRED", resourceCulture);
         }
      }
      
      public static string A_VALID_DATE_TIME_IS_REQUIRED {
         get {
            return ResourceManager.GetString("A_VALID_DATE_TIME_IS_REQUIRED", resourceCulture);
         }
      }
      
      public static string A_Y_DEFINITION {
         get {
            return ResourceManager.GetString("A_Y_DEFINITION", resourceCulture);
         }
      }
      
      public static string AA_ACADEMICS {
         get {
            return ResourceManager.GetString("AA_ACADEMICS", resourceCulture);
         }
      }
      
      public static string AA_ACCOUNT {
         get {
            return ResourceManager.GetString("AA_ACCOUNT", resourceCulture);
         }
      }
      
      public static string AA_ADMISSIONS {
         get {
            return ResourceManager.GetString("AA_ADMISSIONS", resourceCulture);
         }
      }
      
      public static string AA_CAREER {
         get {
            return ResourceManager.GetString("AA_CAREER", resourceCulture);
         }
      }
      
      public static string AA_FINANCIALAID {
         get {
            return ResourceManager.GetString("AA_FINANCIALAID", resourceCulture);
         }
      }
      
      public static string AA_INTERNATIONAL {
         get {
            return ResourceManager.GetString("AA_INTERNATIONAL", resourceCulture);
         }
      }
      
      public static string ABOUT {
         get {
            return ResourceManager.GetString("ABOUT", resourceCulture);
         }
      }
      
      public static string ABOUT_QUASALIX {
         get {
            return ResourceManager.GetString("ABOUT_QUASALIX", resourceCulture);
         }
      }
      
      public static string ABSENT {
         get {
            return ResourceManager.GetString("ABSENT", resourceCulture);
         }
      }
      
      public static string ACAD_YEAR {
         get {
            return ResourceManager.GetString("ACAD_YEAR", resourceCulture);
         }
      }
      
      public static string ACADEMIC {
         get {
            return ResourceManager.GetString("ACADEMIC", resourceCulture);
         }
      }
      
      public static string ACADEMIC_ADVISOR {
         get {
            return ResourceManager.GetString("ACADEMIC_ADVISOR", resourceCulture);
         }
      }
      
      public static string ACADEMIC_CALENDAR {
         get {
            return ResourceManager.GetString("ACADEMIC_CALENDAR", resourceCulture);
         }
      }
      
      public static string ACADEMIC_CALENDAR_CONFIGURATION {
         get {
            return ResourceManager.GetString("ACADEMIC_CALENDAR_CONFIGURATION", resourceCulture);
         }
      }
      
      public static string ACADEMIC_CALENDAR_TYPE_NAME {
         get {
            return ResourceManager.GetString("ACADEMIC_CALENDAR_TYPE_NAME", resourceCulture);
         }
      }
      
      public static string ACADEMIC_CALENDARS {
         get {
            return ResourceManager.GetString("ACADEMIC_CALENDARS", resourceCulture);
         }
      }
      
      public static string ACADEMIC_CALENDARS_LIST {
         get {
            return ResourceManager.GetString("ACADEMIC_CALENDARS_LIST", resourceCulture);
         }
      }
      
      public static string ACADEMIC_CALENDARS_MAPPING {
         get {
            return ResourceManager.GetString("ACADEMIC_CALENDARS_MAPPING", resourceCulture);
         }
      }
      
      public static string ACADEMIC_PLANNING {
         get {
            return ResourceManager.GetString("ACADEMIC_PLANNING", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_BATCH_CANCELED {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_BATCH_CANCELED", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_BATCH_MESSAGE {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_BATCH_MESSAGE", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_BATCH_POSTED {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_BATCH_POSTED", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_BATCH_UPDATED {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_BATCH_UPDATED", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_EVALUATION_BATCH {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_EVALUATION_BATCH", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_EVALUATION_SELECTION {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_EVALUATION_SELECTION", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_EVALUATIONS {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_EVALUATIONS", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_ITEM_UPDATED {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_ITEM_UPDATED", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_POLICIES {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_POLICIES", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_POLICY {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_POLICY", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_POLICY_CONFIGURATION {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_POLICY_CONFIGURATION", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_REEVALUATION_REQUEST_SUBMITTED {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_REEVALUATION_REQUEST_SUBMITTED", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_STATUS {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_STATUS", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_STATUS_CODES {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_STATUS_CODES", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_STATUS_CONFIGURATION {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_STATUS_CONFIGURATION", resourceCulture);
         }
      }
      
      public static string ACADEMIC_STANDING_STATUS_SAVED {
         get {
            return ResourceManager.GetString("ACADEMIC_STANDING_STATUS_SAVED", resourceCulture);
         }
      }
      
      public static string ACADEMIC_TERM {
         get {
            return ResourceManager.GetString("ACADEMIC_TERM", resourceCulture);
         }
      }
      
      public static string ACADEMIC_TRANSCRIPT {
         get {
            return ResourceManager.GetString("ACADEMIC_TRANSCRIPT", resourceCulture);
         }
      }
      
      public static string ACADEMIC_YEAR {
         get {
            return ResourceManager.GetString("ACADEMIC_YEAR", resourceCulture);
         }
      }
      
      public static string ACADEMIC_YEAR_DEFAULTS {
         get {
            return ResourceManager.GetString("ACADEMIC_YEAR_DEFAULTS", resourceCulture);
         }
      }
      
      public static string ACADEMIC_YEAR_DEFINITION {
         get {
            return ResourceManager.GetString("ACADEMIC_YEAR_DEFINITION", resourceCulture);
         }
      }
      
      public static string ACADEMIC_YEAR_LENGTH {
         get {
            return ResourceManager.GetString("ACADEMIC_YEAR_LENGTH", resourceCulture);
         }
      }
      
      public static string ACADEMIC_YEAR_PAYMENT_PERIODS {
         get {
            return ResourceManager.GetString("ACADEMIC_YEAR_PAYMENT_PERIODS", resourceCulture);
         }
      }
      
      public static string ACADEMIC_YEAR_START_AND_END_DATE_ONLY_TRANSACTIONS_THAT_HAPPENED_DURING_THIS_PERIOD_WILL_BE_SHOWN {
         get {
            return ResourceManager.GetString("ACADEMIC_YEAR_START_AND_END_DATE_ONLY_TRANSACTIONS_THAT_HAPPENED_DURING_THIS_PERIOD_WILL_BE_" +
                    "SHOWN", resourceCulture);
         }
      }
      
      public static string ACADEMIC_YEARS {
         get {
            return ResourceManager.GetString("ACADEMIC_YEARS", resourceCulture);
         }
      }
      
      public static string ACADEMICCALENDARTYPE {
         get {
            return ResourceManager.GetString("ACADEMICCALENDARTYPE", resourceCulture);
         }
      }
      
      public static string ACADEMICCALENDARTYPEID {
         get {
            return ResourceManager.GetString("ACADEMICCALENDARTYPEID", resourceCulture);
         }
      }
      
      public static string ACADEMICS {
         get {
            return ResourceManager.GetString("ACADEMICS", resourceCulture);
         }
      }
      
      public static string ACADEMICS_ADVISOR {
         get {
            return ResourceManager.GetString("ACADEMICS_ADVISOR", resourceCulture);
         }
      }
      
      public static string ACADEMICS_CUSTOM_FIELDS {
         get {
            return ResourceManager.GetString("ACADEMICS_CUSTOM_FIELDS", resourceCulture);
         }
      }
      
      public static string ACADEMICS_REPORT_SELECTION {
         get {
            return ResourceManager.GetString("ACADEMICS_REPORT_SELECTION", resourceCulture);
         }
      }
      
      public static string ACADEMICS_SUMMARY {
         get {
            return ResourceManager.GetString("ACADEMICS_SUMMARY", resourceCulture);
         }
      }
      
      public static string ACADEMICYEARAWARDINGSTATUS {
         get {
            return ResourceManager.GetString("ACADEMICYEARAWARDINGSTATUS", resourceCulture);
         }
      }
      
      public static string ACADEMICYEARAWARDINGSTATUSID {
         get {
            return ResourceManager.GetString("ACADEMICYEARAWARDINGSTATUSID", resourceCulture);
         }
      }
      
      public static string ACCEPT {
         get {
            return ResourceManager.GetString("ACCEPT", resourceCulture);
         }
      }
      
      public static string ACCEPT_APPLICATION {
         get {
            return ResourceManager.GetString("ACCEPT_APPLICATION", resourceCulture);
         }
      }
      
      public static string ACCEPTANCE_METHOD {
         get {
            return ResourceManager.GetString("ACCEPTANCE_METHOD", resourceCulture);
         }
      }
      
      public static string ACCEPTANCE_STATUS {
         get {
            return ResourceManager.GetString("ACCEPTANCE_STATUS", resourceCulture);
         }
      }
      
      public static string ACCEPTED {
         get {
            return ResourceManager.GetString("ACCEPTED", resourceCulture);
         }
      }
      
      public static string ACCEPTED_DATE {
         get {
            return ResourceManager.GetString("ACCEPTED_DATE", resourceCulture);
         }
      }
      
      public static string ACCESS_LEVEL {
         get {
            return ResourceManager.GetString("ACCESS_LEVEL", resourceCulture);
         }
      }
      
      public static string ACCESS_RULES {
         get {
            return ResourceManager.GetString("ACCESS_RULES", resourceCulture);
         }
      }
      
      public static string ACCOUNT {
         get {
            return ResourceManager.GetString("ACCOUNT", resourceCulture);
         }
      }
      
      public static string ACCOUNT_BALANCE {
         get {
            return ResourceManager.GetString("ACCOUNT_BALANCE", resourceCulture);
         }
      }
      
      public static string ACCOUNT_BALANCES {
         get {
            return ResourceManager.GetString("ACCOUNT_BALANCES", resourceCulture);
         }
      }
      
      public static string ACCOUNT_CREATED_EMAIL {
         get {
            return ResourceManager.GetString("ACCOUNT_CREATED_EMAIL", resourceCulture);
         }
      }
      
      public static string ACCOUNT_CREATED_EMAIL_TEMPLATE {
         get {
            return ResourceManager.GetString("ACCOUNT_CREATED_EMAIL_TEMPLATE", resourceCulture);
         }
      }
      
      public static string ACCOUNT_ENROLLMENT_BALANCE {
         get {
            return ResourceManager.GetString("ACCOUNT_ENROLLMENT_BALANCE", resourceCulture);
         }
      }
      
      public static string ACCOUNT_LEDGER_TRANSACTION {
         get {
            return ResourceManager.GetString("ACCOUNT_LEDGER_TRANSACTION", resourceCulture);
         }
      }
      
      public static string ACCOUNT_NAME {
         get {
            return ResourceManager.GetString("ACCOUNT_NAME", resourceCulture);
         }
      }
      
      public static string ACCOUNT_NAME_POLICY_FIRSTDOTLAST {
         get {
            return ResourceManager.GetString("ACCOUNT_NAME_POLICY_FIRSTDOTLAST", resourceCulture);
         }
      }
      
      public static string ACCOUNT_NAME_POLICY_FIRSTINITIALLAST {
         get {
            return ResourceManager.GetString("ACCOUNT_NAME_POLICY_FIRSTINITIALLAST", resourceCulture);
         }
      }
      
      public static string ACCOUNT_NAME_POLICY_STUDENTIDENTIFIER {
         get {
            return ResourceManager.GetString("ACCOUNT_NAME_POLICY_STUDENTIDENTIFIER", resourceCulture);
         }
      }
      
      public static string ACCOUNT_NUMBER {
         get {
            return ResourceManager.GetString("ACCOUNT_NUMBER", resourceCulture);
         }
      }
      
      public static string ACCOUNT_OVERALL_BALANCE {
         get {
            return ResourceManager.GetString("ACCOUNT_OVERALL_BALANCE", resourceCulture);
         }
      }
      
      public static string ACCOUNT_PROVISIONING {
         get {
            return ResourceManager.GetString("ACCOUNT_PROVISIONING", resourceCulture);
         }
      }
      
      public static string ACCOUNT_PROVISIONING_ENABLE {
         get {
            return ResourceManager.GetString("ACCOUNT_PROVISIONING_ENABLE", resourceCulture);
         }
      }
      
      public static string ACCOUNT_PROVISIONING_PASSWORD_STRATEGY_HELP {
         get {
            return ResourceManager.GetString("ACCOUNT_PROVISIONING_PASSWORD_STRATEGY_HELP", resourceCulture);
         }
      }
      
      public static string ACCOUNT_PROVISIONING_POLICY {
         get {
            return ResourceManager.GetString("ACCOUNT_PROVISIONING_POLICY", resourceCulture);
         }
      }
      
      public static string ACCOUNT_PROVISIONING_POLICY_HELP {
         get {
            return ResourceManager.GetString("ACCOUNT_PROVISIONING_POLICY_HELP", resourceCulture);
         }
      }
      
      public static string ACCOUNT_PROVISIONING_PROVIDER {
         get {
            return ResourceManager.GetString("ACCOUNT_PROVISIONING_PROVIDER", resourceCulture);
         }
      }
      
      public static string ACCOUNT_PROVISIONING_STATUS {
         get {
            return ResourceManager.GetString("ACCOUNT_PROVISIONING_STATUS", resourceCulture);
         }
      }
      
      public static string ACCOUNT_PROVISIONING_STATUS_HELP {
         get {
            return ResourceManager.GetString("ACCOUNT_PROVISIONING_STATUS_HELP", resourceCulture);
         }
      }
      
      public static string ACCOUNT_STATUS {
         get {
            return ResourceManager.GetString("ACCOUNT_STATUS", resourceCulture);
         }
      }
      
      public static string ACCOUNT_SUMMARY {
         get {
            return ResourceManager.GetString("ACCOUNT_SUMMARY", resourceCulture);
         }
      }
      
      public static string ACCOUNT_SYNC {
         get {
            return ResourceManager.GetString("ACCOUNT_SYNC", resourceCulture);
         }
      }
      
      public static string ACCOUNT_SYNC_FAILED {
         get {
            return ResourceManager.GetString("ACCOUNT_SYNC_FAILED", resourceCulture);
         }
      }
      
      public static string ACCOUNT_SYNC_HELP {
         get {
            return ResourceManager.GetString("ACCOUNT_SYNC_HELP", resourceCulture);
         }
      }
      
      public static string ACCOUNT_SYNC_SAVED {
         get {
            return ResourceManager.GetString("ACCOUNT_SYNC_SAVED", resourceCulture);
         }
      }
      
      public static string ACCOUNT_TRANSACTIONS {
         get {
            return ResourceManager.GetString("ACCOUNT_TRANSACTIONS", resourceCulture);
         }
      }
      
      public static string ACCOUNT_TYPE {
         get {
            return ResourceManager.GetString("ACCOUNT_TYPE", resourceCulture);
         }
      }
      
      public static string ACCOUNTING {
         get {
            return ResourceManager.GetString("ACCOUNTING", resourceCulture);
         }
      }
      
      public static string ACCOUNTING_INFORMATION {
         get {
            return ResourceManager.GetString("ACCOUNTING_INFORMATION", resourceCulture);
         }
      }
      
      public static string ACCOUNTING_INTEGRATION {
         get {
            return ResourceManager.GetString("ACCOUNTING_INTEGRATION", resourceCulture);
         }
      }
      
      public static string ACCOUNTING_REPORTS_SELECTION {
         get {
            return ResourceManager.GetString("ACCOUNTING_REPORTS_SELECTION", resourceCulture);
         }
      }
      
      public static string ACTION {
         get {
            return ResourceManager.GetString("ACTION", resourceCulture);
         }
      }
      
      public static string ACTION_CODE {
         get {
            return ResourceManager.GetString("ACTION_CODE", resourceCulture);
         }
      }
      
      public static string ACTION_CONFIGURATION {
         get {
            return ResourceManager.GetString("ACTION_CONFIGURATION", resourceCulture);
         }
      }
      
      public static string ACTION_NEEDED {
         get {
            return ResourceManager.GetString("ACTION_NEEDED", resourceCulture);
         }
      }
      
      public static string ACTION_TYPE {
         get {
            return ResourceManager.GetString("ACTION_TYPE", resourceCulture);
         }
      }
      
      public static string ACTION_WHEN_FAILED {
         get {
            return ResourceManager.GetString("ACTION_WHEN_FAILED", resourceCulture);
         }
      }
      
      public static string ACTION_WHEN_RULE_MET {
         get {
            return ResourceManager.GetString("ACTION_WHEN_RULE_MET", resourceCulture);
         }
      }
      
      public static string ACTIONS {
         get {
            return ResourceManager.GetString("ACTIONS", resourceCulture);
         }
      }
      
      public static string ACTIONS_BY_MODULE {
         get {
            return ResourceManager.GetString("ACTIONS_BY_MODULE", resourceCulture);
         }
      }
      
      public static string ACTIVE {
         get {
            return ResourceManager.GetString("ACTIVE", resourceCulture);
         }
      }
      
      public static string ACTIVE_DATE {
         get {
            return ResourceManager.GetString("ACTIVE_DATE", resourceCulture);
         }
      }
      
      public static string ACTIVITIES {
         get {
            return ResourceManager.GetString("ACTIVITIES", resourceCulture);
         }
      }
      
      public static string ACTIVITY {
         get {
            return ResourceManager.GetString("ACTIVITY", resourceCulture);
         }
      }
      
      public static string ACTIVITY_DEFINITIONS {
         get {
            return ResourceManager.GetString("ACTIVITY_DEFINITIONS", resourceCulture);
         }
      }
      
      public static string ACTUAL_COMPLETION {
         get {
            return ResourceManager.GetString("ACTUAL_COMPLETION", resourceCulture);
         }
      }
      
      public static string ACTUAL_COMPLETION_DATE {
         get {
            return ResourceManager.GetString("ACTUAL_COMPLETION_DATE", resourceCulture);
         }
      }
      
      public static string ACYEAR_END_DATE {
         get {
            return ResourceManager.GetString("ACYEAR_END_DATE", resourceCulture);
         }
      }
      
      public static string ACYEAR_SEQ {
         get {
            return ResourceManager.GetString("ACYEAR_SEQ", resourceCulture);
         }
      }
      
      public static string ACYEAR_START_DATE {
         get {
            return ResourceManager.GetString("ACYEAR_START_DATE", resourceCulture);
         }
      }
      
      public static string AD_CLIENT_ID {
         get {
            return ResourceManager.GetString("AD_CLIENT_ID", resourceCulture);
         }
      }
      
      public static string AD_CLIENT_SECRET {
         get {
            return ResourceManager.GetString("AD_CLIENT_SECRET", resourceCulture);
         }
      }
      
      public static string AD_CLIENT_TENANT {
         get {
            return ResourceManager.GetString("AD_CLIENT_TENANT", resourceCulture);
         }
      }
      
      public static string ADD {
         get {
            return ResourceManager.GetString("ADD", resourceCulture);
         }
      }
      
      public static string ADD_A_CHARGE {
         get {
            return ResourceManager.GetString("ADD_A_CHARGE", resourceCulture);
         }
      }
      
      public static string ADD_A_COURSE {
         get {
            return ResourceManager.GetString("ADD_A_COURSE", resourceCulture);
         }
      }
      
      public static string ADD_A_DISBURSEMENT {
         get {
            return ResourceManager.GetString("ADD_A_DISBURSEMENT", resourceCulture);
         }
      }
      
      public static string ADD_A_INTERACTION {
         get {
            return ResourceManager.GetString("ADD_A_INTERACTION", resourceCulture);
         }
      }
      
      public static string ADD_A_REFUND {
         get {
            return ResourceManager.GetString("ADD_A_REFUND", resourceCulture);
         }
      }
      
      public static string ADD_A_REPORT {
         get {
            return ResourceManager.GetString("ADD_A_REPORT", resourceCulture);
         }
      }
      
      public static string ADD_A_SPONSOR {
         get {
            return ResourceManager.GetString("ADD_A_SPONSOR", resourceCulture);
         }
      }
      
      public static string ADD_A_STUDENT {
         get {
            return ResourceManager.GetString("ADD_A_STUDENT", resourceCulture);
         }
      }
      
      public static string ADD_ACADEMIC_YEAR {
         get {
            return ResourceManager.GetString("ADD_ACADEMIC_YEAR", resourceCulture);
         }
      }
      
      public static string ADD_ACCESS_TO_THIS_REPORT_FROM {
         get {
            return ResourceManager.GetString("ADD_ACCESS_TO_THIS_REPORT_FROM", resourceCulture);
         }
      }
      
      public static string ADD_ACTIVITY {
         get {
            return ResourceManager.GetString("ADD_ACTIVITY", resourceCulture);
         }
      }
      
      public static string ADD_ADVISOR {
         get {
            return ResourceManager.GetString("ADD_ADVISOR", resourceCulture);
         }
      }
      
      public static string ADD_AN_AWARD {
         get {
            return ResourceManager.GetString("ADD_AN_AWARD", resourceCulture);
         }
      }
      
      public static string ADD_APPLICANT {
         get {
            return ResourceManager.GetString("ADD_APPLICANT", resourceCulture);
         }
      }
      
      public static string ADD_AS_RETAKE {
         get {
            return ResourceManager.GetString("ADD_AS_RETAKE", resourceCulture);
         }
      }
      
      public static string ADD_ATTACHMENT {
         get {
            return ResourceManager.GetString("ADD_ATTACHMENT", resourceCulture);
         }
      }
      
      public static string ADD_CATEGORY {
         get {
            return ResourceManager.GetString("ADD_CATEGORY", resourceCulture);
         }
      }
      
      public static string ADD_CHARGE_TRANSACTIONS_FOR_STUDENT_GROUP {
         get {
            return ResourceManager.GetString("ADD_CHARGE_TRANSACTIONS_FOR_STUDENT_GROUP", resourceCulture);
         }
      }
      
      public static string ADD_CHARGES {
         get {
            return ResourceManager.GetString("ADD_CHARGES", resourceCulture);
         }
      }
      
      public static string ADD_COMMENT {
         get {
            return ResourceManager.GetString("ADD_COMMENT", resourceCulture);
         }
      }
      
      public static string ADD_COURSE {
         get {
            return ResourceManager.GetString("ADD_COURSE", resourceCulture);
         }
      }
      
      public static string ADD_DEPENDENT {
         get {
            return ResourceManager.GetString("ADD_DEPENDENT", resourceCulture);
         }
      }
      
      public static string ADD_DOCUMENT {
         get {
            return ResourceManager.GetString("ADD_DOCUMENT", resourceCulture);
         }
      }
      
      public static string ADD_DOCUMENT_ATTACHMENTS {
         get {
            return ResourceManager.GetString("ADD_DOCUMENT_ATTACHMENTS", resourceCulture);
         }
      }
      
      public static string ADD_DOCUMENT_TO_STUDENT {
         get {
            return ResourceManager.GetString("ADD_DOCUMENT_TO_STUDENT", resourceCulture);
         }
      }
      
      public static string ADD_DROP_END_DATE {
         get {
            return ResourceManager.GetString("ADD_DROP_END_DATE", resourceCulture);
         }
      }
      
      public static string ADD_DROP_PERIOD {
         get {
            return ResourceManager.GetString("ADD_DROP_PERIOD", resourceCulture);
         }
      }
      
      public static string ADD_DROP_PERIOD_FOR {
         get {
            return ResourceManager.GetString("ADD_DROP_PERIOD_FOR", resourceCulture);
         }
      }
      
      public static string ADD_DROP_START_DATE {
         get {
            return ResourceManager.GetString("ADD_DROP_START_DATE", resourceCulture);
         }
      }
      
      public static string ADD_DYNAMICALLY_GENERATED_PDFS_BASED_ON_DOCUMENTATION_REQUESTS {
         get {
            return ResourceManager.GetString("ADD_DYNAMICALLY_GENERATED_PDFS_BASED_ON_DOCUMENTATION_REQUESTS", resourceCulture);
         }
      }
      
      public static string ADD_EDIT_ATTENDANCE {
         get {
            return ResourceManager.GetString("ADD_EDIT_ATTENDANCE", resourceCulture);
         }
      }
      
      public static string ADD_EXAM {
         get {
            return ResourceManager.GetString("ADD_EXAM", resourceCulture);
         }
      }
      
      public static string ADD_FAILED {
         get {
            return ResourceManager.GetString("ADD_FAILED", resourceCulture);
         }
      }
      
      public static string ADD_FEATURE {
         get {
            return ResourceManager.GetString("ADD_FEATURE", resourceCulture);
         }
      }
      
      public static string ADD_FILE_ATTACHMENTS {
         get {
            return ResourceManager.GetString("ADD_FILE_ATTACHMENTS", resourceCulture);
         }
      }
      
      public static string ADD_FIRST {
         get {
            return ResourceManager.GetString("ADD_FIRST", resourceCulture);
         }
      }
      
      public static string ADD_FROM_FILE_IMPORT {
         get {
            return ResourceManager.GetString("ADD_FROM_FILE_IMPORT", resourceCulture);
         }
      }
      
      public static string ADD_GROUP {
         get {
            return ResourceManager.GetString("ADD_GROUP", resourceCulture);
         }
      }
      
      public static string ADD_HOLD {
         get {
            return ResourceManager.GetString("ADD_HOLD", resourceCulture);
         }
      }
      
      public static string ADD_MEETING_TIME {
         get {
            return ResourceManager.GetString("ADD_MEETING_TIME", resourceCulture);
         }
      }
      
      public static string ADD_NEW {
         get {
            return ResourceManager.GetString("ADD_NEW", resourceCulture);
         }
      }
   }
