namespace WelreVio.Sis.WebApp.Shared {
    public partial class SharedResourceStrings {
        
        public static string MAKE_PAYMENT {
            get {
                return ResourceManager.GetString("MAKE_PAYMENT", resourceCulture);
            }
        }
        
        public static string MAKE_SURE_THE_CAMPUS_YOU_SELECTED_HAS_THE_OPEID {
            get {
                return ResourceManager.GetString("MAKE_SURE_THE_CAMPUS_YOU_SELECTED_HAS_THE_OPEID", resourceCulture);
            }
        }
        
        public static string MAKE_SURE_TO_CHOOSE_TRUE_IF_THIS_IS_A_VACATION_PERIOD {
            get {
                return ResourceManager.GetString("MAKE_SURE_TO_CHOOSE_TRUE_IF_THIS_IS_A_VACATION_PERIOD", resourceCulture);
            }
        }
        
        public static string MAKE_SURE_TO_CHOOSE_TRUE_IF_THIS_IS_A_VACATION_PERIOD__IF_THIS_IS_THE_CASE_STUDENTS_THAT_ARE_NOT_ENROLLED_WILL_NOT_BE_CONSIDERED_AS_WITHDRAWN_AND_WILL_MAINTAIN_THEIR_PREVIOUS_STATUS {
            get {
                return ResourceManager.GetString("MAKE_SURE_TO_CHOOSE_TRUE_IF_THIS_IS_A_VACATION_PERIOD._IF_THIS_IS_THE_CASE_STUDENTS" +
                        "_THAT_ARE_NOT_ENROLLED_WILL_NOT_BE_CONSIDERED_AS_WITHDRAWN_AND_WILL_MAINTAIN_THE" +
                        "IR_PREVIOUS_STATUS", resourceCulture);
            }
        }
        
        public static string MAKE_SURE_TO_CHOOSE_TRUE_IF_THIS_IS_A_VACATION_PERIOD_IF_THIS_IS_THE_CASE_STUDENTS_THAT_ARE_NOT_ENROLLED_WILL_NOT_BE_CONSIDERED_AS_WITHDRAWN_AND_WILL_MAINTAIN_THEIR_PREVIOUS_STATUS {
            get {
                return ResourceManager.GetString("MAKE_SURE_TO_CHOOSE_TRUE_IF_THIS_IS_A_VACATION_PERIOD.IF_THIS_IS_THE_CASE_STUDENTS" +
                        "_THAT_ARE_NOT_ENROLLED_WILL_NOT_BE_CONSIDERED_AS_WITHDRAWN_AND_WILL_MAINTAIN_THE" +
                        "IR_PREVIOUS_STATUS", resourceCulture);
            }
        }
        
        public static string MAKE_THIS_ADVISOR_PRIMARY_FOR_THIS_ADVISEMENT_AREA_FOR_ALL_RECORDS {
            get {
                return ResourceManager.GetString("MAKE_THIS_ADVISOR_PRIMARY_FOR_THIS_ADVISEMENT_AREA_FOR_ALL_RECORDS", resourceCulture);
            }
        }
        
        public static string MAKE_THIS_THE_DEFAULT_DASHBOARD {
            get {
                return ResourceManager.GetString("MAKE_THIS_THE_DEFAULT_DASHBOARD", resourceCulture);
            }
        }
        
        public static string MAKE_UP_DATE {
            get {
                return ResourceManager.GetString("MAKE_UP_DATE", resourceCulture);
            }
        }
        
        public static string MAKE_UP_UNITS {
            get {
                return ResourceManager.GetString("MAKE_UP_UNITS", resourceCulture);
            }
        }
        
        public static string MAKEUP {
            get {
                return ResourceManager.GetString("MAKEUP", resourceCulture);
            }
        }
        
        public static string MAKEUP_UNITS_CANNOT_BE_EMPTY {
            get {
                return ResourceManager.GetString("MAKEUP_UNITS_CANNOT_BE_EMPTY", resourceCulture);
            }
        }
        
        public static string MAKEUPATTENDANCESAVED {
            get {
                return ResourceManager.GetString("MAKEUPATTENDANCESAVED", resourceCulture);
            }
        }
        
        public static string MAKEUPUNIT {
            get {
                return ResourceManager.GetString("MAKEUPUNIT", resourceCulture);
            }
        }
        
