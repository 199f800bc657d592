/*
 * Exposes a block of localized interface strings as static read-only properties on the partial
 * SharedResourceStrings class, each looking up one resource entry by its key through the shared
 * ResourceManager with the shared resourceCulture. No getter caches its result, so every read does
 * a fresh lookup and reflects whatever resourceCulture holds at that moment. Usually the key
 * literal equals the property name. A few keys contain hyphens, spaces, parentheses or periods
 * that cannot appear in a C# identifier, and for those the string literal, not the property name,
 * decides which entry is read.
 */
namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {
        
        /// <summary>
        /// Each getter passes its key and resourceCulture to ResourceManager.GetString on every
        /// access; nothing is stored in a field here. With the standard .NET ResourceManager, a
        /// null culture means the current UI culture is used. A culture that lacks the entry falls
        /// back through its parent cultures to the neutral resources. A key found nowhere yields
        /// null rather than an exception, so a renamed or deleted resource entry shows up as null
        /// text at run time, not as a compile error.
        /// </summary>
        public static string EXCLUDE_SUBJECT_AREAS {
            get {
                return ResourceManager.GetString("EXCLUDE_SUBJECT_AREAS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal matches the property name, as in most getters here. The compiler cannot
        /// check that the literal exists in the resource file, so changing the key on only one side
        /// breaks the link without any build error.
        /// </summary>
        public static string EXCLUDED_INSTITUTIONS {
            get {
                return ResourceManager.GetString("EXCLUDED_INSTITUTIONS", resourceCulture);
            }
        }
        
        public static string EXECUTE_IN_REAL_TIME {
            get {
                return ResourceManager.GetString("EXECUTE_IN_REAL_TIME", resourceCulture);
            }
        }
        
        public static string EXECUTE_NOW {
            get {
                return ResourceManager.GetString("EXECUTE_NOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is distinct from EXECUTE_ON_LAST_DAY_OF_MONTH below and from
        /// EXECUTE_THE_PROCESS_ON_THE_FIRST_DAY_OF_THE_MONTH further down. Each is a separate
        /// entry, so editing or translating one text leaves the others untouched.
        /// </summary>
        public static string EXECUTE_ON_FIRST_DAY_OF_MONTH {
            get {
                return ResourceManager.GetString("EXECUTE_ON_FIRST_DAY_OF_MONTH", resourceCulture);
            }
        }
        
        public static string EXECUTE_ON_LAST_DAY_OF_MONTH {
            get {
                return ResourceManager.GetString("EXECUTE_ON_LAST_DAY_OF_MONTH", resourceCulture);
            }
        }
        
        public static string EXECUTE_THE_PROCESS_AFTER_THE_TERM_ADD_DROP_PERIOD_HAS_ENDED {
            get {
                return ResourceManager.GetString("EXECUTE_THE_PROCESS_AFTER_THE_TERM_ADD_DROP_PERIOD_HAS_ENDED", resourceCulture);
            }
        }
        
        public static string EXECUTE_THE_PROCESS_AFTER_THE_TERM_REGISTRATION_PERIOD_HAS_ENDED {
            get {
                return ResourceManager.GetString("EXECUTE_THE_PROCESS_AFTER_THE_TERM_REGISTRATION_PERIOD_HAS_ENDED", resourceCulture);
            }
        }
        
        public static string EXECUTE_THE_PROCESS_DAILY {
            get {
                return ResourceManager.GetString("EXECUTE_THE_PROCESS_DAILY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Although the name resembles EXECUTE_ON_FIRST_DAY_OF_MONTH, the lookup key differs, and
        /// the two properties can return different text in any culture.
        /// </summary>
        public static string EXECUTE_THE_PROCESS_ON_THE_FIRST_DAY_OF_THE_MONTH {
            get {
                return ResourceManager.GetString("EXECUTE_THE_PROCESS_ON_THE_FIRST_DAY_OF_THE_MONTH", resourceCulture);
            }
        }
        
        public static string EXECUTE_THE_PROCESS_WEEKLY {
            get {
                return ResourceManager.GetString("EXECUTE_THE_PROCESS_WEEKLY", resourceCulture);
            }
        }
        
        public static string EXECUTING {
            get {
                return ResourceManager.GetString("EXECUTING", resourceCulture);
            }
        }
        
        public static string EXECUTION_HISTORY {
            get {
                return ResourceManager.GetString("EXECUTION_HISTORY", resourceCulture);
            }
        }
        
        public static string EXISTING_FILTERS {
            get {
                return ResourceManager.GetString("EXISTING_FILTERS", resourceCulture);
            }
        }
        
        public static string EXISTING_TRIGGERS {
            get {
                return ResourceManager.GetString("EXISTING_TRIGGERS", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString compares the whole key, so this entry is independent of any other key that
        /// merely starts with the same word.
        /// </summary>
        public static string EXISTING_VERSION {
            get {
                return ResourceManager.GetString("EXISTING_VERSION", resourceCulture);
            }
        }
        
        public static string EXIT_DATE {
            get {
                return ResourceManager.GetString("EXIT_DATE", resourceCulture);
            }
        }
        
        public static string EXPAND_ALL {
            get {
                return ResourceManager.GetString("EXPAND_ALL", resourceCulture);
            }
        }
        
        public static string EXPAND_TO_SELECT_COURSES {
            get {
                return ResourceManager.GetString("EXPAND_TO_SELECT_COURSES", resourceCulture);
            }
        }
        
        public static string EXPECTED_COMPLETION {
            get {
                return ResourceManager.GetString("EXPECTED_COMPLETION", resourceCulture);
            }
        }
        
        public static string EXPECTED_COMPLETION_DATE {
            get {
                return ResourceManager.GetString("EXPECTED_COMPLETION_DATE", resourceCulture);
            }
        }
        
        public static string EXPECTED_DATE {
            get {
                return ResourceManager.GetString("EXPECTED_DATE", resourceCulture);
            }
        }
        
        public static string EXPECTED_START {
            get {
                return ResourceManager.GetString("EXPECTED_START", resourceCulture);
            }
        }
        
        public static string EXPECTED_START_DATE {
            get {
                return ResourceManager.GetString("EXPECTED_START_DATE", resourceCulture);
            }
        }
        
        public static string EXPENSES {
            get {
                return ResourceManager.GetString("EXPENSES", resourceCulture);
            }
        }
        
        public static string EXPENSES_FOR_DEPENDENTS {
            get {
                return ResourceManager.GetString("EXPENSES_FOR_DEPENDENTS", resourceCulture);
            }
        }
        
        public static string EXPIRATION_DATE {
            get {
                return ResourceManager.GetString("EXPIRATION_DATE", resourceCulture);
            }
        }
        
        public static string EXPIRE_MONTH_YEAR {
            get {
                return ResourceManager.GetString("EXPIRE_MONTH_YEAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// EXPORT, EXPORT_PDF and EXPORT_TO_PDF each read their own key. A caller that switches
        /// from one property to another gets whatever text that other entry holds in the active
        /// culture, which may differ.
        /// </summary>
        public static string EXPORT {
            get {
                return ResourceManager.GetString("EXPORT", resourceCulture);
            }
        }
        
        public static string EXPORT_BATCH {
            get {
                return ResourceManager.GetString("EXPORT_BATCH", resourceCulture);
            }
        }
        
        public static string EXPORT_COMPLETE {
            get {
                return ResourceManager.GetString("EXPORT_COMPLETE", resourceCulture);
            }
        }
        
        public static string EXPORT_PARAMETERS {
            get {
                return ResourceManager.GetString("EXPORT_PARAMETERS", resourceCulture);
            }
        }
        
        /// <summary>
        /// EXPORT_PDF and EXPORT_TO_PDF further down are separate resource entries, so changing one
        /// of them does not change the other.
        /// </summary>
        public static string EXPORT_PDF {
            get {
                return ResourceManager.GetString("EXPORT_PDF", resourceCulture);
            }
        }
        
        public static string EXPORT_REPORT_DATA_TO_A_FILE {
            get {
                return ResourceManager.GetString("EXPORT_REPORT_DATA_TO_A_FILE", resourceCulture);
            }
        }
        
        public static string EXPORT_TO_CSV {
            get {
                return ResourceManager.GetString("EXPORT_TO_CSV", resourceCulture);
            }
        }
        
        public static string EXPORT_TO_EXCEL {
            get {
                return ResourceManager.GetString("EXPORT_TO_EXCEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is passed exactly as written. If the resource file lacks this entry for every
        /// culture in the fallback chain, the property returns null instead of a message.
        /// </summary>
        public static string EXPORT_TO_EXCEL_FAILED {
            get {
                return ResourceManager.GetString("EXPORT_TO_EXCEL_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used literally, with the underscore between the single letters, so the
        /// resource entry must carry that exact spelling to be found.
        /// </summary>
        public static string EXPORT_TO_G_L {
            get {
                return ResourceManager.GetString("EXPORT_TO_G_L", resourceCulture);
            }
        }
        
        public static string EXPORT_TO_PDF {
            get {
                return ResourceManager.GetString("EXPORT_TO_PDF", resourceCulture);
            }
        }
        
        public static string EXPORTING {
            get {
                return ResourceManager.GetString("EXPORTING", resourceCulture);
            }
        }
        
        public static string EXTENDED_SEARCH {
            get {
                return ResourceManager.GetString("EXTENDED_SEARCH", resourceCulture);
            }
        }
        
        public static string EXTENSION {
            get {
                return ResourceManager.GetString("EXTENSION", resourceCulture);
            }
        }
        
        public static string EXTENSIONS_SAVED {
            get {
                return ResourceManager.GetString("EXTENSIONS_SAVED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Whole-key matching means this getter returns only the EXTERN entry and never text stored
        /// under the longer EXTERNSHIP keys that follow.
        /// </summary>
        public static string EXTERN {
            get {
                return ResourceManager.GetString("EXTERN", resourceCulture);
            }
        }
        
        public static string EXTERNAL_ALTERNATE_IDENTIFIER {
            get {
                return ResourceManager.GetString("EXTERNAL_ALTERNATE_IDENTIFIER", resourceCulture);
            }
        }
        
        public static string EXTERNSHIP {
            get {
                return ResourceManager.GetString("EXTERNSHIP", resourceCulture);
            }
        }
        
        public static string EXTERNSHIP_HOURS {
            get {
                return ResourceManager.GetString("EXTERNSHIP_HOURS", resourceCulture);
            }
        }
        
        public static string EXTERNSHIP_HOURS_PER_WEEK {
            get {
                return ResourceManager.GetString("EXTERNSHIP_HOURS_PER_WEEK", resourceCulture);
            }
        }
        
        public static string EXTERNSHIP_REQUIRED {
            get {
                return ResourceManager.GetString("EXTERNSHIP_REQUIRED", resourceCulture);
            }
        }
        
        /// <summary>
        /// A hyphen is not legal in a C# identifier, so the property name uses an underscore while
        /// the key keeps the hyphen. Reading F_1 looks up "F-1"; a resource entry literally named
        /// "F_1" would never be read by this getter.
        /// </summary>
        public static string F_1 {
            get {
                return ResourceManager.GetString("F-1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same mapping applies as for F_1: property F_2 looks up the key "F-2", so the
        /// resource entry must be spelled with the hyphen.
        /// </summary>
        public static string F_2 {
            get {
                return ResourceManager.GetString("F-2", resourceCulture);
            }
        }
        
        public static string F_FULL_TIME_H_PART_TIME_N_A_NONE {
            get {
                return ResourceManager.GetString("F_FULL_TIME_H_PART_TIME_N_A_NONE", resourceCulture);
            }
        }
        
        public static string F_VISA_INFO {
            get {
                return ResourceManager.GetString("F_VISA_INFO", resourceCulture);
            }
        }
        
        public static string FA_SERVICER_AWARDID {
            get {
                return ResourceManager.GetString("FA_SERVICER_AWARDID", resourceCulture);
            }
        }
        
        public static string FA_SERVICER_OR_SYSTEM {
            get {
                return ResourceManager.GetString("FA_SERVICER_OR_SYSTEM", resourceCulture);
            }
        }
        
        public static string FACILITIES {
            get {
                return ResourceManager.GetString("FACILITIES", resourceCulture);
            }
        }
        
        public static string FACULTY {
            get {
                return ResourceManager.GetString("FACULTY", resourceCulture);
            }
        }
        
        public static string FACULTY_DEFINITION {
            get {
                return ResourceManager.GetString("FACULTY_DEFINITION", resourceCulture);
            }
        }
        
        public static string FACULTY_OFFICE {
            get {
                return ResourceManager.GetString("FACULTY_OFFICE", resourceCulture);
            }
        }
        
        public static string FACULTY_TYPE {
            get {
                return ResourceManager.GetString("FACULTY_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        /// FACULTY_TYPE, FACULTY_TYPE_SAVED, FACULTY_TYPES and FACULTYTYPENAME are four independent
        /// keys. Removing or renaming one entry affects only the property that names it.
        /// </summary>
        public static string FACULTY_TYPE_SAVED {
            get {
                return ResourceManager.GetString("FACULTY_TYPE_SAVED", resourceCulture);
            }
        }
        
        public static string FACULTY_TYPES {
            get {
                return ResourceManager.GetString("FACULTY_TYPES", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key has no underscores, matching the property name exactly. It is not derived from
        /// FACULTY_TYPE, so the two can hold unrelated text.
        /// </summary>
        public static string FACULTYTYPENAME {
            get {
                return ResourceManager.GetString("FACULTYTYPENAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// FAILED and each FAILED_TO_* property below read separate entries. A change to the
        /// wording of one message needs an edit only to that entry in the resource files, not to
        /// this code.
        /// </summary>
        public static string FAILED {
            get {
                return ResourceManager.GetString("FAILED", resourceCulture);
            }
        }
        
        public static string FAILED_TO_ADD_COURSE {
            get {
                return ResourceManager.GetString("FAILED_TO_ADD_COURSE", resourceCulture);
            }
        }
        
        public static string FAILED_TO_ADD_THE_DASHBOARD {
            get {
                return ResourceManager.GetString("FAILED_TO_ADD_THE_DASHBOARD", resourceCulture);
            }
        }
        
        public static string FAILED_TO_APPLY_THE_FILE {
            get {
                return ResourceManager.GetString("FAILED_TO_APPLY_THE_FILE", resourceCulture);
            }
        }
        
        public static string FAILED_TO_DELETE {
            get {
                return ResourceManager.GetString("FAILED_TO_DELETE", resourceCulture);
            }
        }
        
        public static string FAILED_TO_DELETE_COURSE {
            get {
                return ResourceManager.GetString("FAILED_TO_DELETE_COURSE", resourceCulture);
            }
        }
        
        public static string FAILED_TO_DELETE_FILE {
            get {
                return ResourceManager.GetString("FAILED_TO_DELETE_FILE", resourceCulture);
            }
        }
        
        public static string FAILED_TO_DELETE_PROCESS {
            get {
                return ResourceManager.GetString("FAILED_TO_DELETE_PROCESS", resourceCulture);
            }
        }
        
        public static string FAILED_TO_DELETE_THE_STUDENT_DATA {
            get {
                return ResourceManager.GetString("FAILED_TO_DELETE_THE_STUDENT_DATA", resourceCulture);
            }
        }
        
        public static string FAILED_TO_DELETE_THE_WORKFLOW {
            get {
                return ResourceManager.GetString("FAILED_TO_DELETE_THE_WORKFLOW", resourceCulture);
            }
        }
        
        public static string FAILED_TO_DOWNLOAD_FILE {
            get {
                return ResourceManager.GetString("FAILED_TO_DOWNLOAD_FILE", resourceCulture);
            }
        }
        
        public static string FAILED_TO_GENERATE_FILE {
            get {
                return ResourceManager.GetString("FAILED_TO_GENERATE_FILE", resourceCulture);
            }
        }
        
        public static string FAILED_TO_GENERATE_THE_STUDENT_DATA {
            get {
                return ResourceManager.GetString("FAILED_TO_GENERATE_THE_STUDENT_DATA", resourceCulture);
            }
        }
        
        public static string FAILED_TO_GENERATE_THE_STUDENT_REPORT {
            get {
                return ResourceManager.GetString("FAILED_TO_GENERATE_THE_STUDENT_REPORT", resourceCulture);
            }
        }
        
        public static string FAILED_TO_GENERATE_THE_STUDENT_REPORT_FILE {
            get {
                return ResourceManager.GetString("FAILED_TO_GENERATE_THE_STUDENT_REPORT_FILE", resourceCulture);
            }
        }
        
        public static string FAILED_TO_INVALIDATE_THE_STUDENT_DATA {
            get {
                return ResourceManager.GetString("FAILED_TO_INVALIDATE_THE_STUDENT_DATA", resourceCulture);
            }
        }
        
        public static string FAILED_TO_PROCESS_FILE {
            get {
                return ResourceManager.GetString("FAILED_TO_PROCESS_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the key appears in code; the displayed wording lives in the resource files. The
        /// visible text can therefore change without touching this getter, as long as the key
        /// literal stays the same.
        /// </summary>
        public static string FAILED_TO_PRODUCE_THE_REPORTS_TRY_AGAIN_OR_CONTACT_SUPPORT {
            get {
                return ResourceManager.GetString("FAILED_TO_PRODUCE_THE_REPORTS_TRY_AGAIN_OR_CONTACT_SUPPORT", resourceCulture);
            }
        }
        
        public static string FAILED_TO_REASSIGN_COURSE {
            get {
                return ResourceManager.GetString("FAILED_TO_REASSIGN_COURSE", resourceCulture);
            }
        }
        
        public static string FAILED_TO_REFRESH_DASHBOARD_DATA {
            get {
                return ResourceManager.GetString("FAILED_TO_REFRESH_DASHBOARD_DATA", resourceCulture);
            }
        }
        
        public static string FAILED_TO_REGENERATE_PROCESS {
            get {
                return ResourceManager.GetString("FAILED_TO_REGENERATE_PROCESS", resourceCulture);
            }
        }
        
        public static string FAILED_TO_REGISTER_COURSE {
            get {
                return ResourceManager.GetString("FAILED_TO_REGISTER_COURSE", resourceCulture);
            }
        }
        
        public static string FAILED_TO_RELOAD_THE_STUDENT_DATA {
            get {
                return ResourceManager.GetString("FAILED_TO_RELOAD_THE_STUDENT_DATA", resourceCulture);
            }
        }
        
        public static string FAILED_TO_SAVE {
            get {
                return ResourceManager.GetString("FAILED_TO_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with the other long keys, the literal must match the resource entry character for
        /// character. With the default ResourceManager, matching is case-sensitive unless
        /// IgnoreCase is turned on.
        /// </summary>
        public static string FAILED_TO_SAVE_ATTENDANCE_TRY_AGAIN_OR_CONTACT_SUPPORT {
            get {
                return ResourceManager.GetString("FAILED_TO_SAVE_ATTENDANCE_TRY_AGAIN_OR_CONTACT_SUPPORT", resourceCulture);
            }
        }
        
        public static string FAILED_TO_SAVE_CONFIGURATIONS {
            get {
                return ResourceManager.GetString("FAILED_TO_SAVE_CONFIGURATIONS", resourceCulture);
            }
        }
        
        public static string FAILED_TO_SAVE_TRANSACTIONS_TYPES {
            get {
                return ResourceManager.GetString("FAILED_TO_SAVE_TRANSACTIONS_TYPES", resourceCulture);
            }
        }
        
        public static string FAILED_TO_SEND {
            get {
                return ResourceManager.GetString("FAILED_TO_SEND", resourceCulture);
            }
        }
        
        public static string FAILED_TO_UNSCHEDULE_COURSE {
            get {
                return ResourceManager.GetString("FAILED_TO_UNSCHEDULE_COURSE", resourceCulture);
            }
        }
        
        public static string FAILED_TO_UPDATE_THE_STUDENT_DATA {
            get {
                return ResourceManager.GetString("FAILED_TO_UPDATE_THE_STUDENT_DATA", resourceCulture);
            }
        }
        
        public static string FAILED_TO_VALIDATE_THE_STUDENT_DATA {
            get {
                return ResourceManager.GetString("FAILED_TO_VALIDATE_THE_STUDENT_DATA", resourceCulture);
            }
        }
        
        public static string FAMILY {
            get {
                return ResourceManager.GetString("FAMILY", resourceCulture);
            }
        }
        
        public static string FEATURE_APPLIES_TO {
            get {
                return ResourceManager.GetString("FEATURE_APPLIES_TO", resourceCulture);
            }
        }
        
        public static string FEATURE_CONFIGURATION {
            get {
                return ResourceManager.GetString("FEATURE_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string FEATURE_NAME {
            get {
                return ResourceManager.GetString("FEATURE_NAME", resourceCulture);
            }
        }
        
        public static string FEATURE_SAVED {
            get {
                return ResourceManager.GetString("FEATURE_SAVED", resourceCulture);
            }
        }
        
        public static string FEATURES {
            get {
                return ResourceManager.GetString("FEATURES", resourceCulture);
            }
        }
        
        public static string FEATURES_FAILED_TO_SAVE {
            get {
                return ResourceManager.GetString("FEATURES_FAILED_TO_SAVE", resourceCulture);
            }
        }
        
        public static string FEE_SCHEDULE {
            get {
                return ResourceManager.GetString("FEE_SCHEDULE", resourceCulture);
            }
        }
        
        public static string FEE_SCHEDULE_BILLING_METHOD_INFO {
            get {
                return ResourceManager.GetString("FEE_SCHEDULE_BILLING_METHOD_INFO", resourceCulture);
            }
        }
        
        public static string FEE_SCHEDULE_EFFECTIVE_DATE {
            get {
                return ResourceManager.GetString("FEE_SCHEDULE_EFFECTIVE_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// FEE_SCHEDULE_S and Fee_Schedule_s_ on the next getter resolve to two different keys. The
        /// same-looking texts are therefore stored and translated twice.
        /// </summary>
        public static string FEE_SCHEDULE_S {
            get {
                return ResourceManager.GetString("FEE_SCHEDULE_S", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key holds a space and parentheses in mixed case, none of which can appear in an
        /// identifier. Each of the characters ' ', '(' and ')' in "Fee Schedule(s)" becomes '_' in
        /// the property name, giving Fee_Schedule_s_. Under default case-sensitive matching, the
        /// entry must keep its exact capitalization.
        /// </summary>
        public static string Fee_Schedule_s_ {
            get {
                return ResourceManager.GetString("Fee Schedule(s)", resourceCulture);
            }
        }
        
        public static string FEE_SCHEDULE_VERSION_MESSAGE {
            get {
                return ResourceManager.GetString("FEE_SCHEDULE_VERSION_MESSAGE", resourceCulture);
            }
        }
        
        public static string FEE_SCHEDULE_VERSIONS {
            get {
                return ResourceManager.GetString("FEE_SCHEDULE_VERSIONS", resourceCulture);
            }
        }
        
        public static string FEE_SCHEDULES {
            get {
                return ResourceManager.GetString("FEE_SCHEDULES", resourceCulture);
            }
        }
        
        public static string FEES {
            get {
                return ResourceManager.GetString("FEES", resourceCulture);
            }
        }
        
        public static string FEMALE {
            get {
                return ResourceManager.GetString("FEMALE", resourceCulture);
            }
        }
        
        public static string FERPA_DIRECTORY_INFORMATION_IS_BLOCKED_FOR_THE_STUDENT {
            get {
                return ResourceManager.GetString("FERPA_DIRECTORY_INFORMATION_IS_BLOCKED_FOR_THE_STUDENT", resourceCulture);
            }
        }
        
        public static string FIELD {
            get {
                return ResourceManager.GetString("FIELD", resourceCulture);
            }
        }
        
        public static string FIELD_CONFIGURATION {
            get {
                return ResourceManager.GetString("FIELD_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string FIELD_IS_DISABLED_FOR_ADMISSIONS {
            get {
                return ResourceManager.GetString("FIELD_IS_DISABLED_FOR_ADMISSIONS", resourceCulture);
            }
        }
        
        /// <summary>
        /// FIELD_LENGTH here and FIELDLENGTH further down are separate keys. Switching a caller
        /// from one property to the other changes which resource entry supplies the text.
        /// </summary>
        public static string FIELD_LENGTH {
            get {
                return ResourceManager.GetString("FIELD_LENGTH", resourceCulture);
            }
        }
        
        public static string FIELD_NAME {
            get {
                return ResourceManager.GetString("FIELD_NAME", resourceCulture);
            }
        }
        
        public static string FIELD_OF_STUDY {
            get {
                return ResourceManager.GetString("FIELD_OF_STUDY", resourceCulture);
            }
        }
        
        /// <summary>
        /// FIELD_TYPE and FIELDTYPE below likewise read distinct entries, so each needs its own
        /// value in every culture file, or it falls back as described for the first getter.
        /// </summary>
        public static string FIELD_TYPE {
            get {
                return ResourceManager.GetString("FIELD_TYPE", resourceCulture);
            }
        }
        
        public static string FIELDLENGTH {
            get {
                return ResourceManager.GetString("FIELDLENGTH", resourceCulture);
            }
        }
        
        public static string FIELDTYPE {
            get {
                return ResourceManager.GetString("FIELDTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key has no underscores and matches the property name exactly.
        /// </summary>
        public static string FIELDVALUE {
            get {
                return ResourceManager.GetString("FIELDVALUE", resourceCulture);
            }
        }
        
        public static string FILE_DELETED {
            get {
                return ResourceManager.GetString("FILE_DELETED", resourceCulture);
            }
        }
        
        public static string FILE_DOWNLOADED {
            get {
                return ResourceManager.GetString("FILE_DOWNLOADED", resourceCulture);
            }
        }
        
        public static string FILE_GENERATED {
            get {
                return ResourceManager.GetString("FILE_GENERATED", resourceCulture);
            }
        }
        
        public static string FILE_NAME {
            get {
                return ResourceManager.GetString("FILE_NAME", resourceCulture);
            }
        }
        
        public static string FILE_PREVIEW {
            get {
                return ResourceManager.GetString("FILE_PREVIEW", resourceCulture);
            }
        }
        
        public static string FILE_SUCCESSFULLY_APPLIED {
            get {
                return ResourceManager.GetString("FILE_SUCCESSFULLY_APPLIED", resourceCulture);
            }
        }
        
        public static string FILE_SUCCESSFULLY_UPLOADED {
            get {
                return ResourceManager.GetString("FILE_SUCCESSFULLY_UPLOADED", resourceCulture);
            }
        }
        
        public static string FILE_TYPE {
            get {
                return ResourceManager.GetString("FILE_TYPE", resourceCulture);
            }
        }
        
        public static string FILE_UPLOAD {
            get {
                return ResourceManager.GetString("FILE_UPLOAD", resourceCulture);
            }
        }
        
        public static string FILER_ACCOUNT_NUMBER {
            get {
                return ResourceManager.GetString("FILER_ACCOUNT_NUMBER", resourceCulture);
            }
        }
        
        public static string FILES_IMPORT_HISTORY {
            get {
                return ResourceManager.GetString("FILES_IMPORT_HISTORY", resourceCulture);
            }
        }
        
        public static string FILL_FROM_ISIR {
            get {
                return ResourceManager.GetString("FILL_FROM_ISIR", resourceCulture);
            }
        }
        
        public static string FILL_OUT_ALL_FIELDS {
            get {
                return ResourceManager.GetString("FILL_OUT_ALL_FIELDS", resourceCulture);
            }
        }
        
        public static string FILL_OUT_ALL_OF_THE_REQUIRED_FIELDS_AND_ADD_AT_LEAST_ONE_PROPERTY_VALUE {
            get {
                return ResourceManager.GetString("FILL_OUT_ALL_OF_THE_REQUIRED_FIELDS_AND_ADD_AT_LEAST_ONE_PROPERTY_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        /// A period cannot appear in an identifier, so the "._" in the key becomes "__" in the
        /// property name: "SAVE._THE" in the key corresponds to "SAVE__THE" here. The resource
        /// entry must keep the period for the lookup to succeed.
        /// </summary>
        public static string FILL_OUT_THE_FORM_AND_SAVE__THE_DATA_WILL_BE_GENERATED {
            get {
                return ResourceManager.GetString("FILL_OUT_THE_FORM_AND_SAVE._THE_DATA_WILL_BE_GENERATED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the period in the same way as the getter above and differs from it only in
        /// its final words, so the two read separate entries.
        /// </summary>
        public static string FILL_OUT_THE_FORM_AND_SAVE__THE_FILE_WILL_BE_GENERATED {
            get {
                return ResourceManager.GetString("FILL_OUT_THE_FORM_AND_SAVE._THE_FILE_WILL_BE_GENERATED", resourceCulture);
            }
        }
        
        public static string FILL_VALUES_WITH_YOUR_INFORMATION {
            get {
                return ResourceManager.GetString("FILL_VALUES_WITH_YOUR_INFORMATION", resourceCulture);
            }
        }
        
        public static string FILTER_THE_RESULTS_BY_USING_THE_COLUMN_FILTERS {
            get {
                return ResourceManager.GetString("FILTER_THE_RESULTS_BY_USING_THE_COLUMN_FILTERS", resourceCulture);
            }
        }
        
        public static string FINAL_GRADES {
            get {
                return ResourceManager.GetString("FINAL_GRADES", resourceCulture);
            }
        }
        
        public static string FINANCIAL {
            get {
                return ResourceManager.GetString("FINANCIAL", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID {
            get {
                return ResourceManager.GetString("FINANCIAL_AID", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_ADVISOR {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_ADVISOR", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_AWARD_AMOUNT {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_AWARD_AMOUNT", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_AWARD_NAME {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_AWARD_NAME", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_AWARD_YEAR {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_AWARD_YEAR", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_AWARDS {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_AWARDS", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_CUSTOM_FIELDS {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_CUSTOM_FIELDS", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_CUSTOM_VALUES {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_CUSTOM_VALUES", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_ENROLLMENT_INFO {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_ENROLLMENT_INFO", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_INTEGRATION {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_INTEGRATION", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_LEAD_INFO {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_LEAD_INFO", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_SERVICER_INFORMATION {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_SERVICER_INFORMATION", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_SETTINGS {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_SETTINGS", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_STUDENT_CENTER {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_STUDENT_CENTER", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_URL_IS_NOT_DEFINED_IN_INTEGRATION_SETTINGS {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_URL_IS_NOT_DEFINED_IN_INTEGRATION_SETTINGS", resourceCulture);
            }
        }
        
        public static string FINANCIAL_AID_VALUE {
            get {
                return ResourceManager.GetString("FINANCIAL_AID_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key uses FINANCIALAID without an underscore, unlike the FINANCIAL_AID_* keys above.
        /// Code that builds one of these keys from the other spelling would miss the entry.
        /// </summary>
        public static string FINANCIALAID_ENROLLMENT_SYNC {
            get {
                return ResourceManager.GetString("FINANCIALAID_ENROLLMENT_SYNC", resourceCulture);
            }
        }
        
        public static string FINANCIALAID_RESEND_TO_SERVICER {
            get {
                return ResourceManager.GetString("FINANCIALAID_RESEND_TO_SERVICER", resourceCulture);
            }
        }
        
        /// <summary>
        /// The tooltip keys are separate entries from their FINANCIALAID_RESEND_TO_SERVICER and
        /// FINANCIALAID_SEND_TO_SERVICER counterparts, so the button text and tooltip text can
        /// change independently.
        /// </summary>
        public static string FINANCIALAID_RESEND_TO_SERVICER_TOOLTIP {
            get {
                return ResourceManager.GetString("FINANCIALAID_RESEND_TO_SERVICER_TOOLTIP", resourceCulture);
            }
        }
        
        public static string FINANCIALAID_SEND_TO_SERVICER {
            get {
                return ResourceManager.GetString("FINANCIALAID_SEND_TO_SERVICER", resourceCulture);
            }
        }
        
        public static string FINANCIALAID_SEND_TO_SERVICER_TOOLTIP {
            get {
                return ResourceManager.GetString("FINANCIALAID_SEND_TO_SERVICER_TOOLTIP", resourceCulture);
            }
        }
        
        public static string FIND_BY_SSN {
            get {
                return ResourceManager.GetString("FIND_BY_SSN", resourceCulture);
            }
        }
        
        public static string FIND_ISIR {
            get {
                return ResourceManager.GetString("FIND_ISIR", resourceCulture);
            }
        }
        
        public static string FIRST {
            get {
                return ResourceManager.GetString("FIRST", resourceCulture);
            }
        }
        
        public static string FIRST_MONTH_EARN {
            get {
                return ResourceManager.GetString("FIRST_MONTH_EARN", resourceCulture);
            }
        }
        
        /// <summary>
        /// FIRST_NAME and FIRSTNAME further down read different keys, so they can return different
        /// text in the same culture.
        /// </summary>
        public static string FIRST_NAME {
            get {
                return ResourceManager.GetString("FIRST_NAME", resourceCulture);
            }
        }
        
        public static string FIRST_PAYMENT {
            get {
                return ResourceManager.GetString("FIRST_PAYMENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// FIRST_TIME_BORROWER and FIRSTTIMEBORROWER below are likewise independent entries.
        /// </summary>
        public static string FIRST_TIME_BORROWER {
            get {
                return ResourceManager.GetString("FIRST_TIME_BORROWER", resourceCulture);
            }
        }
        
        public static string FIRST_TIME_STUDENTS {
            get {
                return ResourceManager.GetString("FIRST_TIME_STUDENTS", resourceCulture);
            }
        }
        
        public static string FIRST_WEEK {
            get {
                return ResourceManager.GetString("FIRST_WEEK", resourceCulture);
            }
        }
        
        public static string FIRSTNAME {
            get {
                return ResourceManager.GetString("FIRSTNAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key has no underscores, matching the property name exactly, and is looked up apart
        /// from FIRST_TIME_BORROWER.
        /// </summary>
        public static string FIRSTTIMEBORROWER {
            get {
                return ResourceManager.GetString("FIRSTTIMEBORROWER", resourceCulture);
            }
        }
        
        public static string FIXED_ADVISOR {
            get {
                return ResourceManager.GetString("FIXED_ADVISOR", resourceCulture);
            }
        }
        
        public static string FLAT_AMOUNT {
            get {
                return ResourceManager.GetString("FLAT_AMOUNT", resourceCulture);
            }
        }
        
        public static string FLOOR {
            get {
                return ResourceManager.GetString("FLOOR", resourceCulture);
            }
        }
        
        public static string FLOOR_NUMBER {
            get {
                return ResourceManager.GetString("FLOOR_NUMBER", resourceCulture);
            }
        }
        
        public static string FLYING_SCHOOL_CLUB_COURSE_TYPE_CODE {
            get {
                return ResourceManager.GetString("FLYING_SCHOOL_CLUB_COURSE_TYPE_CODE", resourceCulture);
            }
        }
        
        public static string FOLLOW_UP_NOTES {
            get {
                return ResourceManager.GetString("FOLLOW_UP_NOTES", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter in this block, it makes a fresh lookup with the current
        /// resourceCulture on each read. A caller that stores the returned string keeps the text of
        /// the culture active at that moment.
        /// </summary>
        public static string FOOTER_TEXT {
            get {
                return ResourceManager.GetString("FOOTER_TEXT", resourceCulture);
            }
        }
    }
}
