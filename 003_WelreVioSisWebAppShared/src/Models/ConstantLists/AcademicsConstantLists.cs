/*
 * Builds the fixed option lists that academic screens and SSCR reporting use: attendance, special
 * programs, enrollment levels, hold processes, international student and exchange-visitor codes,
 * SSCR batch statuses and file types, plus a table of SSCR error codes. Every method constructs
 * and returns a brand-new list on each call, so a caller may sort, filter or edit its copy without
 * affecting any other caller. Display text comes either from the injected string localizer, looked
 * up while the list is being built, or from English literals that are the same in every culture.
 * Most lists identify an option by Code, while the international student types, SSCR batch
 * statuses and SSCR file types use Id instead. The only shared state is the localizer set in the
 * constructor, and the methods can be called in any order.
 */
using System.Collections.Generic;
using WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR;
using Microsoft.Extensions.Localization;

namespace WelreVio.Sis.WebApp.Shared.Models.ConstantLists
{
    /// <summary>
    /// Implements IAcademicsConstantLists with methods that take no arguments and keep no state
    /// between calls. Each list returns its items in the order they are written, so moving a line
    /// here changes the order every consumer receives.
    /// </summary>
    public class AcademicsConstantLists : IAcademicsConstantLists
    {
        /// <summary>
        /// Set once in the constructor and read by every method that builds a localized Name. It is
        /// never replaced, so one instance can be shared, and each call resolves its text at the
        /// time of that call.
        /// </summary>
        private readonly IStringLocalizer<SharedResourceStrings> _loc;

        /// <summary>
        /// There is no null check. A null localizer only shows up when a method that reads _loc
        /// runs. The four hard-coded lists (government agencies, international organizations,
        /// exchange-visitor categories and SSCR errors) never touch _loc and would still work.
        /// </summary>
        public AcademicsConstantLists(IStringLocalizer<SharedResourceStrings> loc)
        {
            _loc = loc;
        }

        /// <summary>
        /// Returns four attendance choices, each using one of the AttendanceOptions_Code_ constants
        /// as its Code, so stored attendance values and these options stay in step through those
        /// constants. The upper-case resource keys must exist in the SharedResourceStrings
        /// resources. With the standard ResourceManager-based localizer, a missing key shows the
        /// key itself, for example "PRESENT".
        /// </summary>
        public List<SelectOptionModel> GetAttendanceOptionsList()
        {
            // Each _loc lookup runs while this list is built, so the labels follow the culture in
            // effect for this call. A list cached by a caller keeps the language it was built in.
            return new List<SelectOptionModel>
            {
                new SelectOptionModel { Name = _loc["PRESENT"], Code = AcademicsConstantListsValues.AttendanceOptions_Code_Present },
                new SelectOptionModel { Name = _loc["ABSENT"], Code = AcademicsConstantListsValues.AttendanceOptions_Code_Absent },
                new SelectOptionModel { Name = _loc["PARTIAL"], Code = AcademicsConstantListsValues.AttendanceOptions_Code_Partial },
                new SelectOptionModel { Name = _loc["UNPOSTED"], Code = AcademicsConstantListsValues.AttendanceOptions_Code_Unposted }
            };
        }

        /// <summary>
        /// Codes are hard-coded single letters, not constants. The set A, B, N, P, T, U is the same
        /// set that SSCR error 67's message lists as valid, and that message ties A to credential
        /// level 02, B to 03 and P, T, U to 99. Changing a code here would leave this list out of
        /// step with that error text.
        /// </summary>
        public List<SelectOptionModel> GetSpecialProgramsList()
        {
            // Resource keys must match character for character. "Bachelor’s" uses a typographic
            // apostrophe, so a resource entry written with a plain apostrophe would not be found
            // and the raw key would be shown instead.
            return new List<SelectOptionModel>
            {
                new SelectOptionModel{Name=_loc["Special Admission Associate Degree Program"], Code="A"},
                new SelectOptionModel{Name=_loc["Bachelor’s Degree Completion Program"], Code="B"},
                new SelectOptionModel{Name=_loc["Not Applicable"], Code="N"},
                new SelectOptionModel{Name=_loc["Preparatory Coursework Graduate/Professional"], Code="P"},
                new SelectOptionModel{Name=_loc["Non-Credential Teacher Certification"], Code="T"},
                new SelectOptionModel{Name=_loc["Preparatory Coursework"], Code="U"}
            };
        }