        public static string MAKEUPUNITS {
            get {
                return ResourceManager.GetString("MAKEUPUNITS", resourceCulture);
            }
        }
        
        public static string MALE {
            get {
                return ResourceManager.GetString("MALE", resourceCulture);
            }
        }
        
        public static string MANAGE_DOCUMENT_REQUEST {
            get {
                return ResourceManager.GetString("MANAGE_DOCUMENT_REQUEST", resourceCulture);
            }
        }
        
        public static string MANUAL_MATCH {
            get {
                return ResourceManager.GetString("MANUAL_MATCH", resourceCulture);
            }
        }
        
        public static string MANUALLY_SELECT_THE_STUDENTS_FROM_THE_GRID {
            get {
                return ResourceManager.GetString("MANUALLY_SELECT_THE_STUDENTS_FROM_THE_GRID", resourceCulture);
            }
        }
        
        public static string MAPPING_SAVED {
            get {
                return ResourceManager.GetString("MAPPING_SAVED", resourceCulture);
            }
        }
        
        public static string MAPPING_TYPE {
            get {
                return ResourceManager.GetString("MAPPING_TYPE", resourceCulture);
            }
        }
        
        public static string MAPPINGS {
            get {
                return ResourceManager.GetString("MAPPINGS", resourceCulture);
            }
        }
        
        public static string MAPS_TO {
            get {
                return ResourceManager.GetString("MAPS_TO", resourceCulture);
            }
        }
        
        public static string MAPS_TO_COURSE {
            get {
                return ResourceManager.GetString("MAPS_TO_COURSE", resourceCulture);
            }
        }
        
        public static string MARITAL_STATUS {
            get {
                return ResourceManager.GetString("MARITAL_STATUS", resourceCulture);
            }
        }
        
        public static string MARITAL_STATUS_CODE {
            get {
                return ResourceManager.GetString("MARITAL_STATUS_CODE", resourceCulture);
            }
        }
        
        public static string MARITAL_STATUSES {
            get {
                return ResourceManager.GetString("MARITAL_STATUSES", resourceCulture);
            }
        }
        
        public static string MARK_AS_READ {
            get {
                return ResourceManager.GetString("MARK_AS_READ", resourceCulture);
            }
        }
        
        public static string MASTER_S_DEGREE {
            get {
                return ResourceManager.GetString("MASTER_S_DEGREE", resourceCulture);
            }
        }
        
        public static string MATCH {
            get {
                return ResourceManager.GetString("MATCH", resourceCulture);
            }
        }
        
        public static string MATCHES {
            get {
                return ResourceManager.GetString("MATCHES", resourceCulture);
            }
        }
        
        public static string MATCHING_CRITERIA {
            get {
                return ResourceManager.GetString("MATCHING_CRITERIA", resourceCulture);
            }
        }
        
        public static string MAX {
            get {
                return ResourceManager.GetString("MAX", resourceCulture);
            }
        }

        public static string MAX_CLOCK_HOURS {
            get {
                return ResourceManager.GetString("MAX_CLOCK_HOURS", resourceCulture);
            }
        }
        
        public static string MAX_CONTINUING_EDUCATION_UNITS {
            get {
                return ResourceManager.GetString("MAX_CONTINUING_EDUCATION_UNITS", resourceCulture);
            }
        }
        
        public static string MAX_CREDIT_HOURS {
            get {
                return ResourceManager.GetString("MAX_CREDIT_HOURS", resourceCulture);
            }
        }
        
        public static string MAX_CREDITS_REMAINING {
            get {
                return ResourceManager.GetString("MAX_CREDITS_REMAINING", resourceCulture);
            }
        }
        
        public static string MAX_HOURS_REMAINING {
            get {
                return ResourceManager.GetString("MAX_HOURS_REMAINING", resourceCulture);
            }
        }
        
        public static string MAX_LATE_FEE {
            get {
                return ResourceManager.GetString("MAX_LATE_FEE", resourceCulture);
            }
        }
        
        public static string MAX_STUDENTS {
            get {
                return ResourceManager.GetString("MAX_STUDENTS", resourceCulture);
            }
        }
        
