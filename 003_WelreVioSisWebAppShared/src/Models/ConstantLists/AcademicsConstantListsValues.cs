/*
 * Fixed code strings for academic lookups: special-program codes, hold-process names, attendance
 * marks and enrollment levels. Nothing here computes anything; callers compare stored or submitted
 * codes against these fields.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ConstantLists
{
    public static class AcademicsConstantListsValues
    {
        /// <summary>
        /// Special-program codes are const, so their values are copied into calling assemblies at
        /// build time, and a change needs those callers rebuilt.
        /// </summary>
        public const string SpecialProgram_Code_SpecialAdmissionAssociateDegreeProgram = "A";
        public const string SpecialProgram_Code_BachelorsDegreeCompletionProgram = "B";
        public const string SpecialProgram_Code_NotApplicable = "N";
        public const string SpecialProgram_Code_PreparatoryCourseworkGraduateProfessional = "P";
        public const string SpecialProgram_Code_NonCredentialTeacherCertification = "T";
        public const string SpecialProgram_Code_PreparatoryCoursework = "U";

        /// <summary>
        /// The groups from here down are static fields, not const, so they cannot appear in switch
        /// case labels or attribute arguments.
        /// </summary>
        public static string HoldProcesses_Code_Registration = "Registration";
        public static string HoldProcesses_Code_Completion = "Completion";
        public static string HoldProcesses_Code_Enrollment = "Enrollment";
        public static string HoldProcesses_Code_StudentPortalLogin = "Student Portal Login";
        public static string HoldProcesses_Code_OfficialTranscript = "OFFICIALTRANSCRIPT";

        public static string AttendanceOptions_Code_Present = "P";
        public static string AttendanceOptions_Code_Absent = "A";
        public static string AttendanceOptions_Code_Partial = "T";
        /// <summary>
        /// Unposted is the four-letter text NULL, not a null reference, so a null attendance value
        /// does not equal it.
        /// </summary>
        public static string AttendanceOptions_Code_Unposted = "NULL";

        public static string EnrollmentLevel_Code_None = "N";
        public static string EnrollmentLevel_Code_FullTime = "F";
        public static string EnrollmentLevel_Code_HalfTime = "H";
        public static string EnrollmentLevel_Code_ThreeQuarters = "Q";
        public static string EnrollmentLevel_Code_LessThanHalf = "L";
    }
}