        /// <summary>
        /// Codes come from the EnrollmentLevel_Code_ constants. The order is None, Full Time, Half
        /// Time, 3/4 Time, Less Than Half, which is not ordered by course load, so a caller that
        /// wants ascending load must sort it itself. The keys are English phrases, so with the
        /// standard localizer a missing translation still shows readable English.
        /// </summary>
        public List<SelectOptionModel> GetEnrollmentLevelsList()
        {
            return new List<SelectOptionModel>
            {
                new SelectOptionModel{ Code = AcademicsConstantListsValues.EnrollmentLevel_Code_None, Name = _loc["None"] },
                new SelectOptionModel{ Code = AcademicsConstantListsValues.EnrollmentLevel_Code_FullTime, Name = _loc["Full Time"] },
                new SelectOptionModel{ Code = AcademicsConstantListsValues.EnrollmentLevel_Code_HalfTime, Name = _loc["Half Time"] },
                new SelectOptionModel{ Code = AcademicsConstantListsValues.EnrollmentLevel_Code_ThreeQuarters, Name = _loc["3/4 Time"] },
                new SelectOptionModel{ Code = AcademicsConstantListsValues.EnrollmentLevel_Code_LessThanHalf, Name = _loc["Less Than Half"] },
            };
        }

        /// <summary>
        /// Name-Code
        /// </summary>
        public List<SelectOptionModel> GetHoldProcessesList()
        {
            // Pairs each localized process label with a HoldProcesses_Code_ constant. Code is the
            // value to compare and store, because Name changes with the UI culture. For example, a
            // French label for "Registration" would not equal the English one, while
            // HoldProcesses_Code_Registration is the same in every culture.
            return new List<SelectOptionModel>
            {
                new SelectOptionModel{Name=_loc["Registration"], Code=AcademicsConstantListsValues.HoldProcesses_Code_Registration },
                new SelectOptionModel{Name=_loc["Completion"], Code=AcademicsConstantListsValues.HoldProcesses_Code_Completion },
                new SelectOptionModel{Name=_loc["Enrollment"], Code=AcademicsConstantListsValues.HoldProcesses_Code_Enrollment },
                new SelectOptionModel{Name=_loc["Student Portal Login"], Code=AcademicsConstantListsValues.HoldProcesses_Code_StudentPortalLogin },
                new SelectOptionModel{Name=_loc["Official Transcript"], Code=AcademicsConstantListsValues.HoldProcesses_Code_OfficialTranscript },
            };
        }