        public static string MAX_UNITS {
            get {
                return ResourceManager.GetString("MAX_UNITS", resourceCulture);
            }
        }
        
        public static string MAX_VALUE {
            get {
                return ResourceManager.GetString("MAX_VALUE", resourceCulture);
            }
        }
        
        public static string MAX_VALUE_MUST_BE_10_DIGITS {
            get {
                return ResourceManager.GetString("MAX_VALUE_MUST_BE_10_DIGITS", resourceCulture);
            }
        }
        
        public static string MAX_VALUE_MUST_BE_6_DIGITS {
            get {
                return ResourceManager.GetString("MAX_VALUE_MUST_BE_6_DIGITS", resourceCulture);
            }
        }
        
        public static string MAX_VALUE_MUST_BE_7_DIGITS {
            get {
                return ResourceManager.GetString("MAX_VALUE_MUST_BE_7_DIGITS", resourceCulture);
            }
        }
        
        public static string MAX_VALUE_MUST_BE_8_DIGITS {
            get {
                return ResourceManager.GetString("MAX_VALUE_MUST_BE_8_DIGITS", resourceCulture);
            }
        }
        
        public static string MAX_VALUE_MUST_BE_9_DIGITS {
            get {
                return ResourceManager.GetString("MAX_VALUE_MUST_BE_9_DIGITS", resourceCulture);
            }
        }
        
        public static string MAXIMUM {
            get {
                return ResourceManager.GetString("MAXIMUM", resourceCulture);
            }
        }
        
        public static string MAXIMUM_ATTEMPTS {
            get {
                return ResourceManager.GetString("MAXIMUM_ATTEMPTS", resourceCulture);
            }
        }
        
        public static string MAXIMUM_ATTENDANCE_VALUE {
            get {
                return ResourceManager.GetString("MAXIMUM_ATTENDANCE_VALUE", resourceCulture);
            }
        }
        
        public static string MAXIMUM_AUDIT_STUDENTS {
            get {
                return ResourceManager.GetString("MAXIMUM_AUDIT_STUDENTS", resourceCulture);
            }
        }
        
        public static string MAXIMUM_GPA {
            get {
                return ResourceManager.GetString("MAXIMUM_GPA", resourceCulture);
            }
        }
        
        public static string MAXIMUM_GRADE_LEVEL {
            get {
                return ResourceManager.GetString("MAXIMUM_GRADE_LEVEL", resourceCulture);
            }
        }
        
        public static string MAXIMUM_HOURS {
            get {
                return ResourceManager.GetString("MAXIMUM_HOURS", resourceCulture);
            }
        }
        
        public static string MAXIMUM_HOURS_COMPLETE_TO_INCLUDE_IN_EVAL {
            get {
                return ResourceManager.GetString("MAXIMUM_HOURS_COMPLETE_TO_INCLUDE_IN_EVAL", resourceCulture);
            }
        }
        
        public static string MAXIMUM_PERCENT_ATTENDED {
            get {
                return ResourceManager.GetString("MAXIMUM_PERCENT_ATTENDED", resourceCulture);
            }
        }
        
        public static string MAXIMUM_RETAKES {
            get {
                return ResourceManager.GetString("MAXIMUM_RETAKES", resourceCulture);
            }
        }
        
        public static string MAXIMUM_SCORE {
            get {
                return ResourceManager.GetString("MAXIMUM_SCORE", resourceCulture);
            }
        }
        
        public static string MAXIMUM_SIZE {
            get {
                return ResourceManager.GetString("MAXIMUM_SIZE", resourceCulture);
            }
        }
        
        public static string MAXIMUM_STUDENT_START_DATE {
            get {
                return ResourceManager.GetString("MAXIMUM_STUDENT_START_DATE", resourceCulture);
            }
        }
        
        public static string MAXIMUM_STUDENTS {
            get {
                return ResourceManager.GetString("MAXIMUM_STUDENTS", resourceCulture);
            }
        }
        
        public static string MAXIMUM_TIME_FRAME {
            get {
                return ResourceManager.GetString("MAXIMUM_TIME_FRAME", resourceCulture);
            }
        }
        
        public static string MAXIMUM_TIME_FRAME_TO_COMPLETE_PROGRAM {
            get {
                return ResourceManager.GetString("MAXIMUM_TIME_FRAME_TO_COMPLETE_PROGRAM", resourceCulture);
            }
        }
        
