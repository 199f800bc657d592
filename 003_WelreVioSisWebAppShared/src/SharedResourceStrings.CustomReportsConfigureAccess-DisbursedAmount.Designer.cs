namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {

        public static string CUSTOM_REPORTS_CONFIGURE_ACCESS_WITHIN_QUASALIX {
            get {
                return ResourceManager.GetString("CUSTOM_REPORTS_CONFIGURE_ACCESS_WITHIN_QUASALIX", resourceCulture);
            }
        }

        public static string CUSTOM_VALUES {
            get {
                return ResourceManager.GetString("CUSTOM_VALUES", resourceCulture);
            }
        }

        public static string CUSTOM_VALUES_SAVED {
            get {
                return ResourceManager.GetString("CUSTOM_VALUES_SAVED", resourceCulture);
            }
        }

        public static string CUSTOMER_SUPPORT {
            get {
                return ResourceManager.GetString("CUSTOMER_SUPPORT", resourceCulture);
            }
        }

        public static string CUSTOMIZATION {
            get {
                return ResourceManager.GetString("CUSTOMIZATION", resourceCulture);
            }
        }

        public static string CUTOFF_DATE {
            get {
                return ResourceManager.GetString("CUTOFF_DATE", resourceCulture);
            }
        }

        public static string DASHBOARD {
            get {
                return ResourceManager.GetString("DASHBOARD", resourceCulture);
            }
        }

        public static string DASHBOARD_ADDED {
            get {
                return ResourceManager.GetString("DASHBOARD_ADDED", resourceCulture);
            }
        }

        public static string DASHBOARD_CONFIGURATION {
            get {
                return ResourceManager.GetString("DASHBOARD_CONFIGURATION", resourceCulture);
            }
        }

        public static string DASHBOARD_TYPE {
            get {
                return ResourceManager.GetString("DASHBOARD_TYPE", resourceCulture);
            }
        }

        public static string DATA_ANALYSIS {
            get {
                return ResourceManager.GetString("DATA_ANALYSIS", resourceCulture);
            }
        }

        public static string DATA_IMPORT {
            get {
                return ResourceManager.GetString("DATA_IMPORT", resourceCulture);
            }
        }

        public static string DATA_MANAGEMENT {
            get {
                return ResourceManager.GetString("DATA_MANAGEMENT", resourceCulture);
            }
        }

        public static string DATA_MANAGEMENT_ANALYSIS {
            get {
                return ResourceManager.GetString("DATA_MANAGEMENT_ANALYSIS", resourceCulture);
            }
        }

        public static string DATA_MANAGEMENT_FILE_UPLOAD {
            get {
                return ResourceManager.GetString("DATA_MANAGEMENT_FILE_UPLOAD", resourceCulture);
            }
        }

        public static string DATA_MANAGEMENT_GETTING_STARTED {
            get {
                return ResourceManager.GetString("DATA_MANAGEMENT_GETTING_STARTED", resourceCulture);
            }
        }

        public static string DATA_MANAGEMENT_SIS_MIGRATION {
            get {
                return ResourceManager.GetString("DATA_MANAGEMENT_SIS_MIGRATION", resourceCulture);
            }
        }

        public static string DATA_TYPE_THEN {
            get {
                return ResourceManager.GetString("DATA_TYPE_THEN", resourceCulture);
            }
        }

        public static string DATA_TYPE_WHEN {
            get {
                return ResourceManager.GetString("DATA_TYPE_WHEN", resourceCulture);
            }
        }

        public static string DATABASE_PROCESSED_SUCCESSFULLY {
            get {
                return ResourceManager.GetString("DATABASE_PROCESSED_SUCCESSFULLY", resourceCulture);
            }
        }

        public static string DATABASES {
            get {
                return ResourceManager.GetString("DATABASES", resourceCulture);
            }
        }

        public static string DATAENTITYCUSTOMFIELDDEFINITION {
            get {
                return ResourceManager.GetString("DATAENTITYCUSTOMFIELDDEFINITION", resourceCulture);
            }
        }

        public static string DATAENTITYCUSTOMFIELDDEFINITIONID {
            get {
                return ResourceManager.GetString("DATAENTITYCUSTOMFIELDDEFINITIONID", resourceCulture);
            }
        }

        public static string DATE {
            get {
                return ResourceManager.GetString("DATE", resourceCulture);
            }
        }

        public static string DATE_ACCEPTED {
            get {
                return ResourceManager.GetString("DATE_ACCEPTED", resourceCulture);
            }
        }

        public static string DATE_ADDED {
            get {
                return ResourceManager.GetString("DATE_ADDED", resourceCulture);
            }
        }

        public static string DATE_AND_DESCRIPTION {
            get {
                return ResourceManager.GetString("DATE_AND_DESCRIPTION", resourceCulture);
            }
        }

        public static string DATE_APPLICATION_ADDED {
            get {
                return ResourceManager.GetString("DATE_APPLICATION_ADDED", resourceCulture);
            }
        }

        public static string DATE_APPLIED {
            get {
                return ResourceManager.GetString("DATE_APPLIED", resourceCulture);
            }
        }

        public static string DATE_ASSIGNED {
            get {
                return ResourceManager.GetString("DATE_ASSIGNED", resourceCulture);
            }
        }

        public static string DATE_AVAILABLE {
            get {
                return ResourceManager.GetString("DATE_AVAILABLE", resourceCulture);
            }
        }

        public static string DATE_CLOSED {
            get {
                return ResourceManager.GetString("DATE_CLOSED", resourceCulture);
            }
        }

        public static string DATE_COMPLETE {
            get {
                return ResourceManager.GetString("DATE_COMPLETE", resourceCulture);
            }
        }

        public static string DATE_COMPLETED {
            get {
                return ResourceManager.GetString("DATE_COMPLETED", resourceCulture);
            }
        }

        public static string DATE_CONFERRED {
            get {
                return ResourceManager.GetString("DATE_CONFERRED", resourceCulture);
            }
        }

        public static string DATE_CONFERRED_REQUIRED {
            get {
                return ResourceManager.GetString("DATE_CONFERRED_REQUIRED", resourceCulture);
            }
        }

        public static string DATE_CREATED {
            get {
                return ResourceManager.GetString("DATE_CREATED", resourceCulture);
            }
        }

        public static string DATE_DUE {
            get {
                return ResourceManager.GetString("DATE_DUE", resourceCulture);
            }
        }

        public static string DATE_EFFECTIVE {
            get {
                return ResourceManager.GetString("DATE_EFFECTIVE", resourceCulture);
            }
        }

        public static string DATE_ENROLLED {
            get {
                return ResourceManager.GetString("DATE_ENROLLED", resourceCulture);
            }
        }

        public static string DATE_ENROLLMENT {
            get {
                return ResourceManager.GetString("DATE_ENROLLMENT", resourceCulture);
            }
        }

        public static string DATE_ENTERED_HERE {
            get {
                return ResourceManager.GetString("DATE_ENTERED_HERE", resourceCulture);
            }
        }

        public static string DATE_EXECUTED {
            get {
                return ResourceManager.GetString("DATE_EXECUTED", resourceCulture);
            }
        }

        public static string DATE_EXPORTED {
            get {
                return ResourceManager.GetString("DATE_EXPORTED", resourceCulture);
            }
        }

        public static string DATE_GENERATED {
            get {
                return ResourceManager.GetString("DATE_GENERATED", resourceCulture);
            }
        }

        public static string DATE_GRADE_POSTED {
            get {
                return ResourceManager.GetString("DATE_GRADE_POSTED", resourceCulture);
            }
        }

        public static string DATE_HOLD_RELEASED {
            get {
                return ResourceManager.GetString("DATE_HOLD_RELEASED", resourceCulture);
            }
        }

        public static string DATE_IMPORTED {
            get {
                return ResourceManager.GetString("DATE_IMPORTED", resourceCulture);
            }
        }

        public static string DATE_LAST_MODIFIED {
            get {
                return ResourceManager.GetString("DATE_LAST_MODIFIED", resourceCulture);
            }
        }

        public static string DATE_LAST_REMINDER {
            get {
                return ResourceManager.GetString("DATE_LAST_REMINDER", resourceCulture);
            }
        }

        public static string DATE_OF_BIRTH {
            get {
                return ResourceManager.GetString("DATE_OF_BIRTH", resourceCulture);
            }
        }

        public static string DATE_OF_CERTIFICATION {
            get {
                return ResourceManager.GetString("DATE_OF_CERTIFICATION", resourceCulture);
            }
        }

        public static string DATE_OF_DETERMINATION {
            get {
                return ResourceManager.GetString("DATE_OF_DETERMINATION", resourceCulture);
            }
        }

        public static string DATE_OF_DETERMINATION_REQUIRED {
            get {
                return ResourceManager.GetString("DATE_OF_DETERMINATION_REQUIRED", resourceCulture);
            }
        }

        public static string DATE_OF_ENROLLMENT {
            get {
                return ResourceManager.GetString("DATE_OF_ENROLLMENT", resourceCulture);
            }
        }

        public static string DATE_OF_ENTRY {
            get {
                return ResourceManager.GetString("DATE_OF_ENTRY", resourceCulture);
            }
        }

        public static string DATE_OF_PREVIOUS_CERTIFICATION {
            get {
                return ResourceManager.GetString("DATE_OF_PREVIOUS_CERTIFICATION", resourceCulture);
            }
        }

        public static string DATE_ON_HOLD {
            get {
                return ResourceManager.GetString("DATE_ON_HOLD", resourceCulture);
            }
        }

        public static string DATE_PLACED_ON_HOLD {
            get {
                return ResourceManager.GetString("DATE_PLACED_ON_HOLD", resourceCulture);
            }
        }

        public static string DATE_POSTED {
            get {
                return ResourceManager.GetString("DATE_POSTED", resourceCulture);
            }
        }

        public static string DATE_RECEIVED {
            get {
                return ResourceManager.GetString("DATE_RECEIVED", resourceCulture);
            }
        }

        public static string DATE_REGISTERED {
            get {
                return ResourceManager.GetString("DATE_REGISTERED", resourceCulture);
            }
        }

        public static string DATE_RELEASED {
            get {
                return ResourceManager.GetString("DATE_RELEASED", resourceCulture);
            }
        }

        public static string DATE_REQUESTED {
            get {
                return ResourceManager.GetString("DATE_REQUESTED", resourceCulture);
            }
        }

        public static string DATE_SCHEDULED {
            get {
                return ResourceManager.GetString("DATE_SCHEDULED", resourceCulture);
            }
        }

        public static string DATE_SENT {
            get {
                return ResourceManager.GetString("DATE_SENT", resourceCulture);
            }
        }

        public static string DATE_STARTED {
            get {
                return ResourceManager.GetString("DATE_STARTED", resourceCulture);
            }
        }

        public static string DATE_SUBMITTED {
            get {
                return ResourceManager.GetString("DATE_SUBMITTED", resourceCulture);
            }
        }

        public static string DATE_TAKEN {
            get {
                return ResourceManager.GetString("DATE_TAKEN", resourceCulture);
            }
        }

        public static string DATE_THE_FILE_WAS_GENERATED {
            get {
                return ResourceManager.GetString("DATE_THE_FILE_WAS_GENERATED", resourceCulture);
            }
        }

        public static string DATE_TIME {
            get {
                return ResourceManager.GetString("DATE_TIME", resourceCulture);
            }
        }

        public static string DATE_TO_USE {
            get {
                return ResourceManager.GetString("DATE_TO_USE", resourceCulture);
            }
        }

        public static string DATE_UPLOADED {
            get {
                return ResourceManager.GetString("DATE_UPLOADED", resourceCulture);
            }
        }

        public static string DATE_VALIDATION_DAYS_LIMIT {
            get {
                return ResourceManager.GetString("DATE_VALIDATION_DAYS_LIMIT", resourceCulture);
            }
        }

        public static string DATES {
            get {
                return ResourceManager.GetString("DATES", resourceCulture);
            }
        }

        public static string DATETIME_WITH_OFFSET {
            get {
                return ResourceManager.GetString("DATETIME_WITH_OFFSET", resourceCulture);
            }
        }

        public static string DAYS {
            get {
                return ResourceManager.GetString("DAYS", resourceCulture);
            }
        }

        public static string DAYS_OF_WEEK {
            get {
                return ResourceManager.GetString("DAYS_OF_WEEK", resourceCulture);
            }
        }

        public static string DEBIT {
            get {
                return ResourceManager.GetString("DEBIT", resourceCulture);
            }
        }

        public static string DEBIT_ACCOUNT {
            get {
                return ResourceManager.GetString("DEBIT_ACCOUNT", resourceCulture);
            }
        }

        public static string DEBIT_AMOUNT {
            get {
                return ResourceManager.GetString("DEBIT_AMOUNT", resourceCulture);
            }
        }

        public static string DEBIT_CARD {
            get {
                return ResourceManager.GetString("DEBIT_CARD", resourceCulture);
            }
        }

        public static string DECEASED_STATUS {
            get {
                return ResourceManager.GetString("DECEASED_STATUS", resourceCulture);
            }
        }

        public static string DECIMAL {
            get {
                return ResourceManager.GetString("DECIMAL", resourceCulture);
            }
        }

        public static string DECIMALS {
            get {
                return ResourceManager.GetString("DECIMALS", resourceCulture);
            }
        }

        public static string DECLINE {
            get {
                return ResourceManager.GetString("DECLINE", resourceCulture);
            }
        }

        public static string DEFAULT {
            get {
                return ResourceManager.GetString("DEFAULT", resourceCulture);
            }
        }

        public static string DEFAULT_ACCOUNTS_RECEIVABLE_ACCOUNT {
            get {
                return ResourceManager.GetString("DEFAULT_ACCOUNTS_RECEIVABLE_ACCOUNT", resourceCulture);
            }
        }

        public static string DEFAULT_ADVISOR {
            get {
                return ResourceManager.GetString("DEFAULT_ADVISOR", resourceCulture);
            }
        }

        public static string DEFAULT_ADVISORS {
            get {
                return ResourceManager.GetString("DEFAULT_ADVISORS", resourceCulture);
            }
        }

        public static string DEFAULT_AMOUNT {
            get {
                return ResourceManager.GetString("DEFAULT_AMOUNT", resourceCulture);
            }
        }

        public static string DEFAULT_AWARDING_STATUS {
            get {
                return ResourceManager.GetString("DEFAULT_AWARDING_STATUS", resourceCulture);
            }
        }

        public static string DEFAULT_BANK {
            get {
                return ResourceManager.GetString("DEFAULT_BANK", resourceCulture);
            }
        }

        public static string DEFAULT_BANK_ACCOUNT {
            get {
                return ResourceManager.GetString("DEFAULT_BANK_ACCOUNT", resourceCulture);
            }
        }

        public static string DEFAULT_BUDGET {
            get {
                return ResourceManager.GetString("DEFAULT_BUDGET", resourceCulture);
            }
        }

        public static string DEFAULT_BUDGET_NAME {
            get {
                return ResourceManager.GetString("DEFAULT_BUDGET_NAME", resourceCulture);
            }
        }

        public static string DEFAULT_CHARGE_TYPE {
            get {
                return ResourceManager.GetString("DEFAULT_CHARGE_TYPE", resourceCulture);
            }
        }

        public static string DEFAULT_DASHBOARD_CHANGED {
            get {
                return ResourceManager.GetString("DEFAULT_DASHBOARD_CHANGED", resourceCulture);
            }
        }

        public static string DEFAULT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DEFAULT_DESCRIPTION", resourceCulture);
            }
        }

        public static string DEFAULT_DOCUMENT_STATUS {
            get {
                return ResourceManager.GetString("DEFAULT_DOCUMENT_STATUS", resourceCulture);
            }
        }

        public static string DEFAULT_EMAIL_FROM_ADDRESS {
            get {
                return ResourceManager.GetString("DEFAULT_EMAIL_FROM_ADDRESS", resourceCulture);
            }
        }

        public static string DEFAULT_EMAIL_FROM_NAME {
            get {
                return ResourceManager.GetString("DEFAULT_EMAIL_FROM_NAME", resourceCulture);
            }
        }

        public static string DEFAULT_EMAIL_REPLY_TO_ADDRESS {
            get {
                return ResourceManager.GetString("DEFAULT_EMAIL_REPLY_TO_ADDRESS", resourceCulture);
            }
        }

        public static string DEFAULT_EMAIL_REPLY_TO_NAME {
            get {
                return ResourceManager.GetString("DEFAULT_EMAIL_REPLY_TO_NAME", resourceCulture);
            }
        }

        public static string DEFAULT_INSTITUTION {
            get {
                return ResourceManager.GetString("DEFAULT_INSTITUTION", resourceCulture);
            }
        }

        public static string DEFAULT_LANGUAGE {
            get {
                return ResourceManager.GetString("DEFAULT_LANGUAGE", resourceCulture);
            }
        }

        public static string DEFAULT_NEW_APPLICANT_STATUS {
            get {
                return ResourceManager.GetString("DEFAULT_NEW_APPLICANT_STATUS", resourceCulture);
            }
        }

        public static string DEFAULT_PAYMENT_TYPE {
            get {
                return ResourceManager.GetString("DEFAULT_PAYMENT_TYPE", resourceCulture);
            }
        }

        public static string DEFAULT_REF {
            get {
                return ResourceManager.GetString("DEFAULT_REF", resourceCulture);
            }
        }

        public static string DEFAULT_REF_NO {
            get {
                return ResourceManager.GetString("DEFAULT_REF_NO", resourceCulture);
            }
        }

        public static string DEFAULT_SEQUENCE_OWNER {
            get {
                return ResourceManager.GetString("DEFAULT_SEQUENCE_OWNER", resourceCulture);
            }
        }

        public static string DEFAULT_SETTINGS {
            get {
                return ResourceManager.GetString("DEFAULT_SETTINGS", resourceCulture);
            }
        }

        public static string DEFAULT_STATUS {
            get {
                return ResourceManager.GetString("DEFAULT_STATUS", resourceCulture);
            }
        }

        public static string DEFAULT_STATUSES {
            get {
                return ResourceManager.GetString("DEFAULT_STATUSES", resourceCulture);
            }
        }

        public static string DEFAULT_TERM {
            get {
                return ResourceManager.GetString("DEFAULT_TERM", resourceCulture);
            }
        }

        public static string DEFAULT_TRANSACTION_DATE {
            get {
                return ResourceManager.GetString("DEFAULT_TRANSACTION_DATE", resourceCulture);
            }
        }

        public static string DEFAULT_UPLOAD_DOCUMENT_STATUS {
            get {
                return ResourceManager.GetString("DEFAULT_UPLOAD_DOCUMENT_STATUS", resourceCulture);
            }
        }

        public static string DEFAULTAMOUNT {
            get {
                return ResourceManager.GetString("DEFAULTAMOUNT", resourceCulture);
            }
        }

        public static string DEFAULTBUDGET {
            get {
                return ResourceManager.GetString("DEFAULTBUDGET", resourceCulture);
            }
        }

        public static string DEFAULTBUDGETID {
            get {
                return ResourceManager.GetString("DEFAULTBUDGETID", resourceCulture);
            }
        }

        public static string DEFER_EARNINGS {
            get {
                return ResourceManager.GetString("DEFER_EARNINGS", resourceCulture);
            }
        }

        public static string DeferEarnings {
            get {
                return ResourceManager.GetString("DeferEarnings", resourceCulture);
            }
        }

        public static string DEFERRED {
            get {
                return ResourceManager.GetString("DEFERRED", resourceCulture);
            }
        }

        public static string DEFERRED_REVENUE {
            get {
                return ResourceManager.GetString("DEFERRED_REVENUE", resourceCulture);
            }
        }

        public static string DEFERRED_REVENUE_EARNINGS {
            get {
                return ResourceManager.GetString("DEFERRED_REVENUE_EARNINGS", resourceCulture);
            }
        }

        public static string DEFINE_DUE_DATE {
            get {
                return ResourceManager.GetString("DEFINE_DUE_DATE", resourceCulture);
            }
        }

        public static string DEFINED_ACADEMIC_YEAR_WEEKS {
            get {
                return ResourceManager.GetString("DEFINED_ACADEMIC_YEAR_WEEKS", resourceCulture);
            }
        }

        public static string DEGREE {
            get {
                return ResourceManager.GetString("DEGREE", resourceCulture);
            }
        }

        public static string DEGREE_CODE {
            get {
                return ResourceManager.GetString("DEGREE_CODE", resourceCulture);
            }
        }

        public static string DEGREE_CONFIGURATION {
            get {
                return ResourceManager.GetString("DEGREE_CONFIGURATION", resourceCulture);
            }
        }

        public static string DEGREE_LEVEL {
            get {
                return ResourceManager.GetString("DEGREE_LEVEL", resourceCulture);
            }
        }

        public static string DEGREE_NAME {
            get {
                return ResourceManager.GetString("DEGREE_NAME", resourceCulture);
            }
        }

        public static string DEGREE_PLANNING {
            get {
                return ResourceManager.GetString("DEGREE_PLANNING", resourceCulture);
            }
        }

        public static string DEGREE_PLANNING_NOTE_2 {
            get {
                return ResourceManager.GetString("DEGREE_PLANNING_NOTE_2", resourceCulture);
            }
        }

        public static string DEGREE_PLANNING_TIP_1 {
            get {
                return ResourceManager.GetString("DEGREE_PLANNING_TIP_1", resourceCulture);
            }
        }

        public static string DEGREE_PROGRESS {
            get {
                return ResourceManager.GetString("DEGREE_PROGRESS", resourceCulture);
            }
        }

        public static string DEGREE_REQUIRED {
            get {
                return ResourceManager.GetString("DEGREE_REQUIRED", resourceCulture);
            }
        }

        public static string DEGREE_SAVED {
            get {
                return ResourceManager.GetString("DEGREE_SAVED", resourceCulture);
            }
        }

        public static string DEGREE_SEEKING {
            get {
                return ResourceManager.GetString("DEGREE_SEEKING", resourceCulture);
            }
        }

        public static string DEGREE_SELECTION {
            get {
                return ResourceManager.GetString("DEGREE_SELECTION", resourceCulture);
            }
        }

        public static string DegreeName {
            get {
                return ResourceManager.GetString("DegreeName", resourceCulture);
            }
        }

        public static string DEGREES {
            get {
                return ResourceManager.GetString("DEGREES", resourceCulture);
            }
        }

        public static string DEGREES_CONFERRED {
            get {
                return ResourceManager.GetString("DEGREES_CONFERRED", resourceCulture);
            }
        }

        public static string DELETE {
            get {
                return ResourceManager.GetString("DELETE", resourceCulture);
            }
        }

        public static string DELETE_ALL {
            get {
                return ResourceManager.GetString("DELETE_ALL", resourceCulture);
            }
        }

        public static string DELETE_CONFIRMATION {
            get {
                return ResourceManager.GetString("DELETE_CONFIRMATION", resourceCulture);
            }
        }

        public static string DELETE_DATA {
            get {
                return ResourceManager.GetString("DELETE_DATA", resourceCulture);
            }
        }

        public static string DELETE_ENRLL_ERROR_AWARDS {
            get {
                return ResourceManager.GetString("DELETE_ENRLL_ERROR_AWARDS", resourceCulture);
            }
        }

        public static string DELETE_ENRLL_ERROR_SECTIONS {
            get {
                return ResourceManager.GetString("DELETE_ENRLL_ERROR_SECTIONS", resourceCulture);
            }
        }

        public static string DELETE_ENRLL_ERROR_TRXS {
            get {
                return ResourceManager.GetString("DELETE_ENRLL_ERROR_TRXS", resourceCulture);
            }
        }

        public static string DELETE_FAILED {
            get {
                return ResourceManager.GetString("DELETE_FAILED", resourceCulture);
            }
        }

        public static string DELETE_STUDENT {
            get {
                return ResourceManager.GetString("DELETE_STUDENT", resourceCulture);
            }
        }

        public static string DELETE_STUDENT_ENROLLMENT_RECORD {
            get {
                return ResourceManager.GetString("DELETE_STUDENT_ENROLLMENT_RECORD", resourceCulture);
            }
        }

        public static string DELETE_STUDENT_GROUP {
            get {
                return ResourceManager.GetString("DELETE_STUDENT_GROUP", resourceCulture);
            }
        }

        public static string DELETE_STUDENT_RECORD {
            get {
                return ResourceManager.GetString("DELETE_STUDENT_RECORD", resourceCulture);
            }
        }

        public static string DELETE_STUORG_ERROR_STUDENTS {
            get {
                return ResourceManager.GetString("DELETE_STUORG_ERROR_STUDENTS", resourceCulture);
            }
        }

        public static string DELETE_STUORGTYPE_ERROR_ORGS {
            get {
                return ResourceManager.GetString("DELETE_STUORGTYPE_ERROR_ORGS", resourceCulture);
            }
        }

        public static string DELETE_THE_TAX_SLIP_FROM_BEING_PROCESSEDDELETE_THE_TAX_SLIP_FROM_BEING_PROCESSED {
            get {
                return ResourceManager.GetString("DELETE_THE_TAX_SLIP_FROM_BEING_PROCESSEDDELETE_THE_TAX_SLIP_FROM_BEING_PROCESSED", resourceCulture);
            }
        }

        public static string DELETE_THE_TAX_SLIP_S {
            get {
                return ResourceManager.GetString("DELETE_THE_TAX_SLIP_S", resourceCulture);
            }
        }

        public static string DELETE_THIS_ENROLLMENT {
            get {
                return ResourceManager.GetString("DELETE_THIS_ENROLLMENT", resourceCulture);
            }
        }

        public static string DELETED {
            get {
                return ResourceManager.GetString("DELETED", resourceCulture);
            }
        }

        public static string DELETING {
            get {
                return ResourceManager.GetString("DELETING", resourceCulture);
            }
        }

        public static string DELIVERY {
            get {
                return ResourceManager.GetString("DELIVERY", resourceCulture);
            }
        }

        public static string DEMOGRAPHIC {
            get {
                return ResourceManager.GetString("DEMOGRAPHIC", resourceCulture);
            }
        }

        public static string DEMOGRAPHICS {
            get {
                return ResourceManager.GetString("DEMOGRAPHICS", resourceCulture);
            }
        }

        public static string DENIED {
            get {
                return ResourceManager.GetString("DENIED", resourceCulture);
            }
        }

        public static string DENOMINATOR {
            get {
                return ResourceManager.GetString("DENOMINATOR", resourceCulture);
            }
        }

        public static string DENY {
            get {
                return ResourceManager.GetString("DENY", resourceCulture);
            }
        }

        public static string DENY_ALL {
            get {
                return ResourceManager.GetString("DENY_ALL", resourceCulture);
            }
        }

        public static string DENY_THIS_DOCUMENT_REQUEST {
            get {
                return ResourceManager.GetString("DENY_THIS_DOCUMENT_REQUEST", resourceCulture);
            }
        }

        public static string DEP_STATUS {
            get {
                return ResourceManager.GetString("DEP_STATUS", resourceCulture);
            }
        }

        public static string DEPARTMENT {
            get {
                return ResourceManager.GetString("DEPARTMENT", resourceCulture);
            }
        }

        public static string DEPARTMENTS {
            get {
                return ResourceManager.GetString("DEPARTMENTS", resourceCulture);
            }
        }

        public static string DEPENDENCY_STATUS {
            get {
                return ResourceManager.GetString("DEPENDENCY_STATUS", resourceCulture);
            }
        }

        public static string DEPENDENT_INFO {
            get {
                return ResourceManager.GetString("DEPENDENT_INFO", resourceCulture);
            }
        }

        public static string DEPENDENT_SAVED {
            get {
                return ResourceManager.GetString("DEPENDENT_SAVED", resourceCulture);
            }
        }

        public static string DEPENDENTS {
            get {
                return ResourceManager.GetString("DEPENDENTS", resourceCulture);
            }
        }

        public static string DEPOSIT_DATE {
            get {
                return ResourceManager.GetString("DEPOSIT_DATE", resourceCulture);
            }
        }

        public static string DEPOSIT_TRANSACTIONS_FOUND {
            get {
                return ResourceManager.GetString("DEPOSIT_TRANSACTIONS_FOUND", resourceCulture);
            }
        }

        public static string DESCRIPTION {
            get {
                return ResourceManager.GetString("DESCRIPTION", resourceCulture);
            }
        }

        public static string DESCRIPTION_CANNOT_BE_EMPTY {
            get {
                return ResourceManager.GetString("DESCRIPTION_CANNOT_BE_EMPTY", resourceCulture);
            }
        }

        public static string DESCRIPTION_REQUIRED {
            get {
                return ResourceManager.GetString("DESCRIPTION_REQUIRED", resourceCulture);
            }
        }

        public static string DESCRIPTIONS {
            get {
                return ResourceManager.GetString("DESCRIPTIONS", resourceCulture);
            }
        }

        public static string DESEASED_STATUS {
            get {
                return ResourceManager.GetString("DESEASED_STATUS", resourceCulture);
            }
        }

        public static string DESIGNATION {
            get {
                return ResourceManager.GetString("DESIGNATION", resourceCulture);
            }
        }

        public static string DESIGNATION_CONFIGURATION {
            get {
                return ResourceManager.GetString("DESIGNATION_CONFIGURATION", resourceCulture);
            }
        }

        public static string DESIGNATION_REMOVED {
            get {
                return ResourceManager.GetString("DESIGNATION_REMOVED", resourceCulture);
            }
        }

        public static string DESIGNATION_SAVED {
            get {
                return ResourceManager.GetString("DESIGNATION_SAVED", resourceCulture);
            }
        }

        public static string DESIGNATIONS {
            get {
                return ResourceManager.GetString("DESIGNATIONS", resourceCulture);
            }
        }

        public static string DESIGNATIONS_CAN_BE_MANAGED_AFTER_THE_STUDENT_IS_ENROLLED {
            get {
                return ResourceManager.GetString("DESIGNATIONS_CAN_BE_MANAGED_AFTER_THE_STUDENT_IS_ENROLLED", resourceCulture);
            }
        }

        public static string DETAIL {
            get {
                return ResourceManager.GetString("DETAIL", resourceCulture);
            }
        }

        public static string DETAIL_TRANSACTION {
            get {
                return ResourceManager.GetString("DETAIL_TRANSACTION", resourceCulture);
            }
        }

        public static string DETAIL_TRANSACTION_DEFAULT_VALUES {
            get {
                return ResourceManager.GetString("DETAIL_TRANSACTION_DEFAULT_VALUES", resourceCulture);
            }
        }

        public static string DETAILS {
            get {
                return ResourceManager.GetString("DETAILS", resourceCulture);
            }
        }

        public static string DETAILS_BY_STUDENT {
            get {
                return ResourceManager.GetString("DETAILS_BY_STUDENT", resourceCulture);
            }
        }

        public static string DETAILS_UPDATED {
            get {
                return ResourceManager.GetString("DETAILS_UPDATED", resourceCulture);
            }
        }

        public static string DID_THIS_NOTIFICATION_CONTAIN_A_SENDER {
            get {
                return ResourceManager.GetString("DID_THIS_NOTIFICATION_CONTAIN_A_SENDER", resourceCulture);
            }
        }

        public static string DIFFERENT_ENROLLMENT {
            get {
                return ResourceManager.GetString("DIFFERENT_ENROLLMENT", resourceCulture);
            }
        }

        public static string DIPLOMA {
            get {
                return ResourceManager.GetString("DIPLOMA", resourceCulture);
            }
        }

        public static string DIRECTORY_BLOCK_INDICATOR {
            get {
                return ResourceManager.GetString("DIRECTORY_BLOCK_INDICATOR", resourceCulture);
            }
        }

        public static string DISABLED {
            get {
                return ResourceManager.GetString("DISABLED", resourceCulture);
            }
        }

        public static string DISBURSED_AMOUNT {
            get {
                return ResourceManager.GetString("DISBURSED_AMOUNT", resourceCulture);
            }
        }
    }
}