        /// <summary>
        /// Identifies each option by Id rather than Code, and Code is never assigned here. Callers
        /// must therefore match on Id: 1 for the STUDENT_F_M key and 2 for the EXCHANGE_VISITOR_J
        /// key. A lookup by Code would not tell the two entries apart.
        /// </summary>
        public List<SelectOptionModel> GetUSInternationStudentTypes()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel()
                {
                    Name = _loc["STUDENT_F_M"],
                    Id = 1
                },
                new SelectOptionModel()
                {
                    Name = _loc["EXCHANGE_VISITOR_J"],
                    Id = 2
                }
            };
        }

        /// <summary>
        /// Names are English literals and are never passed through _loc, so every culture sees this
        /// text. Codes vary in length and form: two to four letters for most entries, one with a
        /// hyphen ("F-70") and some longer words such as "GOVERNMENT". Any column or field that
        /// stores these codes must hold the longest of them. "OTHER" sits in the middle of the list
        /// rather than at the end, because items keep their written order.
        /// </summary>
        public List<SelectOptionModel> GetUSExchangeVisitorGovernamentAgencyCodesList()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel(){ Name="ACTION (INCLUDING PEACE CORPS AND VISTA)", Code="ACT" },
                new SelectOptionModel(){ Name="AGENCY FOR INTERNATIONAL DEVELOPMENT", Code="AID" },
                new SelectOptionModel(){ Name="DEPARTMENT OF DEFENSE", Code="DOD" },
                new SelectOptionModel(){ Name="DEPARTMENT OF ENERGY", Code="DOE" },
                new SelectOptionModel(){ Name="DEPARTMENT OF TRANSPORTATION", Code="DOT" },
                new SelectOptionModel(){ Name="F-70", Code="F-70" },
                new SelectOptionModel(){ Name="GOVERNMENT", Code="GOVERNMENT" },
                new SelectOptionModel(){ Name="GOVERNMENT AGENCY DESCRIPTION", Code="AGENCY CODE" },
                new SelectOptionModel(){ Name="DEPARTMENT OF HEALTH AND HUMAN SERVICES", Code="HHS" },
                new SelectOptionModel(){ Name="DEPARTMENT OF HOUSING AND URBAN DEVELOPMENT", Code="HUD" },
                new SelectOptionModel(){ Name="DEPARTMENT OF LABOR", Code="DOL" },
                new SelectOptionModel(){ Name="NATIONAL AERONAUTICS AND SPACE ADMINISTRATION", Code="NASA" },
                new SelectOptionModel(){ Name="NATIONAL SCIENCE FOUNDATION", Code="NSF" },
                new SelectOptionModel(){ Name="SMITHSONIAN INSTITUTION", Code="SI" },
                new SelectOptionModel(){ Name="DEPARTMENT OF AGRICULTURE", Code="USDA" },
                new SelectOptionModel(){ Name="VETERANS ADMINISTRATION", Code="VA" },
                new SelectOptionModel(){ Name="BROADCASTING BOARD OF GOVERNORS", Code="BBG" },
                new SelectOptionModel(){ Name="GENERAL ACCOUNTING OFFICE", Code="GAO" },
                new SelectOptionModel(){ Name="HOLOCAUST MEMORIAL COUNCIL", Code="HMC" },
                new SelectOptionModel(){ Name="LIBRARY OF CONGRESS", Code="LOC" },
                new SelectOptionModel(){ Name="NATIONAL ENDOWMENT FOR THE ARTS", Code="NEA" },
                new SelectOptionModel(){ Name="NATIONAL ENDOWMENT FOR THE HUMANITIES", Code="NDH" },
                new SelectOptionModel(){ Name="U.S. INSTITUTE OF PEACE", Code="USIP" },
                new SelectOptionModel(){ Name="OTHER", Code="OTHER" },
                new SelectOptionModel(){ Name="DEPARTMENT OF COMMERCE", Code="DOC" },
                new SelectOptionModel(){ Name="DEPARTMENT OF EDUCATION", Code="DOED" },
                new SelectOptionModel(){ Name="DEPARTMENT OF THE INTERIOR", Code="DOI" },
                new SelectOptionModel(){ Name="DEPARTMENT OF JUSTICE", Code="DOJ" },
                new SelectOptionModel(){ Name="DEPARTMENT OF STATE", Code="DOS" },
                new SelectOptionModel(){ Name="DEPARTMENT OF THE TREASURY", Code="TREAS" },
                new SelectOptionModel(){ Name="ENVIRONMENTAL PROTECTION AGENCY", Code="EPA" }
            };
        }

        /// <summary>
        /// Also hard-coded English, with "OTHER" as the last item. The code "OTHER" appears in this
        /// list and in the government agency list, so a stored code on its own cannot show which of
        /// the two lists it came from. The caller has to track which list the value belongs to.
        /// </summary>
        public List<SelectOptionModel> GetUSExchangeVisitorInternationalOrgCodesList()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel(){ Name="U.N. ECONOMIC COMMISSION FOR AFRICA", Code="ECA" },
                new SelectOptionModel(){ Name="U.N. ECONOMIC COMMISSION FOR EUROPE", Code="ECE" },
                new SelectOptionModel(){ Name="U.N. ECONOMIC COMMISSION FOR LATIN AMERICA AND THE CARIBBEAN", Code="ECLA" },
                new SelectOptionModel(){ Name="U.N. ECONOMIC AND SOCIAL COUNCIL", Code="ECOSOC" },
                new SelectOptionModel(){ Name="EUROPEAN ECONOMIC COMMUNITY (COMMON MARKET)", Code="EEC" },
                new SelectOptionModel(){ Name="U.N. ECONOMIC COMMISSION FOR ASIA AND FAR EAST", Code="ESCAP" },
                new SelectOptionModel(){ Name="INTERNATIONAL ATOMIC ENERGY", Code="IAEA" },
                new SelectOptionModel(){ Name="INTERNATIONAL CIVIL AVIATION ORGANIZATION", Code="ICAO" },
                new SelectOptionModel(){ Name="INTERNATIONAL LABOR ORGANIZATION", Code="ILO" },
                new SelectOptionModel(){ Name="INTERNATIONAL MARITIME ORGANIZATION", Code="IMO" },
                new SelectOptionModel(){ Name="INTERNATIONAL MONETARY FUND", Code="IMF" },
                new SelectOptionModel(){ Name="NORTH ATLANTIC TREATY ORGANIZATION", Code="NATO" },
                new SelectOptionModel(){ Name="ORGANIZATION OF AMERICAN STATES", Code="OAS" },
                new SelectOptionModel(){ Name="ORGANIZATION OF AFRICAN UNITY", Code="OAU" },
                new SelectOptionModel(){ Name="ORGANIZATION FOR ECONOMIC COOPERATION AND DEVELOPMENT", Code="OECD" },
                new SelectOptionModel(){ Name="PAN AMERICAN HEALTH ORGANIZATION", Code="PAHO" },
                new SelectOptionModel(){ Name="UNITED NATIONS", Code="UN" },
                new SelectOptionModel(){ Name="U.N. CONFERENCE OF TRADE AND DEVELOPMENT", Code="UNCTAD" },
                new SelectOptionModel(){ Name="U.N. INDUSTRIAL DEVELOPMENT ORGANIZATION", Code="UNIDO" },
                new SelectOptionModel(){ Name="WORLD HEALTH ORGANIZATION", Code="WHO" },
                new SelectOptionModel(){ Name="WORLD METEOROLOGICAL ORGANIZATION", Code="WMO" },
                new SelectOptionModel(){ Name="U.N. FOOD AND AGRICULTURAL ORGANIZATION", Code="FAO" },
                new SelectOptionModel(){ Name="INTERNATIONAL TELECOMMUNICATIONS UNION", Code="ITU" },
                new SelectOptionModel(){ Name="U.N. DEVELOPMENT PROGRAM", Code="UNDP" },
                new SelectOptionModel(){ Name="U.N. EDUCATIONAL, SCIENTIFIC AND CULTURAL ORGANIZATION", Code="UNESCO" },
                new SelectOptionModel(){ Name="U.N. CHILDREN’S FUND", Code="UNICEF" },
                new SelectOptionModel(){ Name="WORLD BANK", Code="WB" },
                new SelectOptionModel(){ Name="OTHER", Code="OTHER" },
            };
        }

        /// <summary>
        /// Codes are strings that mix digit-letter forms ("1A" to "2B") with zero-padded numbers
        /// ("03" to "15"). They must stay strings: int.Parse would throw on "1A", and it would turn
        /// "03" into 3, dropping the padding. An ordinal string sort would also change the order.
        /// "10" sorts before "1A", because '0' is less than 'A', so every "1x" student code would
        /// move after "15".
        /// </summary>
        public List<SelectOptionModel> GetUSExchangeVisitorCategoryCodesList()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel(){ Name="STUDENT SECONDARY", Code="1A" },
                new SelectOptionModel(){ Name="STUDENT ASSOCIATE", Code="1B" },
                new SelectOptionModel(){ Name="STUDENT BACHELORS", Code="1C" },
                new SelectOptionModel(){ Name="STUDENT MASTERS", Code="1D" },
                new SelectOptionModel(){ Name="STUDENT DOCTORATE", Code="1E" },
                new SelectOptionModel(){ Name="STUDENT NON-DEGREE", Code="1F" },
                new SelectOptionModel(){ Name="STUDENT INTERN", Code="1G" },
                new SelectOptionModel(){ Name="TRAINEE (SPECIALTY)", Code="2A" },
                new SelectOptionModel(){ Name="TRAINEE (NON-SPECIALTY)", Code="2B" },
                new SelectOptionModel(){ Name="TEACHER", Code="03" },
                new SelectOptionModel(){ Name="PROFESSOR", Code="04" },
                new SelectOptionModel(){ Name="INTERNATIONAL VISITOR", Code="05" },
                new SelectOptionModel(){ Name="ALIEN PHYSICIAN", Code="06" },
                new SelectOptionModel(){ Name="GOVERNMENT VISITOR", Code="07" },
                new SelectOptionModel(){ Name="RESEARCH SCHOLAR", Code="08" },
                new SelectOptionModel(){ Name="SHORT-TERM SCHOLAR", Code="09" },
                new SelectOptionModel(){ Name="SPECIALIST", Code="10" },
                new SelectOptionModel(){ Name="CAMP COUNSELOR", Code="11" },
                new SelectOptionModel(){ Name="SUMMER WORK/TRAVEL", Code="12" },
                new SelectOptionModel(){ Name="AUPAIR", Code="13" },
                new SelectOptionModel(){ Name="TRAINEE", Code="14" },
                new SelectOptionModel(){ Name="INTERN", Code="15" }
            };
        }

        /// <summary>
        /// Batch statuses use Id only: 1 for SUCCESS, 2 for FAILED and 3 for PROCESSING, with Code
        /// left unset. A caller that turns a stored numeric status into a label looks it up by Id.
        /// A value outside 1 to 3 finds no entry, and the caller must handle that case.
        /// </summary>
        public List<SelectOptionModel> GetSSCRBatchStatusList()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel(){ Id=1, Name=_loc["SUCCESS"] },
                new SelectOptionModel(){ Id=2, Name=_loc["FAILED"] },
                new SelectOptionModel(){ Id=3, Name=_loc["PROCESSING"] }
            };
        }

        /// <summary>
        /// File types also use Id only: 1 for ROSTER_FILE and 2 for ERROR_CORRECTION_FILE. The
        /// labels are localized, so the Id is the value to persist.
        /// </summary>
        public List<SelectOptionModel> GetSSCRFileTypeList()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel(){ Id=1, Name=_loc["ROSTER_FILE"] },
                new SelectOptionModel(){ Id=2, Name=_loc["ERROR_CORRECTION_FILE"] },
            };
        }

        /// <summary>
        /// Returns SSCRErrorCodeModel rows instead of select options. Each row has a string Code, a
        /// FieldName that may hold several comma-separated field names, and an English ErrorMessage
        /// that is not localized. The codes skip numbers (for example 11, 13, 15), so a row must be
        /// found by matching Code, not by its position in the list. Each Code appears once, so
        /// building a dictionary keyed by Code from this list will not hit a duplicate key.
        /// </summary>
        public List<SSCRErrorCodeModel> GetSSCRSSCRErrorCodeModels()
        {
            // Every code here is a two-digit string from "11" upward, with no leading zero. An
            // integer error number converted with ToString, for example 35 becoming "35",
            // therefore matches Code directly. Several messages mention enrollment status letters
            // and record types such as '001' and '002' only as text, and nothing here checks them
            // against other lists.
            return new List<SSCRErrorCodeModel>()
            {
                new SSCRErrorCodeModel{ Code="11", FieldName="Student Current SSN, Student Current First Name", ErrorMessage="The student identifiers (Student's Social Security number, first name) submitted by a school do not match those for any student in the database." },
                new SSCRErrorCodeModel{ Code="13", FieldName="Student Date of Birth", ErrorMessage="Invalid Date of Student's Birth. Must be a valid date in CCYYMMDD format." },
                new SSCRErrorCodeModel{ Code="15", FieldName="Anticipated Completion Date", ErrorMessage="Invalid Date of Anticipated Completion. Must be a valid date in CCYYMMDD format when Enrollment Status Code of 'A', 'F', 'Q', 'H', or 'L'." },
                new SSCRErrorCodeModel{ Code="16", FieldName="Anticipated Completion Date", ErrorMessage="Anticipated Completion Date cannot be greater than 10 years after the Certification Date." },
                new SSCRErrorCodeModel{ Code="19", FieldName="Enrollment Status", ErrorMessage="Missing Enrollment Status." },
                new SSCRErrorCodeModel{ Code="20", FieldName="Enrollment Status", ErrorMessage="Invalid Enrollment Status Code. Valid codes are 'F', 'Q', 'H', 'L', 'A', 'W', 'G', 'D', 'X', and 'Z'." },
                new SSCRErrorCodeModel{ Code="21", FieldName="Enrollment Effective Date", ErrorMessage="Invalid Enrollment Effective Date. Must be a valid date in CCYYMMDD format. It must be less than 45 years in the past, based on Certification Date, and greater than the Student Date of Birth plus 12 years. This edit is not applied to Enrollment Status 'D' with default, 'X' or 'Z'." },
                new SSCRErrorCodeModel{ Code="22", FieldName="Enrollment Status", ErrorMessage="A school cannot report an Enrollment Status of 'X' or 'Z' if an enrollment history (Enrollment Status Code of 'F', 'Q', 'H', 'A', or 'L') already exists for student at that school. If the prior status was incorrectly reported, this can be fixed by reporting the X or Z with an Effective Date that is earlier than the earliest date of the prior reported status. This will inactivate the prior status." },
                new SSCRErrorCodeModel{ Code="23", FieldName="Enrollment Effective Date", ErrorMessage="Missing Enrollment Status Effective Date. Must be a valid date in CCYYMMDD format. This edit is not applied to Enrollment Status 'D', 'X', or 'Z' if the Effective Date is not populated." },
                new SSCRErrorCodeModel{ Code="26", FieldName="Anticipated Completion Date", ErrorMessage="Anticipated Completion Date (ACD) must be greater than Certification Date when school reports Enrollment Status Code of 'A', 'F', 'Q' 'H', or 'L'. NSLDS will substitute the ACD on its database when no ACD is returned on the Submittal File, but that ACD will still be subject to this edit." },
                new SSCRErrorCodeModel{ Code="30", FieldName="Enrollment Effective Date", ErrorMessage="Enrollment Status Effective Date must be less than or equal to Certification Date." },
                new SSCRErrorCodeModel{ Code="32", FieldName="Enrollment Effective Date, Certification Date", ErrorMessage="Certification is prior to a previous certification on the database. Additionally, the certification is equal to or greater than the last reported certification and the ACD, Enrollment Code or Effective Date are different from last reported. This is due to a school reporting an Enrollment Status, Enrollment Status Effective Date, or Anticipated Completion Date (ACD) that does not match the current value stored in the database with a new Certification Date prior to the current Certification Date. This will also apply when the enrollment code shows a difference between active attendance and inactive attendance with the same effective date, and more than one previous certification occurred at least one year prior." },
                new SSCRErrorCodeModel{ Code="33", FieldName="Enrollment Effective Date, Anticipated Completion Date", ErrorMessage="Anticipated Completion Date must be greater than or equal to Enrollment Status Effective Date for Enrollment Status of 'A', 'F', 'Q', 'H', and 'L'." },
                new SSCRErrorCodeModel{ Code="34", FieldName="Enrollment Effective Date", ErrorMessage="If the Enrollment Status Code is 'F', 'Q', 'H', or 'A', and has not changed since the last submission, Enrollment Status Effective Date cannot equal Certification Date." },
                new SSCRErrorCodeModel{ Code="35", FieldName="Enrollment Effective Date", ErrorMessage="Certification Date cannot be more than 180 days* after Enrollment Status Effective Date for Enrollment Status of 'A'. *Schools will not receive Error 35 when reporting Enrollment Status 'A' during the COVID period." },
                new SSCRErrorCodeModel{ Code="36", FieldName="Enrollment Status", ErrorMessage="If a school has 10 or more students on its previous Enrollment Reporting roster file and more than 10 percent of the records on a Submittal File have an Enrollment Status Code of 'D', Roster Receipt will reject all the detail records that contain that status." },
                new SSCRErrorCodeModel{ Code="37", FieldName="Certification Date is Invalid", ErrorMessage="Invalid Date of Certification. Must be a valid date in CCYYMMDD format." },
                new SSCRErrorCodeModel{ Code="38", FieldName="Certification Date is too Old", ErrorMessage="The certification date has preceded the earliest allowable date for certification of data." },
                new SSCRErrorCodeModel{ Code="39", FieldName="Certification Date is in the Future", ErrorMessage="The certification date is in the future. Future certification of data is not allowed." },
                new SSCRErrorCodeModel{ Code="41", FieldName="Student Permanent Address Line 1, Student Permanent Address Line 2, Student Permanent Address City, Student Permanent Address Postal Code", ErrorMessage="Must be left justified, or invalid postal code." },
                new SSCRErrorCodeModel{ Code="42", FieldName="Student Permanent Address State/Province", ErrorMessage="Invalid code" },
                new SSCRErrorCodeModel{ Code="43", FieldName="Term Begin Date, Term End Date", ErrorMessage="Invalid date format CCYYMMDD" },
                new SSCRErrorCodeModel{ Code="44", FieldName="Good Address Flag", ErrorMessage="Valid values Y, N if address is supplied, spaces when no address" },
                new SSCRErrorCodeModel{ Code="45", FieldName="Address Effective date", ErrorMessage="Required if an address is supplied" },
                new SSCRErrorCodeModel{ Code="46", FieldName="Address Effective date", ErrorMessage="Invalid date format CCYYMMDD" },
                new SSCRErrorCodeModel{ Code="47", FieldName="Address Effective date", ErrorMessage="Cannot be a future date" },
                new SSCRErrorCodeModel{ Code="48", FieldName="Student Permanent Address Country", ErrorMessage="Invalid code" },
                new SSCRErrorCodeModel{ Code="49", FieldName="Term Begin Date", ErrorMessage="Term Begin Date must be less than Term End Date if begin and end are both reported" },
                new SSCRErrorCodeModel{ Code="50", FieldName="OPEID", ErrorMessage="Invalid School code" },
                new SSCRErrorCodeModel{ Code="51", FieldName="Move To OPEID", ErrorMessage="Invalid Move To location. Not authorized to submit a Move to OPEID and Record Type 004 (Program Identifier Change Record) in the same bundle" },
                new SSCRErrorCodeModel{ Code="52", FieldName="OPEID, Move To Location", ErrorMessage="Not authorized to process input based on the Batch TG# or the Online user ID. Can only use the Move To function between locations that share the same Enrollment Administrator as indicated in the Enrollment Reporting Profile." },
                new SSCRErrorCodeModel{ Code="53", FieldName="Credential Level", ErrorMessage="Invalid Credential Level" },
                new SSCRErrorCodeModel{ Code="54", FieldName="Address effective date", ErrorMessage="Address was incomplete." },
                new SSCRErrorCodeModel{ Code="55", FieldName="Record Type", ErrorMessage="Invalid value." },
                new SSCRErrorCodeModel{ Code="56", FieldName="Student Phone Type", ErrorMessage="Invalid value. Valid codes are 'C', 'H', 'O', 'W'. Permitted value defaults to 'O' when Phone exists" },
                new SSCRErrorCodeModel{ Code="57", FieldName="Student Preferred Phone Number Flag", ErrorMessage="Invalid value. Valid codes are 'Y', Spaces. Defaults to 'Y' when Phone exists." },
                new SSCRErrorCodeModel{ Code="58", FieldName="Student Phone Country Code", ErrorMessage="Must be all numeric when Phone exists or all spaces." },
                new SSCRErrorCodeModel{ Code="59", FieldName="Student Phone Number", ErrorMessage="Must be Numeric. Left aligned and padded with spaces to right." },
                new SSCRErrorCodeModel{ Code="60", FieldName="CIP (Classification of Institutional Programs) Code, Current CIP Code, New CIP Code", ErrorMessage="Must be valid code for CIP Year." },
                new SSCRErrorCodeModel{ Code="61", FieldName="CIP Year, Current CIP Year, New CIP Year", ErrorMessage="Must be valid code for CIP Year." },
                new SSCRErrorCodeModel{ Code="62", FieldName="Credential Level, Current Credential Level, New Credential Level", ErrorMessage="Invalid value. Valid codes are '01', '02', '03', '04', '05', '06', '07', '08', '99'." },
                new SSCRErrorCodeModel{ Code="63", FieldName="Published Program Length, Current Program Length, New Program Length", ErrorMessage="Must be numeric and non-zero, unless the Program Enrollment Status is 'X' or 'Z'." },
                new SSCRErrorCodeModel{ Code="64", FieldName="Published Program Length Measurement, Current Published Program Length Measurement, New Published Program Length Measurement", ErrorMessage="Valid codes are 'M', 'W', 'Y'." },
                new SSCRErrorCodeModel{ Code="65", FieldName="Weeks in Title IV Academic Year, Current Weeks in Title IV Academic Year, New Weeks in Title IV Academic Year", ErrorMessage="Must be numeric and greater than or equal to 26 if Published Program Length Measurement = M or W." },
                new SSCRErrorCodeModel{ Code="66", FieldName="Program Begin Date", ErrorMessage="Must be a valid date less than or equal to Program Effective Date. Edit 66 will not trigger if Program Enrollment Status is 'X' or 'Z'." },
                new SSCRErrorCodeModel{ Code="67", FieldName="Special Program Indicator, Current Special Program Indicator, New Special Program Indicator", ErrorMessage="Invalid value. Valid codes are 'A', 'B', 'U', 'N', 'P', 'T'. If Special Program is 'A', Credential Level must be 02. If Special Program is 'B', Credential Level must be 03. If Special Program is 'P', 'T' or 'U', Credential Level must be 99" },
                new SSCRErrorCodeModel{ Code="68", FieldName="Program Enrollment Status", ErrorMessage="Must be valid Enrollment code." },
                new SSCRErrorCodeModel{ Code="69", FieldName="Program Enrollment Effective Date", ErrorMessage="Must be a valid date not later than the Certification Date." },
                new SSCRErrorCodeModel{ Code="70", FieldName="Email Effective Date", ErrorMessage="Permitted value must be less or equal to the Certification Date on the Student record (record type 001)." },
                new SSCRErrorCodeModel{ Code="71", FieldName="Good Email Address Flag", ErrorMessage="Invalid value. Valid codes are 'Y', 'N', and Spaces. Spaces default to Y." },
                new SSCRErrorCodeModel{ Code="72", FieldName="Email Address", ErrorMessage="Must be valid if supplied." },
                new SSCRErrorCodeModel{ Code="73", FieldName="Program Indicator", ErrorMessage="Conflict between campus and program level data." },
                new SSCRErrorCodeModel{ Code="74", FieldName="Enrollment Status, Program Enrollment Status", ErrorMessage="Enrollment Conflict Error. Indicates incompatible values for campus and Program-Level enrollment." },
                new SSCRErrorCodeModel{ Code="75", FieldName="Record Type", ErrorMessage="Bundle Incomplete. Indicates a required record is missing from a bundle or all school certified programs sent by NSLDS on a roster were not returned by the school with an appropriate program-level status. For example, there is no program-level enrollment record (record type '002') in a bundle, but the Enrollment record (record type '001') does not have its Program Indicator set to 'N'." },
                new SSCRErrorCodeModel{ Code="77", FieldName="Published Program Length, Published Program Length Measurement, Weeks in Title IV Academic Year, Current Published Program Length, Current Published Program Length Measurement, Current Weeks in Title IV Academic Year, New Published Program Length, New Published Program Length Measurement, New Weeks in Title IV Academic Year", ErrorMessage="Published Program Length must be long enough for the associated Credential Level. Edit 77 will not trigger if an Enrollment Status of 'X' or 'Z' is reported and the program is not included in the Program Identifier Change Record (004) within the same bundle." },
                new SSCRErrorCodeModel{ Code="78", FieldName="Published Program Length, Published Program Length Measurement, Weeks in Title IV Academic Year, Current Published Program Length, Current Published Program Length Measurement, Current Weeks in Title IV Academic Year, New Published Program Length, New Published Program Length Measurement, New Weeks in Title IV Academic Year", ErrorMessage="Published Program Length must be short enough for the associated Credential Level. Edit 78 will not trigger if an Enrollment Status of 'X' or 'Z' is reported and the program is not included in the Program Identifier Change Record (004) within the same bundle." },
                new SSCRErrorCodeModel{ Code="79", FieldName="Program Begin Date", ErrorMessage="Program Begin Date must not be too far in the past." },
                new SSCRErrorCodeModel{ Code="80", FieldName="New CIP Code", ErrorMessage="The new program cannot already exist for the student, either on the database or as part of the same bundle as the record being evaluated." },
                new SSCRErrorCodeModel{ Code="81", FieldName="Current CIP Code", ErrorMessage="Current program must exist for student and not be the new program on an identifier change." },
                new SSCRErrorCodeModel{ Code="82", FieldName="New CIP Year", ErrorMessage="School cannot certify a program with a 2000 or 2010 CIP Year when the school has previously certified the same program with 2020 CIP Year." },
                new SSCRErrorCodeModel{ Code="83", FieldName="Student SSN Pseudo Indicator", ErrorMessage="Student SSN Pseudo Indicator is NOT one of the following values: \"R\" or \"P\"." }
            };
        }
    }
}