        public static string MAXIMUM_VALUE_FOR_THIS_MODULE_IS {
            get {
                return ResourceManager.GetString("MAXIMUM_VALUE_FOR_THIS_MODULE_IS", resourceCulture);
            }
        }
        
        public static string MAXIMUM_WORDS {
            get {
                return ResourceManager.GetString("MAXIMUM_WORDS", resourceCulture);
            }
        }
        
        public static string MAXIMUMAWARDAMOUNT {
            get {
                return ResourceManager.GetString("MAXIMUMAWARDAMOUNT", resourceCulture);
            }
        }
        
        public static string MEAL_PLAN {
            get {
                return ResourceManager.GetString("MEAL_PLAN", resourceCulture);
            }
        }
        
        public static string MEANS_PADDING_WITH_ZEROS_E_G_WHEN_THE_NEXT_ID_IS_WOULD_PRODUCE_A {
            get {
                return ResourceManager.GetString("MEANS_PADDING_WITH_ZEROS_E_G_WHEN_THE_NEXT_ID_IS_WOULD_PRODUCE_A", resourceCulture);
            }
        }
        
        public static string MEDIUM {
            get {
                return ResourceManager.GetString("MEDIUM", resourceCulture);
            }
        }
        
        public static string MEETING {
            get {
                return ResourceManager.GetString("MEETING", resourceCulture);
            }
        }
        
        public static string MEETING_TIMES {
            get {
                return ResourceManager.GetString("MEETING_TIMES", resourceCulture);
            }
        }
        
        public static string MEETING_TYPE {
            get {
                return ResourceManager.GetString("MEETING_TYPE", resourceCulture);
            }
        }
        
        public static string MEN {
            get {
                return ResourceManager.GetString("MEN", resourceCulture);
            }
        }
        
        public static string MENU_BACKGROUND_COLOR {
            get {
                return ResourceManager.GetString("MENU_BACKGROUND_COLOR", resourceCulture);
            }
        }
        
        public static string MENU_TEXT {
            get {
                return ResourceManager.GetString("MENU_TEXT", resourceCulture);
            }
        }
        
        public static string MERGE_COMPLETED {
            get {
                return ResourceManager.GetString("MERGE_COMPLETED", resourceCulture);
            }
        }
        
        public static string MERGE_DIRECTION {
            get {
                return ResourceManager.GetString("MERGE_DIRECTION", resourceCulture);
            }
        }
        
        public static string MERGE_DIRECTION_EXPLANATION {
            get {
                return ResourceManager.GetString("MERGE_DIRECTION_EXPLANATION", resourceCulture);
            }
        }
        
        public static string MERGE_DIRECTION_INSTRUCTIONS {
            get {
                return ResourceManager.GetString("MERGE_DIRECTION_INSTRUCTIONS", resourceCulture);
            }
        }
        
        public static string MERGE_DIRECTION_LEFT {
            get {
                return ResourceManager.GetString("MERGE_DIRECTION_LEFT", resourceCulture);
            }
        }
        
        public static string MERGE_DIRECTION_RIGHT {
            get {
                return ResourceManager.GetString("MERGE_DIRECTION_RIGHT", resourceCulture);
            }
        }
        
        public static string MERGE_ERR_SAME_STUD {
            get {
                return ResourceManager.GetString("MERGE_ERR_SAME_STUD", resourceCulture);
            }
        }
        
        public static string MERGE_FAILED {
            get {
                return ResourceManager.GetString("MERGE_FAILED", resourceCulture);
            }
        }
        
        public static string MERGE_FIELDS {
            get {
                return ResourceManager.GetString("MERGE_FIELDS", resourceCulture);
            }
        }
        
        public static string MERGE_SCOPE {
            get {
                return ResourceManager.GetString("MERGE_SCOPE", resourceCulture);
            }
        }
        
        public static string MERGE_SCOPE_ALL {
            get {
                return ResourceManager.GetString("MERGE_SCOPE_ALL", resourceCulture);
            }
        }
        
        public static string MERGE_SCOPE_CURRENT {
            get {
                return ResourceManager.GetString("MERGE_SCOPE_CURRENT", resourceCulture);
            }
        }
        
