using WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR;
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.ClearingHouse
{
    /// <summary>
    /// One student row in the submission; each letter prefix names its spreadsheet column.
    /// </summary>
    public class ClearingHouseReportStudentModel
    {
        public int Id { get; set; }
        public int ClearingHouseReportId { get; set; }
        public int PersonId { get; set; }
        public int StudentId { get; set; }
        /// <summary>
        /// True when the student has more than one enrollment; ProgramData then holds one entry per
        /// program.
        /// </summary>
        public bool HasMultipleEnrollments { get; set; }

        /// <summary>
        /// A - Record type
        /// </summary>
        public string A_RecordType { get; set; }

        /// <summary>
        /// B - Student SSN
        /// </summary>
        public string B_StudentSSN { get; set; }

        /// <summary>
        /// C - First name
        /// </summary>
        public string C_FirstName { get; set; }

        /// <summary>
        /// D - Middle Initial
        /// </summary>
        public string D_MiddleInitial { get; set; }

        /// <summary>
        /// E - Last name
        /// </summary>
        public string? E_LastName { get; set; }

        /// <summary>
        /// F - Name suffix
        /// </summary>
        public string? F_NameSuffix { get; set; }

        /// <summary>
        /// G - Previous SSN
        /// </summary>
        public string? G_PreviousSSN { get; set; }

        /// <summary>
        /// I - Enrollment status
        /// </summary>
        public string I_EnrollmentStatus { get; set; }

        /// <summary>
        /// J - Status start date
        /// </summary>
        public DateOnly J_StatusStartDate { get; set; }

        /// <summary>
        /// K - Street Line 1
        /// </summary>
        public string? K_StreetLine1 { get; set; }

        /// <summary>
        /// L - Street Line 2
        /// </summary>
        public string? L_StreetLine2 { get; set; }

        /// <summary>
        /// M - City
        /// </summary>
        public string? M_City { get; set; }

        /// <summary>
        /// N - State
        /// </summary>
        public string? N_State { get; set; }

        /// <summary>
        /// O - Zip
        /// </summary>
        public string? O_Zip { get; set; }

        /// <summary>
        /// P - Country
        /// </summary>
        public string? P_Country { get; set; }

        /// <summary>
        /// Q - Anticipated Graduation Date
        /// </summary>
        public DateOnly? Q_AnticipatedGraduationDate { get; set; }

        /// <summary>
        /// R - Date of BIrth
        /// </summary>
        public DateOnly? R_DateOfBirth { get; set; }

        /// <summary>
        /// S - Term Begin Date
        /// </summary>
        public DateOnly? S_TermBeginDate { get; set; }

        /// <summary>
        /// T - Term End Date
        /// </summary>
        public DateOnly? T_TermEndDate { get; set; }

        /// <summary>
        /// V - Directory Block Indicator
        /// </summary>
        public string? V_DirectoryBlockIndicator { get; set; }

        /// <summary>
        /// AA - Class Credential Information
        /// </summary>
        public string? AA_ClassCredential { get; set; }

        /// <summary>
        /// AC - Degree Seeking
        /// </summary>
        public string? AC_DegreeSeeking { get; set; }

        /// <summary>
        /// AE - Sex for Reporting
        /// </summary>
        public string? AE_SexForReporting { get; set; }

        /// <summary>
        /// AF - Race and Ethnicity
        /// </summary>
        public string? AF_RaceEthnicity { get; set; }

        /// <summary>
        /// AG - College Student ID
        /// </summary>
        public string? AG_CollegeStudentID { get; set; }

        /// <summary>
        /// AI - Email Address
        /// </summary>
        public string? AI_Email { get; set; }

        /// <summary>
        /// AK - Middle Name
        /// </summary>
        public string? AK_MiddleName { get; set; }
        
        /// <summary>
        /// AP - Citizenship Flag
        /// </summary>
        public string? AP_CitizenshipFlag { get; set; }

        /// <summary>
        /// AQ - Student Phone Type
        /// </summary>
        public string? AQ_StudentPhoneType { get; set; }

        /// <summary>
        /// AR - Preferred Phone Nunber Flag
        /// </summary>
        public string? AR_PreferredPhoneNumberFlag { get; set; }

        /// <summary>
        /// AT - Student Phone Number
        /// </summary>
        public string? AT_StudentPhoneNumber { get; set; }

        /// <summary>
        /// AU - Move To OPEID
        /// </summary>
        public string? AU_MoveToOPEID { get; set; }
        //AV - Program IndicatorN
        public string AV_ProgramIndicator { get; set; }
        /// <summary>
        /// Read from ProgramDataJsonString; both forms describe the same program rows.
        /// </summary>
        public List<ClearinghouseProgramJsonModel>? ProgramData { get; set; }
        /// <summary>
        /// Serialized form of ProgramData for storage.
        /// </summary>
        public string? ProgramDataJsonString { get; set; }
    }

    /// <summary>
    /// One program entry for a student, covering columns AW to BF.
    /// </summary>
    public class ClearinghouseProgramJsonModel
    {
        public int ClearingHouseReportStudentId { get; set; }
        public int Id { get; set; }
        public int ProgramId { get; set; }
        public string? ProgramName { get; set; }
        public int StudentId { get; set; }
        /// <summary>
        /// AW - Program CIP Code
        /// </summary>
        public string? ProgramCipCode { get; set; }

        /// <summary>
        /// AX - CIP Year
        /// </summary>
        public string? CIPYear { get; set; }

        /// <summary>
        /// AY - Program Credential Level
        /// </summary>
        public string? ProgramCredentialLevel { get; set; }

        /// <summary>
        /// AZ - Published Program LengthN
        /// </summary>
        public string? PublishedProgramLength { get; set; }

        /// <summary>
        /// BA - Published Program Length Measurement
        /// </summary>
        public string? PublishedProgramLengthMeasurement { get; set; }

        /// <summary>
        /// BB - Weeks in Program's Title IV Academic YearN
        /// </summary>
        public string? WeeksProgramTitleIVAcademicYear { get; set; }

        /// <summary>
        /// BC - Program Begin Date
        /// </summary>
        public string? ProgramBeginDate { get; set; }

        /// <summary>
        /// BD - Special Program Indicator
        /// </summary>
        public string? SpecialProgramIndicator { get; set; }

        /// <summary>
        /// BE - Program Enrollment Status
        /// </summary>
        public string? ProgramEnrollmentStatus { get; set; }

        /// <summary>
        /// BF - Program Enrollment Status Effective Date
        /// </summary>
        public string? ProgramEnrollmentStatusEffectiveDate { get; set; }
    }
    /// <summary>
    /// Returns a generated file as text in OutputDocument.
    /// </summary>
    public class GenericDownloadFileResponseModel : GenericCommandResponse
    {
        public string OutputDocument { get; set; }
    }
}
