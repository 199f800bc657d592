namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {
        
        public static string FOR_EXAMPLE_GIVEN_A_PROGRAM_WITH_THE_CODE_AND_A_CAMPUS_WITH_THE_CODE_ANCP_THE_FORMAT_PPP_CCC_XYX_WILL_PRODUCE_THE_CODE_ANCP_XYZ {
            get {
                return ResourceManager.GetString("FOR_EXAMPLE_GIVEN_A_PROGRAM_WITH_THE_CODE_AND_A_CAMPUS_WITH_THE_CODE_ANCP_THE_FORMAT_PPP" +
                        "_CCC_XYX_WILL_PRODUCE_THE_CODE_ANCP_XYZ", resourceCulture);
            }
        }
        
        public static string FOR_EXAMPLE_GIVEN_A_PROGRAM_WITH_THE_CODE_AND_A_CAMPUS_WITH_THE_CODE_NCP_THE_FORMAT_PPP_CCC_XYX_WILL_PRODUCE_THE_CODE_NCP_XYZ {
            get {
                return ResourceManager.GetString("FOR_EXAMPLE_GIVEN_A_PROGRAM_WITH_THE_CODE_AND_A_CAMPUS_WITH_THE_CODE_NCP_THE_FORMAT_PPP" +
                        "_CCC_XYX_WILL_PRODUCE_THE_CODE_NCP_XYZ", resourceCulture);
            }
        }
        
        public static string FOREIGN_ADDRESS {
            get {
                return ResourceManager.GetString("FOREIGN_ADDRESS", resourceCulture);
            }
        }
        
        public static string FOREIGN_TELEPHONE_CODE {
            get {
                return ResourceManager.GetString("FOREIGN_TELEPHONE_CODE", resourceCulture);
            }
        }
        
        public static string FOREIGN_TELEPHONE_NUMBER {
            get {
                return ResourceManager.GetString("FOREIGN_TELEPHONE_NUMBER", resourceCulture);
            }
        }
        
        public static string FORGOT_PASSWORD {
            get {
                return ResourceManager.GetString("FORGOT_PASSWORD", resourceCulture);
            }
        }
        
        public static string FORM_NUMBER {
            get {
                return ResourceManager.GetString("FORM_NUMBER", resourceCulture);
            }
        }
        
        public static string FORM_SAVED {
            get {
                return ResourceManager.GetString("FORM_SAVED", resourceCulture);
            }
        }
        
        public static string FORM_T_PROCESSING {
            get {
                return ResourceManager.GetString("FORM_T_PROCESSING", resourceCulture);
            }
        }
        
        public static string FOURTH {
            get {
                return ResourceManager.GetString("FOURTH", resourceCulture);
            }
        }
        
        public static string FREQUENCY {
            get {
                return ResourceManager.GetString("FREQUENCY", resourceCulture);
            }
        }
        
        public static string FREQUENCY_CODE {
            get {
                return ResourceManager.GetString("FREQUENCY_CODE", resourceCulture);
            }
        }
        
        public static string FREQUENCY_NAME {
            get {
                return ResourceManager.GetString("FREQUENCY_NAME", resourceCulture);
            }
        }
        
        public static string FREQUENCY_RECUR_EVERY_N_OF_WEEKS {
            get {
                return ResourceManager.GetString("FREQUENCY_RECUR_EVERY_N_OF_WEEKS", resourceCulture);
            }
        }
        
        public static string FREQUENCY_RECUR_ON_THE {
            get {
                return ResourceManager.GetString("FREQUENCY_RECUR_ON_THE", resourceCulture);
            }
        }
        
        public static string FrequencyName {
            get {
                return ResourceManager.GetString("FrequencyName", resourceCulture);
            }
        }
        
        public static string FRI {
            get {
                return ResourceManager.GetString("FRI", resourceCulture);
            }
        }
        
        public static string FRIDAY {
            get {
                return ResourceManager.GetString("FRIDAY", resourceCulture);
            }
        }
        
        public static string FROM {
            get {
                return ResourceManager.GetString("FROM", resourceCulture);
            }
        }
        
        public static string FRONT_END_URL_IS_REQUIRED_MESSAGE {
            get {
                return ResourceManager.GetString("FRONT_END_URL_IS_REQUIRED_MESSAGE", resourceCulture);
            }
        }
        
        public static string FTP_PASSWORD {
            get {
                return ResourceManager.GetString("FTP_PASSWORD", resourceCulture);
            }
        }
        
        public static string FTP_SITE_ADDRESS {
            get {
                return ResourceManager.GetString("FTP_SITE_ADDRESS", resourceCulture);
            }
        }
        
        public static string FTP_USER {
            get {
                return ResourceManager.GetString("FTP_USER", resourceCulture);
            }
        }
        
        public static string FULFILLED {
            get {
                return ResourceManager.GetString("FULFILLED", resourceCulture);
            }
        }
        
        public static string FULFILLED_EQUIVALENT_COURSE {
            get {
                return ResourceManager.GetString("FULFILLED_EQUIVALENT_COURSE", resourceCulture);
            }
        }
        
        public static string FULL_ACADEMIC_YEAR_CREDITS {
            get {
                return ResourceManager.GetString("FULL_ACADEMIC_YEAR_CREDITS", resourceCulture);
            }
        }
        
        public static string FULL_ACADEMIC_YEAR_WEEKS {
            get {
                return ResourceManager.GetString("FULL_ACADEMIC_YEAR_WEEKS", resourceCulture);
            }
        }
        
        public static string FULL_NAME {
            get {
                return ResourceManager.GetString("FULL_NAME", resourceCulture);
            }
        }
        
        public static string FULL_NAME_FORMAT {
            get {
                return ResourceManager.GetString("FULL_NAME_FORMAT", resourceCulture);
            }
        }
        
        public static string FULL_REFUND_DAYS {
            get {
                return ResourceManager.GetString("FULL_REFUND_DAYS", resourceCulture);
            }
        }
        
        public static string FULL_SCREEN {
            get {
                return ResourceManager.GetString("FULL_SCREEN", resourceCulture);
            }
        }
        
        public static string FULL_TIME {
            get {
                return ResourceManager.GetString("FULL_TIME", resourceCulture);
            }
        }
        
        public static string FULL_TIME_MONTHS {
            get {
                return ResourceManager.GetString("FULL_TIME_MONTHS", resourceCulture);
            }
        }
        
        public static string FULLACADEMICYEARCREDITS {
            get {
                return ResourceManager.GetString("FULLACADEMICYEARCREDITS", resourceCulture);
            }
        }
        
        public static string FULLACADEMICYEARWEEKS {
            get {
                return ResourceManager.GetString("FULLACADEMICYEARWEEKS", resourceCulture);
            }
        }
        
        public static string FUND {
            get {
                return ResourceManager.GetString("FUND", resourceCulture);
            }
        }
        
        public static string FUND_CODE {
            get {
                return ResourceManager.GetString("FUND_CODE", resourceCulture);
            }
        }
        
        public static string FUND_CONFIGURATION {
            get {
                return ResourceManager.GetString("FUND_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string FUND_FROM_OTHER_SOURCES {
            get {
                return ResourceManager.GetString("FUND_FROM_OTHER_SOURCES", resourceCulture);
            }
        }
        
        public static string FUND_NAME {
            get {
                return ResourceManager.GetString("FUND_NAME", resourceCulture);
            }
        }
        
        public static string FUND_SOURCE {
            get {
                return ResourceManager.GetString("FUND_SOURCE", resourceCulture);
            }
        }
        
        public static string FUND_SOURCE_S {
            get {
                return ResourceManager.GetString("FUND_SOURCE_S", resourceCulture);
            }
        }
        
        public static string FUND_STATUS {
            get {
                return ResourceManager.GetString("FUND_STATUS", resourceCulture);
            }
        }
        
        public static string FUND_TYPE_NAME {
            get {
                return ResourceManager.GetString("FUND_TYPE_NAME", resourceCulture);
            }
        }
        
        public static string FUNDID {
            get {
                return ResourceManager.GetString("FUNDID", resourceCulture);
            }
        }
        
        public static string FUNDING_DETAILS {
            get {
                return ResourceManager.GetString("FUNDING_DETAILS", resourceCulture);
            }
        }
        
        public static string FUNDING_DETAILS_FUNDING {
            get {
                return ResourceManager.GetString("FUNDING_DETAILS_FUNDING", resourceCulture);
            }
        }
        
        public static string FUNDING_SOURCE {
            get {
                return ResourceManager.GetString("FUNDING_SOURCE", resourceCulture);
            }
        }
        
        public static string FUNDS {
            get {
                return ResourceManager.GetString("FUNDS", resourceCulture);
            }
        }
        
        public static string FUNDS___EXPENSES {
            get {
                return ResourceManager.GetString("FUNDS_&_EXPENSES", resourceCulture);
            }
        }
        
        public static string FUNDS_AND_EXPENSES {
            get {
                return ResourceManager.GetString("FUNDS_AND_EXPENSES", resourceCulture);
            }
        }
        
        public static string FUNDS_FROM_OTHER_SOURCES_TYPE {
            get {
                return ResourceManager.GetString("FUNDS_FROM_OTHER_SOURCES_TYPE", resourceCulture);
            }
        }
        
        public static string FUNDS_FROM_SCHOOL {
            get {
                return ResourceManager.GetString("FUNDS_FROM_SCHOOL", resourceCulture);
            }
        }
        
        public static string FUNDSOURCE {
            get {
                return ResourceManager.GetString("FUNDSOURCE", resourceCulture);
            }
        }
        
        public static string FUNDTYPE {
            get {
                return ResourceManager.GetString("FUNDTYPE", resourceCulture);
            }
        }
        
        public static string FUNDTYPEID {
            get {
                return ResourceManager.GetString("FUNDTYPEID", resourceCulture);
            }
        }
        
        public static string FVT_GE_REPORT_GENERATION {
            get {
                return ResourceManager.GetString("FVT_GE_REPORT_GENERATION", resourceCulture);
            }
        }
        
        public static string FVT_GE_REPORTING {
            get {
                return ResourceManager.GetString("FVT_GE_REPORTING", resourceCulture);
            }
        }
        
        public static string G_L_ACCOUNT_NUMBER_FORMAT {
            get {
                return ResourceManager.GetString("G_L_ACCOUNT_NUMBER_FORMAT", resourceCulture);
            }
        }
        
        public static string G_L_ACCOUNTS_MAPPING {
            get {
                return ResourceManager.GetString("G_L_ACCOUNTS_MAPPING", resourceCulture);
            }
        }
        
        public static string G_L_BATCH_DETAILS {
            get {
                return ResourceManager.GetString("G_L_BATCH_DETAILS", resourceCulture);
            }
        }
        
        public static string G_L_BATCH_EXCEPTIONS {
            get {
                return ResourceManager.GetString("G_L_BATCH_EXCEPTIONS", resourceCulture);
            }
        }
        
        public static string G_L_CREDIT_ACCOUNT {
            get {
                return ResourceManager.GetString("G_L_CREDIT_ACCOUNT", resourceCulture);
            }
        }
        
        public static string G_L_DEBIT_ACCOUNT {
            get {
                return ResourceManager.GetString("G_L_DEBIT_ACCOUNT", resourceCulture);
            }
        }
        
        public static string G_L_EXPORT {
            get {
                return ResourceManager.GetString("G_L_EXPORT", resourceCulture);
            }
        }
        
        public static string G_L_EXPORT_SELECTION {
            get {
                return ResourceManager.GetString("G_L_EXPORT_SELECTION", resourceCulture);
            }
        }
        
        public static string GED {
            get {
                return ResourceManager.GetString("GED", resourceCulture);
            }
        }
        
        public static string GED_AWARDED {
            get {
                return ResourceManager.GetString("GED_AWARDED", resourceCulture);
            }
        }
        
        public static string GED_YEAR {
            get {
                return ResourceManager.GetString("GED_YEAR", resourceCulture);
            }
        }
        
        public static string GENDER {
            get {
                return ResourceManager.GetString("GENDER", resourceCulture);
            }
        }
        
        public static string GENDER_IDENTITIES {
            get {
                return ResourceManager.GetString("GENDER_IDENTITIES", resourceCulture);
            }
        }
        
        public static string GENDER_IDENTITY {
            get {
                return ResourceManager.GetString("GENDER_IDENTITY", resourceCulture);
            }
        }
        
        public static string GENERAL {
            get {
                return ResourceManager.GetString("GENERAL", resourceCulture);
            }
        }
        
        public static string GENERAL_LEDGER_ACCOUNTING_SYSTEM {
            get {
                return ResourceManager.GetString("GENERAL_LEDGER_ACCOUNTING_SYSTEM", resourceCulture);
            }
        }
        
        public static string GENERAL_LEDGER_ACCOUNTS {
            get {
                return ResourceManager.GetString("GENERAL_LEDGER_ACCOUNTS", resourceCulture);
            }
        }
        
        public static string GENERAL_LEDGER_ACCOUNTS_MAPPING {
            get {
                return ResourceManager.GetString("GENERAL_LEDGER_ACCOUNTS_MAPPING", resourceCulture);
            }
        }
        
        public static string GENERAL_LEDGER_EXPORT {
            get {
                return ResourceManager.GetString("GENERAL_LEDGER_EXPORT", resourceCulture);
            }
        }
        
        public static string GENERAL_LEDGER_EXPORT_BATCHES {
            get {
                return ResourceManager.GetString("GENERAL_LEDGER_EXPORT_BATCHES", resourceCulture);
            }
        }
        
        public static string GENERAL_LEDGER_EXPORT_RESULTS {
            get {
                return ResourceManager.GetString("GENERAL_LEDGER_EXPORT_RESULTS", resourceCulture);
            }
        }
        
        public static string GENERAL_LEDGER_INTEGRATION {
            get {
                return ResourceManager.GetString("GENERAL_LEDGER_INTEGRATION", resourceCulture);
            }
        }
        
        public static string GENERAL_MERGE_FIELDS {
            get {
                return ResourceManager.GetString("GENERAL_MERGE_FIELDS", resourceCulture);
            }
        }
        
        public static string GENERATE {
            get {
                return ResourceManager.GetString("GENERATE", resourceCulture);
            }
        }
        
        public static string GENERATE_ATTENDANCE_ROSTER {
            get {
                return ResourceManager.GetString("GENERATE_ATTENDANCE_ROSTER", resourceCulture);
            }
        }
        
        public static string GENERATE_AWARDS {
            get {
                return ResourceManager.GetString("GENERATE_AWARDS", resourceCulture);
            }
        }
        
        public static string GENERATE_CLEARINGHHOUSE_DATA {
            get {
                return ResourceManager.GetString("GENERATE_CLEARINGHHOUSE_DATA", resourceCulture);
            }
        }
        
        public static string GENERATE_CODES {
            get {
                return ResourceManager.GetString("GENERATE_CODES", resourceCulture);
            }
        }
        
        public static string GENERATE_DOCUMENT {
            get {
                return ResourceManager.GetString("GENERATE_DOCUMENT", resourceCulture);
            }
        }
        
        public static string GENERATE_FILE {
            get {
                return ResourceManager.GetString("GENERATE_FILE", resourceCulture);
            }
        }
        
        public static string GENERATE_FORMS {
            get {
                return ResourceManager.GetString("GENERATE_FORMS", resourceCulture);
            }
        }
        
        public static string GENERATE_NEW_API_KEY {
            get {
                return ResourceManager.GetString("GENERATE_NEW_API_KEY", resourceCulture);
            }
        }
        
        public static string GENERATE_NEW_API_KEY2 {
            get {
                return ResourceManager.GetString("GENERATE_NEW_API_KEY2", resourceCulture);
            }
        }
        
        public static string GENERATE_REPORT {
            get {
                return ResourceManager.GetString("GENERATE_REPORT", resourceCulture);
            }
        }
        
        public static string GENERATE_REPORT_CARDS {
            get {
                return ResourceManager.GetString("GENERATE_REPORT_CARDS", resourceCulture);
            }
        }
        
        public static string GENERATE_SQL {
            get {
                return ResourceManager.GetString("GENERATE_SQL", resourceCulture);
            }
        }
        
        public static string GENERATE_STUDENT_S_TRANSCRIPTS {
            get {
                return ResourceManager.GetString("GENERATE_STUDENT_S_TRANSCRIPTS", resourceCulture);
            }
        }
        
        public static string GENERATE_STUDENT_SCHEDULES {
            get {
                return ResourceManager.GetString("GENERATE_STUDENT_SCHEDULES", resourceCulture);
            }
        }
        
        public static string GENERATE_TAX_SLIPS {
            get {
                return ResourceManager.GetString("GENERATE_TAX_SLIPS", resourceCulture);
            }
        }
        
        public static string GENERATE_TERM_EXAM_CODES {
            get {
                return ResourceManager.GetString("GENERATE_TERM_EXAM_CODES", resourceCulture);
            }
        }
        
        public static string GENERATE_THE_FINAL_REPORT_FOR_THE_TAX_SLIP_S_SELECTED_ONLY_AVAILABLE_FOR_TAX_SLIPS_VALIDATED_ONCE_THE_REPORT_IS_GENERATED_THE_TAX_SLIP_WILL_APPEAR_ON {
            get {
                return ResourceManager.GetString("GENERATE_THE_FINAL_REPORT_FOR_THE_TAX_SLIP_S_SELECTED_ONLY_AVAILABLE_FOR_TAX_SLIPS_VALID" +
                        "ATED_ONCE_THE_REPORT_IS_GENERATED_THE_TAX_SLIP_WILL_APPEAR_ON", resourceCulture);
            }
        }
        
        public static string GENERATE_TITLE_IV_BALANCE_REPORT {
            get {
                return ResourceManager.GetString("GENERATE_TITLE_IV_BALANCE_REPORT", resourceCulture);
            }
        }
        
        public static string GENERATE_XML {
            get {
                return ResourceManager.GetString("GENERATE_XML", resourceCulture);
            }
        }
        
        public static string GENERATING {
            get {
                return ResourceManager.GetString("GENERATING", resourceCulture);
            }
        }
        
        public static string GENERATING_BATCH {
            get {
                return ResourceManager.GetString("GENERATING_BATCH", resourceCulture);
            }
        }
        
        public static string GEOGRAPHIC_LOCATIONS {
            get {
                return ResourceManager.GetString("GEOGRAPHIC_LOCATIONS", resourceCulture);
            }
        }
        
        public static string GET_DEPOSITS {
            get {
                return ResourceManager.GetString("GET_DEPOSITS", resourceCulture);
            }
        }
        
        public static string GET_STARTED {
            get {
                return ResourceManager.GetString("GET_STARTED", resourceCulture);
            }
        }
        
        public static string GETTING_STARTED {
            get {
                return ResourceManager.GetString("GETTING_STARTED", resourceCulture);
            }
        }
        
        public static string GL_ACCOUNT_CONFIGURATION {
            get {
                return ResourceManager.GetString("GL_ACCOUNT_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string GL_ACCOUNT_SAVED {
            get {
                return ResourceManager.GetString("GL_ACCOUNT_SAVED", resourceCulture);
            }
        }
        
        public static string GL_MAP_CODE {
            get {
                return ResourceManager.GetString("GL_MAP_CODE", resourceCulture);
            }
        }
        
        public static string GL_MAPPING_CODE {
            get {
                return ResourceManager.GetString("GL_MAPPING_CODE", resourceCulture);
            }
        }
        
        public static string GL_POSTING_DETAIL {
            get {
                return ResourceManager.GetString("GL_POSTING_DETAIL", resourceCulture);
            }
        }
        
        public static string GL_POSTING_SUMMARY {
            get {
                return ResourceManager.GetString("GL_POSTING_SUMMARY", resourceCulture);
            }
        }
        
        public static string GO_BACK_TO_PAST_PROCESSES {
            get {
                return ResourceManager.GetString("GO_BACK_TO_PAST_PROCESSES", resourceCulture);
            }
        }
        
        public static string GO_TO_ENROLLMENT {
            get {
                return ResourceManager.GetString("GO_TO_ENROLLMENT", resourceCulture);
            }
        }
        
        public static string GO_TO_INSTITUTIONS_SETUP {
            get {
                return ResourceManager.GetString("GO_TO_INSTITUTIONS_SETUP", resourceCulture);
            }
        }
        
        public static string GOOD_ADDRESS_FLAG {
            get {
                return ResourceManager.GetString("GOOD_ADDRESS_FLAG", resourceCulture);
            }
        }
        
        public static string GOOD_EMAIL_ADDRESS_FLAG {
            get {
                return ResourceManager.GetString("GOOD_EMAIL_ADDRESS_FLAG", resourceCulture);
            }
        }
        
        public static string GOOGLE_PAY {
            get {
                return ResourceManager.GetString("GOOGLE_PAY", resourceCulture);
            }
        }
        
        public static string GOTO_HOME_PAGE {
            get {
                return ResourceManager.GetString("GOTO_HOME_PAGE", resourceCulture);
            }
        }
        
        public static string GOTO_PAGE {
            get {
                return ResourceManager.GetString("GOTO_PAGE", resourceCulture);
            }
        }
        
        public static string GOVERNMENT {
            get {
                return ResourceManager.GetString("GOVERNMENT", resourceCulture);
            }
        }
        
        public static string GPA {
            get {
                return ResourceManager.GetString("GPA", resourceCulture);
            }
        }
        
        public static string GPA_CALCULATION_CONFIGURATION {
            get {
                return ResourceManager.GetString("GPA_CALCULATION_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string GPA_CALCULATIONS {
            get {
                return ResourceManager.GetString("GPA_CALCULATIONS", resourceCulture);
            }
        }
        
        public static string GPA_TYPE_SAVE_TRIGGER_MESSAGE {
            get {
                return ResourceManager.GetString("GPA_TYPE_SAVE_TRIGGER_MESSAGE", resourceCulture);
            }
        }
        
        public static string GPA_VISIBILITY {
            get {
                return ResourceManager.GetString("GPA_VISIBILITY", resourceCulture);
            }
        }
        
        public static string GRACE_DAYS {
            get {
                return ResourceManager.GetString("GRACE_DAYS", resourceCulture);
            }
        }
        
        public static string GRAD_DATE {
            get {
                return ResourceManager.GetString("GRAD_DATE", resourceCulture);
            }
        }
        
        public static string GRAD_MONTH {
            get {
                return ResourceManager.GetString("GRAD_MONTH", resourceCulture);
            }
        }
        
        public static string GRAD_YEAR {
            get {
                return ResourceManager.GetString("GRAD_YEAR", resourceCulture);
            }
        }
        
        public static string GRADE {
            get {
                return ResourceManager.GetString("GRADE", resourceCulture);
            }
        }
        
        public static string GRADE_CALCULATION_REQUEST_FAILED_TO_SAVE {
            get {
                return ResourceManager.GetString("GRADE_CALCULATION_REQUEST_FAILED_TO_SAVE", resourceCulture);
            }
        }
        
        public static string GRADE_CALCULATION_REQUEST_SUBMITTED {
            get {
                return ResourceManager.GetString("GRADE_CALCULATION_REQUEST_SUBMITTED", resourceCulture);
            }
        }
        
        public static string GRADE_DESCRIPTION {
            get {
                return ResourceManager.GetString("GRADE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string GRADE_ENTRY {
            get {
                return ResourceManager.GetString("GRADE_ENTRY", resourceCulture);
            }
        }
        
        public static string GRADE_INFO {
            get {
                return ResourceManager.GetString("GRADE_INFO", resourceCulture);
            }
        }
        
        public static string GRADE_LEVEL {
            get {
                return ResourceManager.GetString("GRADE_LEVEL", resourceCulture);
            }
        }
        
        public static string GRADE_LEVEL_CODE {
            get {
                return ResourceManager.GetString("GRADE_LEVEL_CODE", resourceCulture);
            }
        }
        
        public static string GRADE_LEVEL_CONFIGURATION {
            get {
                return ResourceManager.GetString("GRADE_LEVEL_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string GRADE_LEVEL_PROGRESSION {
            get {
                return ResourceManager.GetString("GRADE_LEVEL_PROGRESSION", resourceCulture);
            }
        }
        
        public static string GRADE_LEVEL_SAVED {
            get {
                return ResourceManager.GetString("GRADE_LEVEL_SAVED", resourceCulture);
            }
        }
        
        public static string GRADE_LEVELS {
            get {
                return ResourceManager.GetString("GRADE_LEVELS", resourceCulture);
            }
        }
        
        public static string GRADE_POINTS {
            get {
                return ResourceManager.GetString("GRADE_POINTS", resourceCulture);
            }
        }
        
        public static string GRADE_POSTED {
            get {
                return ResourceManager.GetString("GRADE_POSTED", resourceCulture);
            }
        }
        
        public static string GRADE_POSTING_FAILED {
            get {
                return ResourceManager.GetString("GRADE_POSTING_FAILED", resourceCulture);
            }
        }
        
        public static string GRADE_PROCESSING {
            get {
                return ResourceManager.GetString("GRADE_PROCESSING", resourceCulture);
            }
        }
        
        public static string GRADE_REMOVAL_FAILED {
            get {
                return ResourceManager.GetString("GRADE_REMOVAL_FAILED", resourceCulture);
            }
        }
        
        public static string GRADE_REMOVED {
            get {
                return ResourceManager.GetString("GRADE_REMOVED", resourceCulture);
            }
        }
        
        public static string GRADE_SCALE {
            get {
                return ResourceManager.GetString("GRADE_SCALE", resourceCulture);
            }
        }
        
        public static string GRADE_SCALE_CONFIGURATION {
            get {
                return ResourceManager.GetString("GRADE_SCALE_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string GRADE_SCALE_SAVED {
            get {
                return ResourceManager.GetString("GRADE_SCALE_SAVED", resourceCulture);
            }
        }
        
        public static string GRADE_SCALES {
            get {
                return ResourceManager.GetString("GRADE_SCALES", resourceCulture);
            }
        }
        
        public static string GRADED {
            get {
                return ResourceManager.GetString("GRADED", resourceCulture);
            }
        }
        
        public static string GRADELEVEL {
            get {
                return ResourceManager.GetString("GRADELEVEL", resourceCulture);
            }
        }
        
        public static string GRADELEVELID {
            get {
                return ResourceManager.GetString("GRADELEVELID", resourceCulture);
            }
        }
        
        public static string GRADES {
            get {
                return ResourceManager.GetString("GRADES", resourceCulture);
            }
        }
        
        public static string GRADES_RECORDING {
            get {
                return ResourceManager.GetString("GRADES_RECORDING", resourceCulture);
            }
        }
        
        public static string GRADES_TRACKING {
            get {
                return ResourceManager.GetString("GRADES_TRACKING", resourceCulture);
            }
        }
        
        public static string GRADES_TRACKING_GRADES {
            get {
                return ResourceManager.GetString("GRADES_TRACKING_GRADES", resourceCulture);
            }
        }
        
        public static string GRADING_METHOD {
            get {
                return ResourceManager.GetString("GRADING_METHOD", resourceCulture);
            }
        }
        
        public static string GRADING_REMINDER_DATE {
            get {
                return ResourceManager.GetString("GRADING_REMINDER_DATE", resourceCulture);
            }
        }
        
        public static string GRADING_TOOLS {
            get {
                return ResourceManager.GetString("GRADING_TOOLS", resourceCulture);
            }
        }
        
        public static string GRADUATE {
            get {
                return ResourceManager.GetString("GRADUATE", resourceCulture);
            }
        }
        
        public static string GRADUATE_CERTIFICATIONS {
            get {
                return ResourceManager.GetString("GRADUATE_CERTIFICATIONS", resourceCulture);
            }
        }
        
        public static string GRADUATE_EXAMS {
            get {
                return ResourceManager.GetString("GRADUATE_EXAMS", resourceCulture);
            }
        }
        
        public static string GRADUATE_INFO {
            get {
                return ResourceManager.GetString("GRADUATE_INFO", resourceCulture);
            }
        }
        
        public static string GRADUATE_OVERVIEW {
            get {
                return ResourceManager.GetString("GRADUATE_OVERVIEW", resourceCulture);
            }
        }
        
        public static string GRADUATE_PLACEMENTS {
            get {
                return ResourceManager.GetString("GRADUATE_PLACEMENTS", resourceCulture);
            }
        }
        
        public static string GRADUATE_SAVED {
            get {
                return ResourceManager.GetString("GRADUATE_SAVED", resourceCulture);
            }
        }
        
        public static string GRADUATED {
            get {
                return ResourceManager.GetString("GRADUATED", resourceCulture);
            }
        }
        
        public static string GRADUATED_STATUS {
            get {
                return ResourceManager.GetString("GRADUATED_STATUS", resourceCulture);
            }
        }
        
        public static string GRADUATES {
            get {
                return ResourceManager.GetString("GRADUATES", resourceCulture);
            }
        }
        
        public static string GRADUATION_DATE {
            get {
                return ResourceManager.GetString("GRADUATION_DATE", resourceCulture);
            }
        }
        
        public static string GRADUATION_HONOR_POLICY_CONFIGURATION {
            get {
                return ResourceManager.GetString("GRADUATION_HONOR_POLICY_CONFIGURATION", resourceCulture);
            }
        }
        
        public static string GRADUATION_HONORS_POLICIES {
            get {
                return ResourceManager.GetString("GRADUATION_HONORS_POLICIES", resourceCulture);
            }
        }
        
        public static string GRADUATION_HONORS_POLICY {
            get {
                return ResourceManager.GetString("GRADUATION_HONORS_POLICY", resourceCulture);
            }
        }
        
        public static string GRADUATION_PROCESSING {
            get {
                return ResourceManager.GetString("GRADUATION_PROCESSING", resourceCulture);
            }
        }
        
        public static string GRADUATION_PROCESSING_BATCH {
            get {
                return ResourceManager.GetString("GRADUATION_PROCESSING_BATCH", resourceCulture);
            }
        }
        
        public static string GRADUATION_PROCESSING_BATCH_CANCELED {
            get {
                return ResourceManager.GetString("GRADUATION_PROCESSING_BATCH_CANCELED", resourceCulture);
            }
        }
        
        public static string GRADUATION_PROCESSING_BATCH_MESSAGE {
            get {
                return ResourceManager.GetString("GRADUATION_PROCESSING_BATCH_MESSAGE", resourceCulture);
            }
        }
        
        public static string GRADUATION_PROCESSING_BATCH_POSTED {
            get {
                return ResourceManager.GetString("GRADUATION_PROCESSING_BATCH_POSTED", resourceCulture);
            }
        }
        
        public static string GRADUATION_PROCESSING_BATCH_UPDATED {
            get {
                return ResourceManager.GetString("GRADUATION_PROCESSING_BATCH_UPDATED", resourceCulture);
            }
        }
        
        public static string GRADUATION_PROCESSING_ITEM_UPDATED {
            get {
                return ResourceManager.GetString("GRADUATION_PROCESSING_ITEM_UPDATED", resourceCulture);
            }
        }
        
        public static string GRADUATION_PROCESSING_REEVALUATION_REQUEST_SUBMITTED {
            get {
                return ResourceManager.GetString("GRADUATION_PROCESSING_REEVALUATION_REQUEST_SUBMITTED", resourceCulture);
            }
        }
        
        public static string GRADUATION_PROCESSING_SELECTION {
            get {
                return ResourceManager.GetString("GRADUATION_PROCESSING_SELECTION", resourceCulture);
            }
        }
        
        public static string GRANT_ID {
            get {
                return ResourceManager.GetString("GRANT_ID", resourceCulture);
            }
        }
        
        public static string GRANT_NUMBER_DISBURSEMENTS {
            get {
                return ResourceManager.GetString("GRANT_NUMBER_DISBURSEMENTS", resourceCulture);
            }
        }
        
        public static string GRANTED_TO {
            get {
                return ResourceManager.GetString("GRANTED_TO", resourceCulture);
            }
        }
        
        public static string GRANTED_TO_NAME {
            get {
                return ResourceManager.GetString("GRANTED_TO_NAME", resourceCulture);
            }
        }
        
        public static string GRANTNUMBERDISBURSEMENTS {
            get {
                return ResourceManager.GetString("GRANTNUMBERDISBURSEMENTS", resourceCulture);
            }
        }
        
        public static string GRANTS {
            get {
                return ResourceManager.GetString("GRANTS", resourceCulture);
            }
        }
        
        public static string GREETING {
            get {
                return ResourceManager.GetString("GREETING", resourceCulture);
            }
        }
    }
}