        public static string MERGE_SCOPE_EXPLANATION_ALL {
            get {
                return ResourceManager.GetString("MERGE_SCOPE_EXPLANATION_ALL", resourceCulture);
            }
        }
        
        public static string MERGE_SCOPE_EXPLANATION_CURRENT {
            get {
                return ResourceManager.GetString("MERGE_SCOPE_EXPLANATION_CURRENT", resourceCulture);
            }
        }
        
        public static string MERGE_SCOPE_INSTRUCTIONS {
            get {
                return ResourceManager.GetString("MERGE_SCOPE_INSTRUCTIONS", resourceCulture);
            }
        }
        
        public static string MERITBASED {
            get {
                return ResourceManager.GetString("MERITBASED", resourceCulture);
            }
        }
        
        public static string MESSAGE {
            get {
                return ResourceManager.GetString("MESSAGE", resourceCulture);
            }
        }
        
        public static string MESSAGE_BODY {
            get {
                return ResourceManager.GetString("MESSAGE_BODY", resourceCulture);
            }
        }
        
        public static string MESSAGE_FROM {
            get {
                return ResourceManager.GetString("MESSAGE_FROM", resourceCulture);
            }
        }
        
        public static string MESSAGE_HEADER {
            get {
                return ResourceManager.GetString("MESSAGE_HEADER", resourceCulture);
            }
        }
        
        public static string MESSAGE_SENT {
            get {
                return ResourceManager.GetString("MESSAGE_SENT", resourceCulture);
            }
        }
        
        public static string MESSAGE_TEXT {
            get {
                return ResourceManager.GetString("MESSAGE_TEXT", resourceCulture);
            }
        }
        
        public static string MESSAGE_TO_SEND {
            get {
                return ResourceManager.GetString("MESSAGE_TO_SEND", resourceCulture);
            }
        }
        
        public static string MESSAGE_TYPE {
            get {
                return ResourceManager.GetString("MESSAGE_TYPE", resourceCulture);
            }
        }
        
        public static string MESSAGE_WILL_SHOW_ON_STUDENT_PORTAL_UNDER_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("MESSAGE_WILL_SHOW_ON_STUDENT_PORTAL_UNDER_NOTIFICATIONS", resourceCulture);
            }
        }
        
        public static string MESSAGES {
            get {
                return ResourceManager.GetString("MESSAGES", resourceCulture);
            }
        }
        
        public static string MESSAGES_FROM_STUDENT {
            get {
                return ResourceManager.GetString("MESSAGES_FROM_STUDENT", resourceCulture);
            }
        }
        
        public static string MESSAGES_POSTED_HERE_CAN_BE_READ_AND_REPLIES_MAY_BE_SENT_BY_YOUR_ADVISOR_OR_OTHER_AUTHORIZED_STAFF_OR_FACULTY_MEMBER {
            get {
                return ResourceManager.GetString("MESSAGES_POSTED_HERE_CAN_BE_READ_AND_REPLIES_MAY_BE_SENT_BY_YOUR_ADVISOR_OR_OTHER_" +
                        "AUTHORIZED_STAFF_OR_FACULTY_MEMBER", resourceCulture);
            }
        }
        
        public static string METHOD {
            get {
                return ResourceManager.GetString("METHOD", resourceCulture);
            }
        }
        
        public static string METHOD_DETAILS {
            get {
                return ResourceManager.GetString("METHOD_DETAILS", resourceCulture);
            }
        }
        
        public static string MID_TERM_GRADES {
            get {
                return ResourceManager.GetString("MID_TERM_GRADES", resourceCulture);
            }
        }
        
        public static string MID_TERM_NUMERIC_GRADE {
            get {
                return ResourceManager.GetString("MID_TERM_NUMERIC_GRADE", resourceCulture);
            }
        }
        
        public static string MIDDLE_INITIAL {
            get {
                return ResourceManager.GetString("MIDDLE_INITIAL", resourceCulture);
            }
        }
        
        public static string MIDDLE_NAME {
            get {
                return ResourceManager.GetString("MIDDLE_NAME", resourceCulture);
            }
        }
        
        public static string MIDTERM_DATE_GRADE_POSTED {
            get {
                return ResourceManager.GetString("MIDTERM_DATE_GRADE_POSTED", resourceCulture);
            }
        }
        
        public static string MIDTERM_GRADE_COMMENTS {
            get {
                return ResourceManager.GetString("MIDTERM_GRADE_COMMENTS", resourceCulture);
            }
        }
        
        public static string MIDTERM_LETTER_GRADE {
            get {
                return ResourceManager.GetString("MIDTERM_LETTER_GRADE", resourceCulture);
            }
        }
        
        public static string MIDTERM_LETTER_GRADE_CODE {
            get {
                return ResourceManager.GetString("MIDTERM_LETTER_GRADE_CODE", resourceCulture);
            }
        }
        
        public static string MIDTERM_REPORT_CARD {
            get {
                return ResourceManager.GetString("MIDTERM_REPORT_CARD", resourceCulture);
            }
        }
        
        public static string MILITARY_SERVICE {
            get {
                return ResourceManager.GetString("MILITARY_SERVICE", resourceCulture);
            }
        }
        
        public static string MILITARY_TYPE {
            get {
                return ResourceManager.GetString("MILITARY_TYPE", resourceCulture);
            }
        }
        
        public static string MILITARY_TYPE_CODE {
            get {
                return ResourceManager.GetString("MILITARY_TYPE_CODE", resourceCulture);
            }
        }
        
        public static string MIN {
            get {
                return ResourceManager.GetString("MIN", resourceCulture);
            }
        }

        public static string MIN_CLOCK_HOURS {
            get {
                return ResourceManager.GetString("MIN_CLOCK_HOURS", resourceCulture);
            }
        }
        
        public static string MIN_CONTINUING_EDUCATION_UNITS {
            get {
                return ResourceManager.GetString("MIN_CONTINUING_EDUCATION_UNITS", resourceCulture);
            }
        }
        
        public static string MIN_CREDIT_HOURS {
            get {
                return ResourceManager.GetString("MIN_CREDIT_HOURS", resourceCulture);
            }
        }
        
        public static string MIN_CREDITS_COMPLETE {
            get {
                return ResourceManager.GetString("MIN_CREDITS_COMPLETE", resourceCulture);
            }
        }
        
        public static string MIN_GPA {
            get {
                return ResourceManager.GetString("MIN_GPA", resourceCulture);
            }
        }
        
        public static string MIN_GRADE_LEVEL {
            get {
                return ResourceManager.GetString("MIN_GRADE_LEVEL", resourceCulture);
            }
        }
        
        public static string MIN_HOURS_COMPLETE {
            get {
                return ResourceManager.GetString("MIN_HOURS_COMPLETE", resourceCulture);
            }
        }
        
        public static string MIN_LATE_FEE {
            get {
                return ResourceManager.GetString("MIN_LATE_FEE", resourceCulture);
            }
        }

        public static string MIN_STUDENTS {
            get {
                return ResourceManager.GetString("MIN_STUDENTS", resourceCulture);
            }
        }
        
        public static string MIN_VALUE_MUST_BE_10_DIGITS {
            get {
                return ResourceManager.GetString("MIN_VALUE_MUST_BE_10_DIGITS", resourceCulture);
            }
        }
        
        public static string MIN_VALUE_MUST_BE_6_DIGITS {
            get {
                return ResourceManager.GetString("MIN_VALUE_MUST_BE_6_DIGITS", resourceCulture);
            }
        }
        
        public static string MIN_VALUE_MUST_BE_7_DIGITS {
            get {
                return ResourceManager.GetString("MIN_VALUE_MUST_BE_7_DIGITS", resourceCulture);
            }
        }
        
        public static string MIN_VALUE_MUST_BE_8_DIGITS {
            get {
                return ResourceManager.GetString("MIN_VALUE_MUST_BE_8_DIGITS", resourceCulture);
            }
        }
        
        public static string MIN_VALUE_MUST_BE_9_DIGITS {
            get {
                return ResourceManager.GetString("MIN_VALUE_MUST_BE_9_DIGITS", resourceCulture);
            }
        }
        
        public static string MIN_VALUE_MUST_BE_LESS_THAN_MAX_VALUE {
            get {
                return ResourceManager.GetString("MIN_VALUE_MUST_BE_LESS_THAN_MAX_VALUE", resourceCulture);
            }
        }

        public static string MINIMUM {
            get {
                return ResourceManager.GetString("MINIMUM", resourceCulture);
            }
        }
        
        public static string MINIMUM_CREDITS_COMPLETE {
            get {
                return ResourceManager.GetString("MINIMUM_CREDITS_COMPLETE", resourceCulture);
            }
        }
        
        public static string MINIMUM_ENROLLMENT {
            get {
                return ResourceManager.GetString("MINIMUM_ENROLLMENT", resourceCulture);
            }
        }
        
        public static string MINIMUM_FULL_TIME {
            get {
                return ResourceManager.GetString("MINIMUM_FULL_TIME", resourceCulture);
            }
        }
        
        public static string MINIMUM_GPA {
            get {
                return ResourceManager.GetString("MINIMUM_GPA", resourceCulture);
            }
        }
        
        public static string MINIMUM_GRADE {
            get {
                return ResourceManager.GetString("MINIMUM_GRADE", resourceCulture);
            }
        }
        
        public static string MINIMUM_GRADE_LEVEL {
            get {
                return ResourceManager.GetString("MINIMUM_GRADE_LEVEL", resourceCulture);
            }
        }
        
        public static string MINIMUM_HALF_TIME {
            get {
                return ResourceManager.GetString("MINIMUM_HALF_TIME", resourceCulture);
            }
        }
        
        public static string MINIMUM_HOURS {
            get {
                return ResourceManager.GetString("MINIMUM_HOURS", resourceCulture);
            }
        }
        
        public static string MINIMUM_HOURS_COMPLETE {
            get {
                return ResourceManager.GetString("MINIMUM_HOURS_COMPLETE", resourceCulture);
            }
        }
        
        public static string MINIMUM_HOURS_COMPLETE_TO_INCLUDE_IN_EVAL {
            get {
                return ResourceManager.GetString("MINIMUM_HOURS_COMPLETE_TO_INCLUDE_IN_EVAL", resourceCulture);
            }
        }
        
        public static string MINIMUM_INSTITUTION_HOURS {
            get {
                return ResourceManager.GetString("MINIMUM_INSTITUTION_HOURS", resourceCulture);
            }
        }
        
        public static string MINIMUM_LETTER_GRADE {
            get {
                return ResourceManager.GetString("MINIMUM_LETTER_GRADE", resourceCulture);
            }
        }

        public static string MINIMUM_MET {
            get {
                return ResourceManager.GetString("MINIMUM_MET", resourceCulture);
            }
        }
        
        public static string MINIMUM_NUMBER_OF_TERMS {
            get {
                return ResourceManager.GetString("MINIMUM_NUMBER_OF_TERMS", resourceCulture);
            }
        }
        
        public static string MINIMUM_NUMBER_OF_TERMS_ATTENDED_ATTENDING {
            get {
                return ResourceManager.GetString("MINIMUM_NUMBER_OF_TERMS_ATTENDED_ATTENDING", resourceCulture);
            }
        }
        
        public static string MINIMUM_NUMBER_REVIEWERS {
            get {
                return ResourceManager.GetString("MINIMUM_NUMBER_REVIEWERS", resourceCulture);
            }
        }
        
        public static string MINIMUM_NUMERIC_GRADE {
            get {
                return ResourceManager.GetString("MINIMUM_NUMERIC_GRADE", resourceCulture);
            }
        }
        
        public static string MINIMUM_PERCENT_ATTENDED {
            get {
                return ResourceManager.GetString("MINIMUM_PERCENT_ATTENDED", resourceCulture);
            }
        }
        
        public static string MINIMUM_PERCENTAGE {
            get {
                return ResourceManager.GetString("MINIMUM_PERCENTAGE", resourceCulture);
            }
        }
        
        public static string MINIMUM_SCORE {
            get {
                return ResourceManager.GetString("MINIMUM_SCORE", resourceCulture);
            }
        }
        
        public static string MINIMUM_STUDENT_START_DATE {
            get {
                return ResourceManager.GetString("MINIMUM_STUDENT_START_DATE", resourceCulture);
            }
        }
        
        public static string MINIMUM_STUDENTS {
            get {
                return ResourceManager.GetString("MINIMUM_STUDENTS", resourceCulture);
            }
        }
        
        public static string MINIMUM_TIME {
            get {
                return ResourceManager.GetString("MINIMUM_TIME", resourceCulture);
            }
        }
        
        public static string MINIMUMAWARDAMOUNT {
            get {
                return ResourceManager.GetString("MINIMUMAWARDAMOUNT", resourceCulture);
            }
        }
        
        public static string MINOR {
            get {
                return ResourceManager.GetString("MINOR", resourceCulture);
            }
        }
        
        public static string MINUTES {
            get {
                return ResourceManager.GetString("MINUTES", resourceCulture);
            }
        }
        
        public static string MISCELLANEOUS_RECEIPT {
            get {
                return ResourceManager.GetString("MISCELLANEOUS_RECEIPT", resourceCulture);
            }
        }
        
        public static string MISCELLANEOUS_RECEIPTS {
            get {
                return ResourceManager.GetString("MISCELLANEOUS_RECEIPTS", resourceCulture);
            }
        }
        
        public static string MISSING_ACCOUNTS {
            get {
                return ResourceManager.GetString("MISSING_ACCOUNTS", resourceCulture);
            }
        }
        
        public static string MOBILE_NUMBER {
            get {
                return ResourceManager.GetString("MOBILE_NUMBER", resourceCulture);
            }
        }
        
        public static string MOBILE_NUMBER_FOR_TEXTS {
            get {
                return ResourceManager.GetString("MOBILE_NUMBER_FOR_TEXTS", resourceCulture);
            }
        }
        
        public static string MOBILE_PHONE {
            get {
                return ResourceManager.GetString("MOBILE_PHONE", resourceCulture);
            }
        }
        
        public static string MODULE_NAME {
            get {
                return ResourceManager.GetString("MODULE_NAME", resourceCulture);
            }
        }
        
        public static string MODULES {
            get {
                return ResourceManager.GetString("MODULES", resourceCulture);
            }
        }
        
        public static string MON {
            get {
                return ResourceManager.GetString("MON", resourceCulture);
            }
        }
        
        public static string MONDAY {
            get {
                return ResourceManager.GetString("MONDAY", resourceCulture);
            }
        }
        
        public static string MONTH {
            get {
                return ResourceManager.GetString("MONTH", resourceCulture);
            }
        }
        
        public static string MONTHLY {
            get {
                return ResourceManager.GetString("MONTHLY", resourceCulture);
            }
        }
        
        public static string MONTHS {
            get {
                return ResourceManager.GetString("MONTHS", resourceCulture);
            }
        }
        
        public static string MonthsInProgram {
            get {
                return ResourceManager.GetString("MonthsInProgram", resourceCulture);
            }
        }
        
        public static string MORE {
            get {
                return ResourceManager.GetString("MORE", resourceCulture);
            }
        }
        
        public static string MORE_DETAILS {
            get {
                return ResourceManager.GetString("MORE_DETAILS", resourceCulture);
            }
        }
        
        public static string MOST_RECENT_YEAR {
            get {
                return ResourceManager.GetString("MOST_RECENT_YEAR", resourceCulture);
            }
        }
        
        public static string MOVE_IN_OUT_REPORTS {
            get {
                return ResourceManager.GetString("MOVE_IN_OUT_REPORTS", resourceCulture);
            }
        }
        
        public static string MOVE_OPEID {
            get {
                return ResourceManager.GetString("MOVE_OPEID", resourceCulture);
            }
        }
        
        public static string MULTIPLE {
            get {
                return ResourceManager.GetString("MULTIPLE", resourceCulture);
            }
        }
        
        public static string MULTIPLE_ENROLLMENT_RECORDS {
            get {
                return ResourceManager.GetString("MULTIPLE_ENROLLMENT_RECORDS", resourceCulture);
            }
        }
        
        public static string MULTIPLE_ENROLLMENTS {
            get {
                return ResourceManager.GetString("MULTIPLE_ENROLLMENTS", resourceCulture);
            }
        }
        
        public static string MUNICIPALITIES {
            get {
                return ResourceManager.GetString("MUNICIPALITIES", resourceCulture);
            }
        }
        
        public static string MUNICIPALITIES_OF {
            get {
                return ResourceManager.GetString("MUNICIPALITIES_OF", resourceCulture);
            }
        }
    }
}
